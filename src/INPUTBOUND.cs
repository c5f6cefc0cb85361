/*
 * Form for an offset entry in which the user picks a counterpart and dates, with code only for
 * choosing the counterpart and logging errors. Typing in Textbox_office fills Listbox_office from
 * Dbconn.quick_search_office and fills quick_num with ids in the same order. Choosing an item by
 * mouse or Enter, or choosing in the MULTISEARCH dialog, stores the id in o_num. Key handlers move
 * focus between the text box, the list and DateTime1. Caught exceptions are appended to err.log
 * beside the executable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Runtime.InteropServices;

namespace selvalin
{
    public class INPUTBOUND : XtraForm
    {   
        
        /// <summary>
        /// Database helper given by the caller, used for the quick search and handed on to
        /// MULTISEARCH.
        /// </summary>
        private DBCONN Dbconn;              

        /// 컨트롤바인딩

        private DevExpress.XtraEditors.TextEdit Textbox_office;
        private DevExpress.XtraEditors.SimpleButton Button_search;
        private DevExpress.XtraEditors.SimpleButton Button_office;
        private DevExpress.XtraEditors.LabelControl Label_11;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.DateEdit DateTime1;
        private DevExpress.XtraEditors.DateEdit DateTime2;
        private System.Windows.Forms.ListBox Listbox_office;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit textBox2;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private ImageList i2;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ids matching Listbox_office item by item: entry i is column 0 of result row i, and item
        /// i shows column 1. Read by index when an item is chosen, so it must match the current
        /// list contents.
        /// </summary>
        private int[] quick_num;
        // List index selected before the list handled the current key.
        private int keydown_index = -1;
        //커서위치 
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        
        /// <summary>
        /// Chosen counterpart id as text; stays "-1" until the list or the dialog sets it.
        /// </summary>
        private string o_num = "-1";
        /// <summary>
        /// Set only by the MULTISEARCH path; list selection leaves it unchanged.
        /// </summary>
        private string o_name = "";
        
        //생성자
        public INPUTBOUND(DBCONN Dbconn)
        {
            this.Dbconn = Dbconn;

            InitializeComponent();
        }

        
        /*각 폼에 있는 컴포넌트 들을 정리한다.*/
        /// Clean up any resources being used.
        /// true if managed resources should be disposed; otherwise, false.              
        protected override void Dispose(bool disposing)
        {

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /*컨트롤바인딩*/
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTBOUND));
            this.Textbox_office = new DevExpress.XtraEditors.TextEdit();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Button_office = new DevExpress.XtraEditors.SimpleButton();
            this.Label_11 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.DateTime1 = new DevExpress.XtraEditors.DateEdit();
            this.DateTime2 = new DevExpress.XtraEditors.DateEdit();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.textBox2 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTime1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTime2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTime2.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Textbox_office
            // 
            this.Textbox_office.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office.Location = new System.Drawing.Point(100, 21);
            this.Textbox_office.Name = "Textbox_office";
            this.Textbox_office.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Textbox_office.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_office.Size = new System.Drawing.Size(214, 18);
            this.Textbox_office.TabIndex = 135;
            this.Textbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_KeyUp);
            this.Textbox_office.Leave += new System.EventHandler(this.Textbox_office_Leave);
            // 
            // Button_search
            // 
            this.Button_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.Location = new System.Drawing.Point(391, 47);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(96, 25);
            this.Button_search.TabIndex = 139;
            this.Button_search.Text = "검 색(&F)";
            // 
            // Button_office
            // 
            this.Button_office.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_office.Appearance.Options.UseFont = true;
            this.Button_office.Location = new System.Drawing.Point(316, 21);
            this.Button_office.Name = "Button_office";
            this.Button_office.Size = new System.Drawing.Size(24, 24);
            this.Button_office.TabIndex = 136;
            this.Button_office.Text = "...";
            this.Button_office.Click += new System.EventHandler(this.Button_office_Click);
            // 
            // Label_11
            // 
            this.Label_11.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.Label_11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_11.Location = new System.Drawing.Point(12, 26);
            this.Label_11.Name = "Label_11";
            this.Label_11.Size = new System.Drawing.Size(64, 12);
            this.Label_11.TabIndex = 140;
            this.Label_11.Text = "거래처검색:";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(12, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 12);
            this.label1.TabIndex = 141;
            this.label1.Text = "기간검색:";
            // 
            // DateTime1
            // 
            this.DateTime1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.DateTime1.Location = new System.Drawing.Point(99, 50);
            this.DateTime1.Name = "DateTime1";
            this.DateTime1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.DateTime1.Properties.Appearance.Options.UseFont = true;
            this.DateTime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateTime1.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.DateTime1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DateTime1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.DateTime1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DateTime1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.DateTime1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateTime1.Size = new System.Drawing.Size(140, 18);
            this.DateTime1.TabIndex = 137;
            // 
            // DateTime2
            // 
            this.DateTime2.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.DateTime2.Location = new System.Drawing.Point(245, 49);
            this.DateTime2.Name = "DateTime2";
            this.DateTime2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.DateTime2.Properties.Appearance.Options.UseFont = true;
            this.DateTime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateTime2.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.DateTime2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DateTime2.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.DateTime2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DateTime2.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.DateTime2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});            
            this.DateTime2.Size = new System.Drawing.Size(140, 18);
            this.DateTime2.TabIndex = 138;
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox_office.ItemHeight = 12;
            this.Listbox_office.Location = new System.Drawing.Point(100, 40);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(216, 62);
            this.Listbox_office.TabIndex = 142;
            this.Listbox_office.SelectedValueChanged += new System.EventHandler(this.Listbox_office_SelectedValueChanged);
            this.Listbox_office.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Listbox_office_KeyDown);
            this.Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_office_KeyUp);
            this.Listbox_office.Leave += new System.EventHandler(this.Listbox_office_Leave);
            this.Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_office_MouseUp);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.Font = new System.Drawing.Font("굴림", 9F);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(8, 77);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(479, 133);
            this.listView1.SmallImageList = this.i2;
            this.listView1.TabIndex = 143;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.SmallIcon;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "날짜";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "채권";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "채무";
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Listbox_office);
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Controls.Add(this.DateTime2);
            this.groupBox1.Controls.Add(this.DateTime1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Label_11);
            this.groupBox1.Controls.Add(this.Button_office);
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.Textbox_office);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(493, 222);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "채권/채무정보";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dateTimePicker1);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(8, 240);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(493, 56);
            this.groupBox2.TabIndex = 145;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "상계처리정보";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(90, 23);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 20);
            this.dateTimePicker1.TabIndex = 146;
            this.dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyUp);
            // 
            // textBox2
            // 
            this.textBox2.EditValue = "";
            this.textBox2.Location = new System.Drawing.Point(345, 23);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(139, 20);
            this.textBox2.TabIndex = 145;
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(263, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 12);
            this.label3.TabIndex = 143;
            this.label3.Text = "상계처리금액:";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(8, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 12);
            this.label2.TabIndex = 142;
            this.label2.Text = "상계처리일자:";
            // 
            // Button_cancel
            // 
            this.Button_cancel.Location = new System.Drawing.Point(387, 302);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(108, 25);
            this.Button_cancel.TabIndex = 150;
            this.Button_cancel.Text = "취 소";
            // 
            // Button_save
            // 
            this.Button_save.Location = new System.Drawing.Point(271, 302);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(108, 25);
            this.Button_save.TabIndex = 149;
            this.Button_save.Text = "저 장";
            // 
            // INPUTBOUND
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;            
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(513, 333);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "INPUTBOUND";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "상계처리전표";            
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTime1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTime2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTime2.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /*컨트롤바인딩*/

        /* 거래처 텍스트 박스에 값을 입력하면 리스트 박스에 관련값을 검색하여 리스트 발생*/
        /// 퀵리스트 서치
        private void Textbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.ProcessKey comes while the IME is composing, and this Hangul-mode box skips the
            // search for those keystrokes.
            if (e.KeyCode == Keys.ProcessKey) return;
            // Up moves into the list only when it is shown, while Down focuses it either way. Both
            // select item 0, and SelectedValueChanged then copies that name into the text box.
            if (e.KeyCode == Keys.Up)
            {
                if (Listbox_office.Visible == true)
                {
                    Listbox_office.Focus();
                    if (Listbox_office.Items.Count != 0) Listbox_office.SelectedItem = Listbox_office.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                { Listbox_office.Focus(); if (Listbox_office.Items.Count != 0) Listbox_office.SelectedItem = Listbox_office.Items[0]; }
            }
            else if (e.KeyCode == Keys.Return)
            {
                DateTime1.Focus();
            }
            else
            {
                
                try
                {
                    // Cleared first so stale items are never shown against a new quick_num.
                    Listbox_office.Items.Clear();

                    // Blank or whitespace-only text hides the list instead of querying.
                    if (Textbox_office.Text.Trim() != "")
                    {

                        DataTable dt_office = Dbconn.quick_search_office(Textbox_office.Text, "", 0);
                        if (dt_office.Rows.Count != 0)
                        {
                            // Replaced only when rows come back. With no match the list is shown
                            // empty, nothing can be selected, and the old array is never read.
                            this.quick_num = new int[dt_office.Rows.Count];
                            for (int i = 0; i < dt_office.Rows.Count; i++)
                            {
                                // Column 0 must parse as an int; any other value throws and is
                                // logged below.
                                this.quick_num[i] = Convert.ToInt32(dt_office.Rows[i][0].ToString());
                                Listbox_office.Items.Add(dt_office.Rows[i][1]);
                            }

                        }
                        Listbox_office.Visible = true;
                    }
                    else
                    {
                        if (Listbox_office.Visible == true) Listbox_office.Visible = false;
                    }

                }
                catch (Exception w)
                {
                    // Errors are logged to file only, with no message to the user.
                    this.exception(w.ToString());
                }
            }
        }
        /* 거래처 텍스트 박스에 값을 입력하면 리스트 박스에 관련값을 검색하여 리스트 발생*/

        /* 거래처 텍스트박스 벗어나면 리스트 박스 감춤 */
        private void Textbox_office_Leave(object sender, EventArgs e)
        {            
            // The list stays visible if it is the control holding focus.
            if (!Listbox_office.Focused && Listbox_office.Visible == true) {
                Listbox_office.Visible = false;
            }
        }
        /* 거래처 텍스트박스 벗어나면 리스트 박스 감춤 */

        /* 거래처 리스트박스 마우스 눌러주면 리스트 박스 감춤 */
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_office.SelectedItem != null)
            {
                // The text box already holds the name from SelectedValueChanged; only the id is
                // taken here, from the same index in quick_num.
                o_num = quick_num[Listbox_office.SelectedIndex].ToString();               
                if (Listbox_office.Visible == true) Listbox_office.Visible = false;
               DateTime1.Focus();
            }
        }
        /* 거래처 리스트박스 마우스 눌러주면 리스트 박스 감춤 */

        /*리스트박스에서 거래처 선택하면 거래처 텍스트박스 입력*/
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            // Also runs when the text box's arrow keys select item 0, so the name appears at once.
            // SelectAll lets the next typing replace it.
            if (Listbox_office.SelectedIndex != -1) { Textbox_office.Text = Listbox_office.SelectedItem.ToString(); Textbox_office.SelectAll(); }
        }
        /*리스트박스에서 거래처 선택하면 거래처 텍스트박스 입력*/

        /* 거래처 검색 */
        private void Listbox_office_KeyDown(object sender, KeyEventArgs e)
        {
            // Records the index before the list moves its selection, so KeyUp can tell a press on
            // the top item from arriving at it. Example: at index 1, Up records 1 and KeyUp sees
            // 0, so focus stays in the list. A second Up records 0 and returns to the text box.
            keydown_index = Listbox_office.SelectedIndex;
        }

        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
              
                if (e.KeyCode == Keys.Return)
                {
                    o_num = quick_num[Listbox_office.SelectedIndex].ToString();               
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    Listbox_office.Visible = false;
                   DateTime1.Focus();
                }
                else if (e.KeyCode == Keys.Up && keydown_index == 0)
                {
                    Textbox_office.Focus();
                    Textbox_office.SelectAll();
                }

            }
            else
            {
                // No selection (for example, an empty list) sends focus back and hides the list.
                Textbox_office.Focus();
                Listbox_office.Visible = false;
            }
        }
        /* 거래처 검색 */

        /* 리스트 박스 벗어나면 리스트 박스 감춤 */
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            // Keeps the list open when focus returns to the text box, so arrow keys can move back
            // into it.
            if (!Textbox_office.Focused) { Listbox_office.Visible = false; }
        }
        /* 리스트 박스 벗어나면 리스트 박스 감춤 */

        /* 거래처 코드도움말 팝업 */
        private void Button_office_Click(object sender, EventArgs e)
        {
            try
            {
                MULTISEARCH dlg;
                // Compares the runtime type name. Button_office is a SimpleButton, so its click
                // goes to the else branch and passes the typed text as the search.
                if (sender.GetType().Name == "Button") dlg = new MULTISEARCH("거래처", "", Dbconn);
                else dlg = new MULTISEARCH("거래처", Textbox_office.Text, Dbconn);

                dlg.ShowDialog(this);
                // Cancel or an empty select_num leaves o_num and the text as they were.
                if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK && dlg.select_num != "")
                {
                    this.o_name = dlg.selectname;
                    this.o_num = dlg.select_num;
                    Textbox_office.Text = o_name;
                }
                // ShowDialog does not dispose the form, so it is disposed here.
                dlg.Dispose();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /* 거래처 코드도움말 팝업 */

        /*커서*/
        private void dateTimePicker1_KeyUp(object sender, KeyEventArgs e)
        {
            // 0x100 is WM_KEYDOWN and 115 is the virtual-key code for F4, so F12 makes the editor
            // receive an F4 key-down.
            if (e.KeyCode == Keys.F12) SendMessage(dateTimePicker1.Handle, 0x100, 115, 3997697 + 65536);
        }
        /*커서*/

        //에러처리 사유 : 에러로깅
        private void exception(string ee)
        {
            try
            {
                // The log is a DataSet XML file, fully re-read and rewritten on each call, so it
                // grows by one row per error.
                DataSet ds1 = new DataSet();
                FileInfo fi = new FileInfo(Application.StartupPath + "\\err.log");
                if (fi.Exists) ds1.ReadXml(Application.StartupPath + "\\err.log");

                // Creates the table and column when the file is new or lacks them.
                if (!ds1.Tables.Contains("log")) ds1.Tables.Add("log");

                if (!ds1.Tables["log"].Columns.Contains("list"))
                {
                    ds1.Tables["log"].Columns.Add("list");
                }

                DataRow row;
                row = ds1.Tables["log"].NewRow();
                // Each row holds the local time, a newline and the full exception text.
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds1.Tables["log"].Rows.Add(row);
                // Any failure while logging is swallowed by the empty catch, so logging never
                // throws back into the handler that called it.
                ds1.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        //에러처리 사유 : 에러로깅
    }
}
