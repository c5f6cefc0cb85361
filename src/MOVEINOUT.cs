/*
 * A dialog for entering or editing one carried-over receivable/payable record, chosen by the
 * 채권이월/채무이월 combo, with a group, a related item, an amount and a date. All choices are held in a
 * nine-slot string array, `data`: group searches fill slots 1, 7 and 8, item searches fill slots 2
 * and 3, and saving fills slots 0, 4 and 5 before the array goes to `Dbconn.Db_move_inout_update`.
 * The related-item search depends on slot 8, so a group must be chosen first, and changing the
 * combo clears both choices. The flag `form_exit` decides whether closing asks before unsaved
 * input is lost. Errors anywhere are appended to an XML log rather than shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System.Xml.XPath;
using System.Xml.Xsl;
using DxPrinting = DevExpress.XtraPrinting;

namespace selvalin
{
    /// <summary>
    /// Opened either empty for a new record or with an existing record's array for editing; the two
    /// constructors differ only in how `data` and the controls are seeded.
    /// </summary>
    public class MOVEINOUT : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SimpleButton button3;
        private DevExpress.XtraEditors.SimpleButton button4;
        private DevExpress.XtraEditors.DateEdit Date_picker;
        private DevExpress.XtraEditors.TextEdit Textbox_price;
        private DevExpress.XtraEditors.TextEdit Textbox_iname;
        private DevExpress.XtraEditors.TextEdit Textbox_gname;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_part;
        private DevExpress.XtraEditors.SimpleButton Button_ok;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.LabelControl Label_option;
        /// <summary>
        /// Record number stored as text in `data[6]`; -1 for a new entry, otherwise parsed from the
        /// array passed to the edit constructor.
        /// </summary>
        private long num;
        private DBCONN Dbconn;
        /// <summary>
        /// Slots used here: 0 combo text, 1 group code, 2 item number ("0" when none), 3 item name,
        /// 4 amount, 5 date as yyyy-MM-dd, 6 record number, 7 group number ("0" when none), 8
        /// group's selected name, which picks the item search kind.
        /// </summary>
        private string[] data;
        /// <summary>
        /// True means closing skips the discard prompt; key presses and searches set it false, and
        /// a successful save sets it true again.
        /// </summary>
        private bool form_exit = true;
        /// <summary>
        /// New-entry constructor: the slots are preset so that `Button_ok_Click` rejects saving
        /// until a group search sets `data[7]`.
        /// </summary>
        public MOVEINOUT(DBCONN Dbconn)
        {
            data = new string[9];
            InitializeComponent();
            try
            {
                Combobox_part.Focus();
                this.Dbconn = Dbconn;
                Dbconn.dbConnectionCheck(false);
                style(this);
                num = -1;
                data[2] = "0";
                data[6] = num.ToString();
                data[7] = "0";
                data[8] = "";
                Combobox_part.Properties.Items.Add("채권이월");
                Combobox_part.Properties.Items.Add("채무이월");
                Combobox_part.SelectedIndex = 0;
                Date_picker.DateTime = DateTime.Now;
                button4.Enabled = false;

                // Attached only after `SelectedIndex = 0`, so the initial selection does not run
                // the handler that clears `data`.
                Combobox_part.SelectedIndexChanged += new System.EventHandler(Combobox_part_SelectedIndexChanged);
                Combobox_part.Focus();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Edit constructor: the controls are filled from the `data` parameter, while the field
        /// receives the array returned by `Db_fix_inout` for the same record number.
        /// </summary>
        public MOVEINOUT(string[] data,DBCONN Dbconn)
        {
            InitializeComponent();
            try
            {
                this.Dbconn = Dbconn;
                style(this);
                this.data = Dbconn.Db_fix_inout(data[6]);
                num = Dbconn.ConvertInt64(data[6]);

                Combobox_part.Properties.Items.Add("채권이월");
                Combobox_part.Properties.Items.Add("채무이월");

                // Any value other than exactly "채권" in the passed array selects the second item,
                // 채무이월.
                if (data[0] == "채권")
                {
                    Combobox_part.SelectedIndex = 0;
                }
                else
                {
                    Combobox_part.SelectedIndex = 1;
                }

                // A non-empty item slot means a group is already known, so the item search button
                // is enabled straight away.
                if (data[2] != "")
                {
                    button4.Enabled = true;
                }

                Textbox_gname.Text = data[1];

                Textbox_iname.Text = data[3];
                Textbox_price.Text = Dbconn.decom(data[4]);

                // A value in `data[5]` that `Convert.ToDateTime` cannot parse throws, and the rest
                // of the setup is skipped and logged.
                Date_picker.DateTime = Convert.ToDateTime(data[5]);
                // Attached after the combo has been set from the record, so loading does not wipe
                // the group and item just read.
                Combobox_part.SelectedIndexChanged += new System.EventHandler(Combobox_part_SelectedIndexChanged);
                form_exit = true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Walks the whole control tree recursively: WinForms buttons and labels get system flat
        /// style, and every control except a GroupBox gets black text, so group boxes keep their
        /// designer colour.
        /// </summary>
        private void style( System.Windows.Forms.Control parent )
        {
            try
            {
                foreach (System.Windows.Forms.Control c in parent.Controls)
                {
                    System.Windows.Forms.Button button = c as System.Windows.Forms.Button;
                    if (button != null)
                    {
                        button.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }

                    System.Windows.Forms.GroupBox groupbox = c as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label label = c as System.Windows.Forms.Label;
                    if (label != null)
                    {
                        label.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }

                    if (groupbox == null)
                    {
                        c.ForeColor =  Color.Black;
                    }
                    style(c);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// `KeyPreview` is on, so `MOVEINOUT_KeyUp` sees keys pressed in any child control. The
		/// group and item boxes are read-only, so they can only be filled through the searches, and
		/// the amount box is limited to 10 characters.
		/// </summary>
		private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Combobox_part = new DevExpress.XtraEditors.ComboBoxEdit();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.button3 = new DevExpress.XtraEditors.SimpleButton();
            this.Date_picker = new DevExpress.XtraEditors.DateEdit();
            this.Textbox_price = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_iname = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_gname = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_part.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_iname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_gname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Combobox_part);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.Date_picker);
            this.groupBox1.Controls.Add(this.Textbox_price);
            this.groupBox1.Controls.Add(this.Textbox_iname);
            this.groupBox1.Controls.Add(this.Textbox_gname);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 201);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "이월정보";
            // 
            // Combobox_part
            // 
            this.Combobox_part.Location = new System.Drawing.Point(92, 21);
            this.Combobox_part.Name = "Combobox_part";
            this.Combobox_part.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_part.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_part.Properties.Appearance.Options.UseFont = true;
            this.Combobox_part.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_part.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_part.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_part.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_part.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_part.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_part.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_part.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_part.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_part.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_part.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_part.Size = new System.Drawing.Size(140, 18);
            this.Combobox_part.TabIndex = 0;
            this.Combobox_part.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_part_KeyPress);
            // 
            // button4
            // 
            this.button4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.button4.Appearance.Options.UseFont = true;
            this.button4.ImageIndex = 0;
            this.button4.Location = new System.Drawing.Point(208, 77);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 25);
            this.button4.TabIndex = 4;
            this.button4.Text = "...";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.button3.Appearance.Options.UseFont = true;
            this.button3.ImageIndex = 0;
            this.button3.Location = new System.Drawing.Point(208, 47);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(24, 25);
            this.button3.TabIndex = 2;
            this.button3.Text = "...";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.button3_KeyPress);
            // 
            // Date_picker
            // 
            this.Date_picker.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Date_picker.Location = new System.Drawing.Point(92, 137);
            this.Date_picker.Name = "Date_picker";
            this.Date_picker.Properties.AllowMouseWheel = false;
            this.Date_picker.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Date_picker.Properties.Appearance.Options.UseFont = true;
            this.Date_picker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.Date_picker.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_picker.Size = new System.Drawing.Size(140, 18);
            this.Date_picker.TabIndex = 6;
            this.Date_picker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Date_picker_KeyPress);
            this.Date_picker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_picker_KeyUp);
            // 
            // Textbox_price
            // 
            this.Textbox_price.EditValue = "0";
            this.Textbox_price.Location = new System.Drawing.Point(92, 107);
            this.Textbox_price.Name = "Textbox_price";
            this.Textbox_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_price.Properties.MaxLength = 10;
            this.Textbox_price.Size = new System.Drawing.Size(140, 18);
            this.Textbox_price.TabIndex = 5;
            this.Textbox_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_price_KeyPress);
            // 
            // Textbox_iname
            // 
            this.Textbox_iname.Location = new System.Drawing.Point(92, 77);
            this.Textbox_iname.Name = "Textbox_iname";
            this.Textbox_iname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_iname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_iname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_iname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_iname.Properties.ReadOnly = true;
            this.Textbox_iname.Size = new System.Drawing.Size(110, 18);
            this.Textbox_iname.TabIndex = 3;
            this.Textbox_iname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_iname_KeyUp);
            // 
            // Textbox_gname
            // 
            this.Textbox_gname.Location = new System.Drawing.Point(92, 47);
            this.Textbox_gname.Name = "Textbox_gname";
            this.Textbox_gname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_gname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_gname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_gname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_gname.Properties.ReadOnly = true;
            this.Textbox_gname.Size = new System.Drawing.Size(110, 18);
            this.Textbox_gname.TabIndex = 1;
            this.Textbox_gname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_gname_KeyUp);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(34, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "이월일자:";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(34, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "이월금액:";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(34, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "관련항목:";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(46, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "그룹명:";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(58, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "구분:";
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Location = new System.Drawing.Point(13, 181);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(190, 12);
            this.Label_option.TabIndex = 7;
            this.Label_option.Text = "채권/채무 이월 정보를 등록합니다.";
            // 
            // Button_ok
            // 
            this.Button_ok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Location = new System.Drawing.Point(108, 217);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(75, 25);
            this.Button_ok.TabIndex = 5;
            this.Button_ok.Text = "저 장";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new System.Drawing.Point(188, 217);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 6;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // MOVEINOUT
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(270, 249);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_ok);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.Name = "MOVEINOUT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "채권/채무이월";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVEINOUT_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVEINOUT_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_part.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_iname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_gname.Properties)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

        /// <summary>
        /// Opens the group search for the current combo choice and stores the picked group;
        /// `Textbox_gname_KeyUp` repeats the same steps for F12.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            form_exit = false;
            try
            {
                string code = "";

                if (Combobox_part.SelectedItem.ToString() == "채권이월")
                {
                    code = "그룹채권";
                }
                else
                {
                    code = "그룹채무";
                }

                MULTISEARCH f_multiserach;
                // Only a sender whose runtime type is named exactly Button starts with an empty
                // search text; any other sender passes the current group text.
                if (sender.GetType().Name == "Button")
                {
                    f_multiserach = new MULTISEARCH(code, "", Dbconn);
                }
                else
                {
                    f_multiserach = new MULTISEARCH(code, Textbox_gname.Text, Dbconn);
                }
                f_multiserach.ShowDialog(this);
                // An empty `select_num` means the search was closed without a choice, and the
                // earlier group is kept.
                if (f_multiserach.select_num != "")
                {
                    // The old item is cleared because it belonged to the previous group and would
                    // not match the new one.
                    data[1] = "";
                    data[2] = "0";
                    data[3] = "";

                    Textbox_iname.Text = "";

                    data[1] = f_multiserach.selectcode;
                    Textbox_gname.Text = data[1];

                    data[8] = f_multiserach.selectname;
                    data[7] = f_multiserach.select_num;
                    // A group whose name is "없음" has no item list, so the item box shows "(없음)"
                    // and the item button is not enabled here.
                    if (data[8] == "없음")
                    {
                        Textbox_iname.Text = "(없음)";
                    }
                    else
                    {
                        button4.Enabled = true;
                    }
                }
                button4.Focus();
                f_multiserach.Dispose();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the item search whose kind follows `data[8]` from the group search;
        /// `Textbox_iname_KeyUp` repeats this for F12.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            form_exit = false;
            try
            {
                MULTISEARCH f_multiserach;
                // Only the three listed names open a search; any other value, including the empty
                // string after a reset, just moves focus to the amount.
                switch (data[8])
                {
                    case "거래처":
                        if (sender.GetType().Name == "Button")
                        {
                            f_multiserach = new MULTISEARCH("거래처입출", "", Dbconn);
                        }
                        else
                        {
                            f_multiserach = new MULTISEARCH("거래처입출", Textbox_iname.Text, Dbconn);
                        }
                        f_multiserach.ShowDialog(this);
                        if (f_multiserach.select_num != "")
                        {
                            data[2] = f_multiserach.select_num;
                            data[3] = f_multiserach.selectname;
                            Textbox_iname.Text = data[3];
                        }
                        break;
                    case "사원":
                        if (sender.GetType().Name == "Button")
                        {
                            f_multiserach = new MULTISEARCH("사원", "", Dbconn);
                        }
                        else
                        {
                            f_multiserach = new MULTISEARCH("사원", Textbox_iname.Text, Dbconn);
                        }
                        f_multiserach.ShowDialog(this);
                        if (f_multiserach.select_num != "")
                        {
                            data[2] = f_multiserach.select_num;
                            data[3] = f_multiserach.selectname;
                            Textbox_iname.Text = data[3];
                        }
                        break;
                    case "신용카드":
                        if (sender.GetType().Name == "Button")
                        {
                            f_multiserach = new MULTISEARCH("카드", "", Dbconn);
                        }
                        else
                        {
                            f_multiserach = new MULTISEARCH("카드", Textbox_iname.Text, Dbconn);
                        }
                        f_multiserach.ShowDialog(this);
                        if (f_multiserach.select_num != "")
                        {
                            data[2] = f_multiserach.select_num;
                            data[3] = f_multiserach.selectname;
                            Textbox_iname.Text = data[3];
                        }
                        break;
                }
                Textbox_price.Focus();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Switching between 채권이월 and 채무이월 drops the group and item, since group searches are keyed
        /// by that choice, and disables the item button until a new group is picked.
        /// </summary>
        private void Combobox_part_SelectedIndexChanged(object sender, EventArgs e )
        {
            data[1] = "";
            data[2] = "0";
            data[3] = "";
            data[7] = "0";
            data[8] = "";

            Textbox_gname.Text = "";
            Textbox_iname.Text = "";
            button4.Enabled = false;
        }

        /// <summary>
        /// Validates and saves; also reached through Ctrl+S in `MOVEINOUT_KeyUp`.
        /// </summary>
        private void Button_ok_Click(object sender, EventArgs e )
        {
            try
            {
                data[0] = Combobox_part.SelectedItem.ToString();
                data[4] = Textbox_price.Text; 
                // Format "u" yields e.g. "2013-11-18 00:00:00Z", and the first 10 characters give
                // "2013-11-18".
                data[5] = Date_picker.DateTime.ToString("u").Substring(0,10);


                // Saving needs a group from a search (`data[7]` set and not "0") and a non-blank
                // amount that passes `num_check`; anything else only shows a message and keeps the
                // dialog open.
                if (data[7] != "" && data[7] != "0" && num_check(Textbox_price.Text) && Textbox_price.Text.Trim() != "")
                {
					data[1] = Textbox_gname.Text;

					// The amount is read as a double, e.g. "1500.5" becomes 1500.5, then passed to
					// `Dbconn.ConvertInt64` and stored back as text.
					data[4] = Dbconn.ConvertInt64(Convert.ToDouble(data[4])).ToString();
					insert_db();
				}
				else
				{
					MessageBox.Show("값이 올바르게 입력되지 않았습니다.");
				}
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// `form_exit` is set before `Close` so the closing prompt is skipped; if the update
        /// throws, the dialog stays open and the error is logged.
        /// </summary>
        private void insert_db()
        {
            try
            {
                Dbconn.dbConnectionCheck(false);
                Dbconn.Db_move_inout_update(data);
                DialogResult = DialogResult.OK;
                form_exit = true;
                Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Accepts digits with at most one '.'; for example "12.5" passes, while "1.2.3" fails at
        /// the second dot and "12a" fails at 'a'. An empty string passes because the loop never
        /// runs.
        /// </summary>
        private bool num_check(string str)
        {
            try
            {
               int count = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    // When the first character is '-', this condition is false at every position,
                    // so such strings return true without their other characters being checked.
                    if (!char.IsNumber(str, i) && !(str.Substring(0, 1) == "-"))
                    {
                        if (str.Substring(i, 1) == ".")
                        {
                            if (count > 0)
                            {
                                return false;
                            }
                            count++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // Also reached after an exception is logged, so a failed check still counts as valid.
            return true;
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter moves to the group search button, and any other key marks the form as edited; the
        /// price and date handlers follow the same pattern down the form.
        /// </summary>
        private void Combobox_part_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                button3.Focus();
            }
            else
            {
                form_exit = false;
            }
        }

        private void Textbox_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Date_picker.Focus();
            }
            else
            {
                form_exit = false;
            }
        }

        private void Date_picker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Button_ok.Focus();
            }
            else
            {
                form_exit = false;
            }
        }

        /// <summary>
        /// Escape closes through `MOVEINOUT_Closing`, so the discard prompt can still stop it.
        /// </summary>
        private void MOVEINOUT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();

            }
            else if (e.KeyCode == Keys.F1)
            {
                // Opens probe.chm from the program folder at the keyword index entry "초기이월작업".
                Help.ShowHelp(this, Application.StartupPath+"\\probe.chm", HelpNavigator.KeywordIndex, "초기이월작업");
            }

            // Checked separately from the Escape/F1 chain, so Ctrl+S always runs the save path.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Button_ok_Click(sender, e);
            }
        }

        /// <summary>
        /// Asks only when `Dbconn.message` is false and the form has unsaved edits; any answer
        /// other than Yes cancels the close.
        /// </summary>
        private void MOVEINOUT_Closing(object sender, FormClosingEventArgs e)
        {
            if (!Dbconn.message && !form_exit && MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?",
				"정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Any key on the group button moves focus on to the item button.
        /// </summary>
        private void button3_KeyPress(object sender, KeyPressEventArgs e)
        {
            button4.Focus();
        }

        /// <summary>
        /// F12 in the group box runs the same search as `button3_Click`; the sender is the text
        /// box, so the search starts from the current group text.
        /// </summary>
        private void Textbox_gname_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                form_exit = false;
                try
                {
                    string code = "";

                    if (Combobox_part.SelectedItem.ToString() == "채권이월")
                    {
                        code = "그룹채권";
                    }
                    else
                    {
                        code = "그룹채무";
                    }

                    MULTISEARCH f_multiserach;
                    if (sender.GetType().Name == "Button")
                    {
                        f_multiserach = new MULTISEARCH(code, "", Dbconn);
                    }
                    else
                    {
                        f_multiserach = new MULTISEARCH(code, Textbox_gname.Text, Dbconn);
                    }
                    f_multiserach.ShowDialog(this);
                    if (f_multiserach.select_num != "")
                    {
                        data[1] = "";
                        data[2] = "0";
                        data[3] = "";

                        Textbox_iname.Text = "";

                        data[1] = f_multiserach.selectcode;
                        Textbox_gname.Text = data[1];

                        data[8] = f_multiserach.selectname;
                        data[7] = f_multiserach.select_num;
                        if (data[8] == "없음")
                        {
                            Textbox_iname.Text = "(없음)";
                        }
                        else
                        {
                            button4.Enabled = true;
                        }
                    }
                    button4.Focus();
                    f_multiserach.Dispose();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }

            }
        }

        /// <summary>
        /// F12 in the item box runs the same item search as `button4_Click`, starting from the
        /// current item text.
        /// </summary>
        private void Textbox_iname_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                form_exit = false;
                try
                {
                    MULTISEARCH f_multiserach;
                    switch (data[8])
                    {
                        case "거래처":
                            if (sender.GetType().Name == "Button")
                            {
                                f_multiserach = new MULTISEARCH("거래처입출", "", Dbconn);
                            }
                            else
                            {
                                f_multiserach = new MULTISEARCH("거래처입출", Textbox_iname.Text, Dbconn);
                            }
                            f_multiserach.ShowDialog(this);
                            if (f_multiserach.select_num != "")
                            {
                                data[2] = f_multiserach.select_num;
                                data[3] = f_multiserach.selectname;
                                Textbox_iname.Text = data[3];
                            }
                            break;
                        case "사원":
                            if (sender.GetType().Name == "Button")
                            {
                                f_multiserach = new MULTISEARCH("사원", "", Dbconn);
                            }
                            else
                            {
                                f_multiserach = new MULTISEARCH("사원", Textbox_iname.Text, Dbconn);
                            }
                            f_multiserach.ShowDialog(this);
                            if (f_multiserach.select_num != "")
                            {
                                data[2] = f_multiserach.select_num;
                                data[3] = f_multiserach.selectname;
                                Textbox_iname.Text = data[3];
                            }
                            break;
                        case "신용카드":
                            if (sender.GetType().Name == "Button")
                            {
                                f_multiserach = new MULTISEARCH("카드", "", Dbconn);
                            }
                            else
                            {
                                f_multiserach = new MULTISEARCH("카드", Textbox_iname.Text, Dbconn);
                            }
                            f_multiserach.ShowDialog(this);
                            if (f_multiserach.select_num != "")
                            {
                                data[2] = f_multiserach.select_num;
                                data[3] = f_multiserach.selectname;
                                Textbox_iname.Text = data[3];
                            }
                            break;
                    }
                    Textbox_price.Focus();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Used only by `Date_picker_KeyUp` to post a key message to the date editor.
        /// </summary>
        [DllImport("user32.dll")]
        private extern static int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        private void Date_picker_KeyUp(object sender, KeyEventArgs e)
        {
            try{
                if (e.KeyCode == System.Windows.Forms.Keys.F12 )
                {
                    // Sends WM_KEYDOWN (0x0100) with virtual-key 115 and an lParam with repeat
                    // count 1 in bits 0–15 and scan code 62 in bits 16–23, so F12 in the date box
                    // is turned into that key press.
                    SendMessage(((System.Windows.Forms.Control)sender).Handle, 0x0100, 115, 62  << 16 | 1);
                }
            }
            catch(Exception ex){
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Appends one entry to err.log in the program folder, stored as a DataSet in XML with
        /// table "log" and column "list".
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet exset = new DataSet();
                // The existing log is loaded first because `WriteXml` below rewrites the whole
                // file, and skipping the read would drop earlier entries.
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                {
                    exset.ReadXml(Application.StartupPath + "\\err.log");
                }

                // 테이블이 없으면...
                if (!exset.Tables.Contains("log"))
                {
                    exset.Tables.Add("log");
                }

                if (!exset.Tables["log"].Columns.Contains("list"))
                {
                    exset.Tables["log"].Columns.Add("list");
                }

                // Each entry is the current time, a newline, then the passed text, usually an
                // exception's `ToString()`.
                DataRow exrow = exset.Tables["log"].NewRow();
                exrow["list"] = DateTime.Now.ToString() + "\n" + ee;
                exset.Tables["log"].Rows.Add(exrow);

                // All failures here are swallowed, so a log write error never reaches the form.
                exset.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }
    }
}
