/*
 * Dialog for entering and editing one trading-partner record, built on DevExpress editors and
 * persisted through the DBCONN object handed to the constructor. The constructor fills the fixed
 * combo lists and binds the staff and group lookups. update_fill loads an existing record into the
 * editors and remembers its number and code in num and _num. Both save buttons gather every editor
 * into one positional Db_office_input call. The form_exit flag is cleared by ordinary keystrokes
 * and set again after a save, and the FormClosing handler reads it to decide whether to ask before
 * discarding input. Typing a code also shows a suggestion list built from codes already stored in
 * the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
namespace selvalin {
	/// <summary>
	/// 거래처정보등록 에 대한 요약 설명입니다.
	/// </summary>
	public class INPUTOFFICE : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// The connection passed in by the caller; every load and save on this form goes through
		/// it.
		/// </summary>
		private DBCONN Dbconn;
		/// <summary>
		/// Record number sent to Db_office_input: -1 from the constructor and from clear(), and the
		/// number given to update_fill when an existing record is loaded.
		/// </summary>
		private int num;
        /// <summary>
        /// When true, closing skips the discard prompt in INPUTOFFICE_Closing; most KeyPress
        /// handlers set it false on any key other than Enter, and a successful save sets it true
        /// again.
        /// </summary>
        private bool form_exit = true;
        /// <summary>
        /// Staff table from Db_load_user, bound to Combobox_uname.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Group table from Db_load_group, bound to Combobox_group.
        /// </summary>
        private DataTable dts;

        /// <summary>
        /// Holds tem[0], the code read by update_fill; it stays null on a form opened without
        /// update_fill and is sent next to num on every save.
        /// </summary>
        private string _num;  //테이블수정시 사용 
        /// <summary>
        /// Flag string sent to Db_office_input: "0" from the constructor, and switched to "1" at
        /// save time when Checkbox_tema is checked.
        /// </summary>
        private string tema;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.TextEdit Textbox_o_num;
        private DevExpress.XtraEditors.TextEdit Textbox_onames;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_otype;
        private DevExpress.XtraEditors.TextEdit Textbox_olimit_price;
        private DevExpress.XtraEditors.LookUpEdit Combobox_uname;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private System.Windows.Forms.ListBox Listbox__num;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_addinput;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit Textbox_option2;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.TextEdit Textbox_option1;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.TextEdit Textbox_oserial;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.TextEdit Textbox_oname;
        private DevExpress.XtraEditors.LabelControl label10;
        private System.Windows.Forms.CheckBox Checkbox_tema;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.TextEdit Textbox_pass;
        private DevExpress.XtraEditors.LookUpEdit Combobox_group;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraTab.XtraTabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit Textbox_cellphone;
        private DevExpress.XtraEditors.TextEdit Textbox_ofax;
        private DevExpress.XtraEditors.TextEdit Textbox_email;
        private DevExpress.XtraEditors.TextEdit Textbox_oaddress1;
        private DevExpress.XtraEditors.TextEdit Textbox_oaddress2;
        private DevExpress.XtraEditors.SimpleButton Button_address_search;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit Textbox_homepage;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit Textbox_phone;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraTab.XtraTabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.TextEdit Textbox_bacode;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_owner;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.TextEdit Textbox_bank;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_number;
        private DevExpress.XtraEditors.TextEdit Textbox_zipcode;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.TextEdit Textbox_onamed;
        private DevExpress.XtraEditors.MemoEdit Textbox_info;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_use;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit Textbox_commision;
        
        /// <summary>
        /// Maps a Combobox_otype index to the stored type code: index 0→2, 1→1, 2→4, 3→3;
        /// Convert_otype performs the reverse mapping when a record is loaded.
        /// </summary>
        private int[] otype;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_price_buy;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_price_sell;
		/// <summary>
		/// InitializeComponent must run first because every step below touches designer-created
		/// controls; any exception in the rest of the setup is logged and the form still opens.
		/// </summary>
		public INPUTOFFICE(DBCONN Dbconn) {
			InitializeComponent();
			try {
				this.Dbconn = Dbconn;
				Dbconn.dbConnectionCheck(false);
				Textbox_o_num.Focus();
				style(this);
				// Start in new-record state; update_fill replaces this when an existing record is
				// edited.
				this.num = -1;
				this.tema = "0";
				Listbox__num.Hide();
                // The four entries added to Combobox_otype next must stay in the same order as
                // this array, because a save sends otype[SelectedIndex] as the type code.
                otype = new int[] { 2, 1, 4, 3 };
				Combobox_otype.Properties.Items.Add("매출처");
				Combobox_otype.Properties.Items.Add("매입처");
				Combobox_otype.Properties.Items.Add("고객");
				Combobox_otype.Properties.Items.Add("매입매출처");
				// Index 0 is preselected, so a new record is saved with type code 2 unless the
				// user picks another entry.
				Combobox_otype.SelectedIndex = 0;
				Combobox_use.Properties.Items.Add("사용");
				Combobox_use.Properties.Items.Add("미사용");
				Combobox_use.SelectedIndex = 0;
                // Only the selected index of the two price combos is saved (as "0" to "3"), so the
                // order of these four entries is the stored meaning.
                Combobox_price_sell.Properties.Items.Add("최종단가");
                Combobox_price_sell.Properties.Items.Add("입고가");
                Combobox_price_sell.Properties.Items.Add("도매가");
                Combobox_price_sell.Properties.Items.Add("소매가");
                Combobox_price_sell.SelectedIndex = 0;
                Combobox_price_buy.Properties.Items.Add("최종단가");
                Combobox_price_buy.Properties.Items.Add("입고가");
                Combobox_price_buy.Properties.Items.Add("도매가");
                Combobox_price_buy.Properties.Items.Add("소매가");
                Combobox_price_buy.SelectedIndex = 0;
				// The lookups are bound before SetFocus so the form is fully populated before the
				// first field takes focus.
				Load_user();
				Load_group();
                SetFocus();
                
			} catch (Exception e) {
				exception(e.ToString());
			}
		}
        /// <summary>
        /// When Dbconn.barcode_use is true the barcode box is disabled and the code box takes
        /// focus; otherwise the barcode box takes focus. tabControl1_Enter and the save-and-add
        /// path also call this to reset focus on the first tab.
        /// </summary>
        private void SetFocus() {
            //바코드사용 
            if (this.Dbconn.barcode_use)
            {
                Textbox_bacode.Enabled = false;
                Textbox_o_num.Focus();
            }
            else
            { //바코드 미사용
                Textbox_bacode.Focus();
            }
        }
		/// <summary>
		/// Walks the whole control tree recursively, giving WinForms Button and Label controls the
		/// system flat style and making every control except group boxes black, so group boxes keep
		/// the blue caption color set in the designer.
		/// </summary>
		private void style(Control parent) {
			try {
				foreach (Control c in parent.Controls) {
					Button btn = c as Button;
					GroupBox gb = c as GroupBox;
					Label lbl = c as Label;
					if (btn != null) {
						btn.FlatStyle = FlatStyle.System;
					} else if (lbl != null) {
						lbl.FlatStyle = FlatStyle.System;
					}
					if (gb == null) {
						c.ForeColor = Color.Black;
					}
					style(c);

				}
			} catch (Exception ex) {
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Binds the staff lookup: ValueMember "num" makes EditValue the staff number that the save
		/// methods send as uname, and the hidden num column means only the name is shown.
		/// </summary>
		private void Load_user() {
			try {
				dt = Dbconn.Db_load_user();
				Combobox_uname.Properties.DataSource = dt;
				Combobox_uname.Properties.ValueMember = "num";
				Combobox_uname.Properties.DisplayMember = "uname";
				// Columns are added on each call, so this method is only meant to run once, as it
				// does from the constructor.
				Combobox_uname.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("num", "사원코드"));
				Combobox_uname.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("uname", "사원명"));
				Combobox_uname.Properties.Columns["num"].Visible = false;
			} catch (Exception e) {
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Binds the group lookup to the num and mg_name columns of the table returned by
		/// Db_load_group; a failure is logged and leaves the lookup empty.
		/// </summary>
		private void Load_group() {
			try {
				dts = Dbconn.Db_load_group();
				Combobox_group.Properties.DataSource = dts;
				Combobox_group.Properties.ValueMember = dts.Columns["num"].ToString();
				Combobox_group.Properties.DisplayMember = dts.Columns["mg_name"].ToString();
			} catch (Exception e) {
				exception(e.ToString());
			}
		}
		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent() {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_o_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_onames = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_otype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Textbox_olimit_price = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_uname = new DevExpress.XtraEditors.LookUpEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            this.Listbox__num = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Combobox_use = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bacode = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Combobox_price_buy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combobox_price_sell = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_commision = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bank = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bank_owner = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bank_number = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_tema = new System.Windows.Forms.CheckBox();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pass = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_group = new DevExpress.XtraEditors.LookUpEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_addinput = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.Textbox_zipcode = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_cellphone = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_ofax = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_email = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_oaddress1 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_oaddress2 = new DevExpress.XtraEditors.TextEdit();
            this.Button_address_search = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_homepage = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_phone = new DevExpress.XtraEditors.TextEdit();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Textbox_onamed = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_option2 = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_option1 = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_oserial = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_oname = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Textbox_info = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_o_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_otype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_olimit_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_uname.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bacode.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_price_buy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_price_sell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_commision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_owner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_group.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_zipcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cellphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ofax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oaddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oaddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_homepage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_phone.Properties)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onamed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oserial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_info.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(54, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "코드:";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(42, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "업체명:";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(18, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "거래처구분:";
            // 
            // label12
            // 
            this.label12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label12.Location = new System.Drawing.Point(42, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 12);
            this.label12.TabIndex = 23;
            this.label12.Text = "담당자:";
            // 
            // label13
            // 
            this.label13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label13.Location = new System.Drawing.Point(18, 127);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 12);
            this.label13.TabIndex = 32;
            this.label13.Text = "신용한도액:";
            // 
            // Textbox_o_num
            // 
            this.Textbox_o_num.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_o_num.Location = new System.Drawing.Point(88, 51);
            this.Textbox_o_num.Name = "Textbox_o_num";
            this.Textbox_o_num.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_o_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_o_num.Properties.MaxLength = 20;
            this.Textbox_o_num.Size = new System.Drawing.Size(164, 18);
            this.Textbox_o_num.TabIndex = 2;
            this.Textbox_o_num.TextChanged += new System.EventHandler(this.Textbox_o_num_TextChanged);
            this.Textbox_o_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_o_num_KeyDown);
            this.Textbox_o_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_o_num_KeyPress);
            this.Textbox_o_num.Leave += new System.EventHandler(this.Textbox_o_num_Leave);
            // 
            // Textbox_onames
            // 
            this.Textbox_onames.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_onames.Location = new System.Drawing.Point(88, 81);
            this.Textbox_onames.Name = "Textbox_onames";
            this.Textbox_onames.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_onames.Properties.Appearance.Options.UseFont = true;
            this.Textbox_onames.Properties.MaxLength = 30;
            this.Textbox_onames.Size = new System.Drawing.Size(232, 18);
            this.Textbox_onames.TabIndex = 3;
            this.Textbox_onames.TextChanged += new System.EventHandler(this.Textbox_onames_TextChanged);
            this.Textbox_onames.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_onames_KeyPress);
            // 
            // Combobox_otype
            // 
            this.Combobox_otype.Location = new System.Drawing.Point(88, 111);
            this.Combobox_otype.Name = "Combobox_otype";
            this.Combobox_otype.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_otype.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_otype.Properties.Appearance.Options.UseFont = true;
            this.Combobox_otype.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_otype.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_otype.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_otype.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_otype.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_otype.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_otype.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_otype.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_otype.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_otype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_otype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_otype.Size = new System.Drawing.Size(120, 18);
            this.Combobox_otype.TabIndex = 4;
            this.Combobox_otype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_otype_KeyPress);
            // 
            // Textbox_olimit_price
            // 
            this.Textbox_olimit_price.EditValue = "0";
            this.Textbox_olimit_price.Location = new System.Drawing.Point(88, 124);
            this.Textbox_olimit_price.Name = "Textbox_olimit_price";
            this.Textbox_olimit_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_olimit_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_olimit_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_olimit_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_olimit_price.Properties.MaxLength = 10;
            this.Textbox_olimit_price.Size = new System.Drawing.Size(120, 18);
            this.Textbox_olimit_price.TabIndex = 4;
            this.Textbox_olimit_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_olimit_price_KeyPress);
            // 
            // Combobox_uname
            // 
            this.Combobox_uname.Location = new System.Drawing.Point(88, 21);
            this.Combobox_uname.Name = "Combobox_uname";
            this.Combobox_uname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_uname.Properties.Appearance.Options.UseFont = true;
            this.Combobox_uname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_uname.Properties.NullText = "";
            this.Combobox_uname.Properties.ShowHeader = false;
            this.Combobox_uname.Size = new System.Drawing.Size(120, 18);
            this.Combobox_uname.TabIndex = 0;
            this.Combobox_uname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_uname_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_input.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Location = new System.Drawing.Point(224, 309);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 25);
            this.Button_input.TabIndex = 9;
            this.Button_input.Text = "저장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_clear.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Location = new System.Drawing.Point(304, 309);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 25);
            this.Button_clear.TabIndex = 10;
            this.Button_clear.Text = "취소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // Listbox__num
            // 
            this.Listbox__num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox__num.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox__num.ItemHeight = 12;
            this.Listbox__num.Location = new System.Drawing.Point(88, 70);
            this.Listbox__num.Name = "Listbox__num";
            this.Listbox__num.Size = new System.Drawing.Size(164, 2);
            this.Listbox__num.TabIndex = 1;
            this.Listbox__num.Visible = false;
            this.Listbox__num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listbox__num_KeyPress);
            this.Listbox__num.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox__num_MouseUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Combobox_use);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.Textbox_bacode);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.Listbox__num);
            this.groupBox2.Controls.Add(this.Textbox_o_num);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Combobox_otype);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Textbox_onames);
            this.groupBox2.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox2.Location = new System.Drawing.Point(8, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 181);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기본정보";
            // 
            // Combobox_use
            // 
            this.Combobox_use.Location = new System.Drawing.Point(88, 142);
            this.Combobox_use.Name = "Combobox_use";
            this.Combobox_use.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_use.Properties.Appearance.Options.UseFont = true;
            this.Combobox_use.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_use.Properties.NullText = "사용";
            this.Combobox_use.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_use.Size = new System.Drawing.Size(120, 18);
            this.Combobox_use.TabIndex = 24;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(54, 145);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 12);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "사용:";
            // 
            // Textbox_bacode
            // 
            this.Textbox_bacode.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_bacode.Location = new System.Drawing.Point(88, 21);
            this.Textbox_bacode.Name = "Textbox_bacode";
            this.Textbox_bacode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Textbox_bacode.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bacode.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_bacode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bacode.Properties.MaxLength = 30;
            this.Textbox_bacode.Size = new System.Drawing.Size(232, 18);
            this.Textbox_bacode.TabIndex = 1;
            this.Textbox_bacode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_bacode_KeyDown);
            this.Textbox_bacode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bacode_KeyPress);
            // 
            // label19
            // 
            this.label19.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label19.Location = new System.Drawing.Point(42, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 12);
            this.label19.TabIndex = 23;
            this.label19.Text = "바코드:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Combobox_price_buy);
            this.groupBox4.Controls.Add(this.Combobox_price_sell);
            this.groupBox4.Controls.Add(this.labelControl5);
            this.groupBox4.Controls.Add(this.labelControl4);
            this.groupBox4.Controls.Add(this.labelControl3);
            this.groupBox4.Controls.Add(this.Textbox_commision);
            this.groupBox4.Controls.Add(this.labelControl1);
            this.groupBox4.Controls.Add(this.Textbox_bank);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.Textbox_bank_owner);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.Textbox_bank_number);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.Checkbox_tema);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.Textbox_pass);
            this.groupBox4.Controls.Add(this.Combobox_group);
            this.groupBox4.Controls.Add(this.Combobox_uname);
            this.groupBox4.Controls.Add(this.Textbox_olimit_price);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox4.Location = new System.Drawing.Point(8, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(350, 229);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "기타정보";
            // 
            // Combobox_price_buy
            // 
            this.Combobox_price_buy.Location = new System.Drawing.Point(88, 191);
            this.Combobox_price_buy.Name = "Combobox_price_buy";
            this.Combobox_price_buy.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_price_buy.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_price_buy.Properties.Appearance.Options.UseFont = true;
            this.Combobox_price_buy.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_price_buy.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_price_buy.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_price_buy.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_price_buy.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_price_buy.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_price_buy.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_price_buy.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_price_buy.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_price_buy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_price_buy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_price_buy.Size = new System.Drawing.Size(120, 18);
            this.Combobox_price_buy.TabIndex = 56;
            // 
            // Combobox_price_sell
            // 
            this.Combobox_price_sell.Location = new System.Drawing.Point(88, 169);
            this.Combobox_price_sell.Name = "Combobox_price_sell";
            this.Combobox_price_sell.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_price_sell.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_price_sell.Properties.Appearance.Options.UseFont = true;
            this.Combobox_price_sell.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_price_sell.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_price_sell.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_price_sell.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_price_sell.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_price_sell.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_price_sell.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_price_sell.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_price_sell.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_price_sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_price_sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_price_sell.Size = new System.Drawing.Size(120, 18);
            this.Combobox_price_sell.TabIndex = 55;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(14, 194);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 12);
            this.labelControl5.TabIndex = 59;
            this.labelControl5.Text = "매입시 단가:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(14, 172);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 12);
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Text = "매출시 단가:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(212, 151);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(10, 12);
            this.labelControl3.TabIndex = 55;
            this.labelControl3.Text = "%";
            // 
            // Textbox_commision
            // 
            this.Textbox_commision.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Textbox_commision.Location = new System.Drawing.Point(88, 145);
            this.Textbox_commision.Name = "Textbox_commision";
            this.Textbox_commision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Textbox_commision.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Textbox_commision.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Textbox_commision.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Textbox_commision.Size = new System.Drawing.Size(120, 20);
            this.Textbox_commision.TabIndex = 54;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(18, 150);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 12);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "판매수수료:";
            // 
            // Textbox_bank
            // 
            this.Textbox_bank.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_bank.Location = new System.Drawing.Point(88, 73);
            this.Textbox_bank.Name = "Textbox_bank";
            this.Textbox_bank.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bank.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank.Properties.MaxLength = 20;
            this.Textbox_bank.Size = new System.Drawing.Size(120, 18);
            this.Textbox_bank.TabIndex = 2;
            this.Textbox_bank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_name_KeyPress);
            // 
            // label22
            // 
            this.label22.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label22.Location = new System.Drawing.Point(42, 76);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 12);
            this.label22.TabIndex = 51;
            this.label22.Text = "은행명:";
            // 
            // Textbox_bank_owner
            // 
            this.Textbox_bank_owner.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_bank_owner.Location = new System.Drawing.Point(88, 99);
            this.Textbox_bank_owner.Name = "Textbox_bank_owner";
            this.Textbox_bank_owner.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bank_owner.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_owner.Properties.MaxLength = 20;
            this.Textbox_bank_owner.Size = new System.Drawing.Size(120, 18);
            this.Textbox_bank_owner.TabIndex = 3;
            this.Textbox_bank_owner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_owner_KeyPress);
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label21.Location = new System.Drawing.Point(42, 102);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 12);
            this.label21.TabIndex = 49;
            this.label21.Text = "예금주:";
            // 
            // Textbox_bank_number
            // 
            this.Textbox_bank_number.Location = new System.Drawing.Point(88, 47);
            this.Textbox_bank_number.Name = "Textbox_bank_number";
            this.Textbox_bank_number.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bank_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_number.Properties.MaxLength = 20;
            this.Textbox_bank_number.Size = new System.Drawing.Size(188, 18);
            this.Textbox_bank_number.TabIndex = 1;
            this.Textbox_bank_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_KeyPress);
            // 
            // label20
            // 
            this.label20.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label20.Location = new System.Drawing.Point(18, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 12);
            this.label20.TabIndex = 47;
            this.label20.Text = "거래처계좌:";
            // 
            // Checkbox_tema
            // 
            this.Checkbox_tema.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_tema.Location = new System.Drawing.Point(239, 197);
            this.Checkbox_tema.Name = "Checkbox_tema";
            this.Checkbox_tema.Size = new System.Drawing.Size(100, 21);
            this.Checkbox_tema.TabIndex = 6;
            this.Checkbox_tema.Text = "체크시적용";
            this.Checkbox_tema.Visible = false;
            this.Checkbox_tema.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_tema_KeyPress_1);
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(240, 111);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 12);
            this.label15.TabIndex = 44;
            this.label15.Text = "비밀번호:";
            this.label15.Visible = false;
            // 
            // Textbox_pass
            // 
            this.Textbox_pass.Location = new System.Drawing.Point(244, 133);
            this.Textbox_pass.Name = "Textbox_pass";
            this.Textbox_pass.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_pass.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pass.Properties.MaxLength = 20;
            this.Textbox_pass.Size = new System.Drawing.Size(52, 18);
            this.Textbox_pass.TabIndex = 3;
            this.Textbox_pass.Visible = false;
            this.Textbox_pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_pass_KeyPress_1);
            // 
            // Combobox_group
            // 
            this.Combobox_group.Location = new System.Drawing.Point(239, 173);
            this.Combobox_group.Name = "Combobox_group";
            this.Combobox_group.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_group.Properties.Appearance.Options.UseFont = true;
            this.Combobox_group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_group.Properties.NullText = "";
            this.Combobox_group.Size = new System.Drawing.Size(120, 18);
            this.Combobox_group.TabIndex = 5;
            this.Combobox_group.Visible = false;
            this.Combobox_group.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_group_KeyPress_1);
            // 
            // label16
            // 
            this.label16.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(177, 199);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 12);
            this.label16.TabIndex = 45;
            this.label16.Text = "테마적용:";
            this.label16.Visible = false;
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label11.Location = new System.Drawing.Point(181, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 12);
            this.label11.TabIndex = 43;
            this.label11.Text = "단가그룹:";
            this.label11.Visible = false;
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Location = new System.Drawing.Point(17, 277);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(196, 12);
            this.Label_option.TabIndex = 21;
            this.Label_option.Text = "새로운 거래처의 정보를 등록합니다.";
            // 
            // Button_addinput
            // 
            this.Button_addinput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_addinput.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_addinput.Appearance.Options.UseFont = true;
            this.Button_addinput.Location = new System.Drawing.Point(144, 309);
            this.Button_addinput.Name = "Button_addinput";
            this.Button_addinput.Size = new System.Drawing.Size(75, 25);
            this.Button_addinput.TabIndex = 8;
            this.Button_addinput.Text = "저장후추가";
            this.Button_addinput.Click += new System.EventHandler(this.Button_addinput_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.tabControl1.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.Location = new System.Drawing.Point(8, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(372, 297);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage4,
            this.tabPage3,
            this.tabPage2,
            this.tabPage5});
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_Enter);
            this.tabControl1.Enter += new System.EventHandler(this.tabControl1_Enter);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Font = new System.Drawing.Font("굴림", 9F);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(370, 265);
            this.tabPage1.Text = "기본정보입력";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Font = new System.Drawing.Font("굴림", 9F);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(370, 265);
            this.tabPage4.Text = "연락처";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.webBrowser);
            this.groupBox1.Controls.Add(this.Textbox_zipcode);
            this.groupBox1.Controls.Add(this.Textbox_cellphone);
            this.groupBox1.Controls.Add(this.Textbox_ofax);
            this.groupBox1.Controls.Add(this.Textbox_email);
            this.groupBox1.Controls.Add(this.Textbox_oaddress1);
            this.groupBox1.Controls.Add(this.Textbox_oaddress2);
            this.groupBox1.Controls.Add(this.Button_address_search);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Textbox_homepage);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Textbox_phone);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 210);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "연락처";
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(309, 190);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(41, 20);
            this.webBrowser.TabIndex = 6;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // Textbox_zipcode
            // 
            this.Textbox_zipcode.Location = new System.Drawing.Point(88, 150);
            this.Textbox_zipcode.Name = "Textbox_zipcode";
            this.Textbox_zipcode.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_zipcode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_zipcode.Properties.MaxLength = 8;
            this.Textbox_zipcode.Size = new System.Drawing.Size(52, 18);
            this.Textbox_zipcode.TabIndex = 32;
            // 
            // Textbox_cellphone
            // 
            this.Textbox_cellphone.Location = new System.Drawing.Point(88, 47);
            this.Textbox_cellphone.Name = "Textbox_cellphone";
            this.Textbox_cellphone.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_cellphone.Properties.Appearance.Options.UseFont = true;
            this.Textbox_cellphone.Properties.MaxLength = 20;
            this.Textbox_cellphone.Size = new System.Drawing.Size(120, 18);
            this.Textbox_cellphone.TabIndex = 1;
            this.Textbox_cellphone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_cellphone_KeyPress_1);
            // 
            // Textbox_ofax
            // 
            this.Textbox_ofax.Location = new System.Drawing.Point(88, 73);
            this.Textbox_ofax.Name = "Textbox_ofax";
            this.Textbox_ofax.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_ofax.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ofax.Properties.MaxLength = 20;
            this.Textbox_ofax.Size = new System.Drawing.Size(120, 18);
            this.Textbox_ofax.TabIndex = 2;
            this.Textbox_ofax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_ofax_KeyPress_1);
            // 
            // Textbox_email
            // 
            this.Textbox_email.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_email.Location = new System.Drawing.Point(88, 124);
            this.Textbox_email.Name = "Textbox_email";
            this.Textbox_email.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_email.Properties.Appearance.Options.UseFont = true;
            this.Textbox_email.Properties.MaxLength = 50;
            this.Textbox_email.Size = new System.Drawing.Size(248, 18);
            this.Textbox_email.TabIndex = 4;
            this.Textbox_email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_email_KeyPress_1);
            // 
            // Textbox_oaddress1
            // 
            this.Textbox_oaddress1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_oaddress1.Location = new System.Drawing.Point(144, 150);
            this.Textbox_oaddress1.Name = "Textbox_oaddress1";
            this.Textbox_oaddress1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_oaddress1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_oaddress1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_oaddress1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oaddress1.Properties.MaxLength = 30;
            this.Textbox_oaddress1.Size = new System.Drawing.Size(164, 18);
            this.Textbox_oaddress1.TabIndex = 5;
            this.Textbox_oaddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oaddress1_KeyPress);
            this.Textbox_oaddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_oaddress1_KeyUp);
            // 
            // Textbox_oaddress2
            // 
            this.Textbox_oaddress2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_oaddress2.Location = new System.Drawing.Point(88, 176);
            this.Textbox_oaddress2.Name = "Textbox_oaddress2";
            this.Textbox_oaddress2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_oaddress2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oaddress2.Properties.MaxLength = 30;
            this.Textbox_oaddress2.Size = new System.Drawing.Size(248, 18);
            this.Textbox_oaddress2.TabIndex = 7;
            this.Textbox_oaddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oaddress2_KeyPress);
            // 
            // Button_address_search
            // 
            this.Button_address_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_address_search.Appearance.Options.UseFont = true;
            this.Button_address_search.ImageIndex = 0;
            this.Button_address_search.Location = new System.Drawing.Point(312, 150);
            this.Button_address_search.Name = "Button_address_search";
            this.Button_address_search.Size = new System.Drawing.Size(24, 25);
            this.Button_address_search.TabIndex = 6;
            this.Button_address_search.Text = "...";
            this.Button_address_search.Click += new System.EventHandler(this.Button_address_search_Click);
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(30, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 12);
            this.label6.TabIndex = 28;
            this.label6.Text = "팩스번호:";
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.Location = new System.Drawing.Point(42, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 12);
            this.label7.TabIndex = 29;
            this.label7.Text = "이메일:";
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.Location = new System.Drawing.Point(30, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 12);
            this.label8.TabIndex = 30;
            this.label8.Text = "홈페이지:";
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.Location = new System.Drawing.Point(54, 153);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "주소:";
            // 
            // Textbox_homepage
            // 
            this.Textbox_homepage.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_homepage.Location = new System.Drawing.Point(88, 99);
            this.Textbox_homepage.Name = "Textbox_homepage";
            this.Textbox_homepage.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_homepage.Properties.Appearance.Options.UseFont = true;
            this.Textbox_homepage.Properties.MaxLength = 50;
            this.Textbox_homepage.Size = new System.Drawing.Size(248, 18);
            this.Textbox_homepage.TabIndex = 3;
            this.Textbox_homepage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_homepage_KeyPress_1);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(30, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 12);
            this.label5.TabIndex = 27;
            this.label5.Text = "휴대전화:";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(30, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "전화번호:";
            // 
            // Textbox_phone
            // 
            this.Textbox_phone.Location = new System.Drawing.Point(88, 21);
            this.Textbox_phone.Name = "Textbox_phone";
            this.Textbox_phone.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_phone.Properties.Appearance.Options.UseFont = true;
            this.Textbox_phone.Properties.MaxLength = 20;
            this.Textbox_phone.Size = new System.Drawing.Size(120, 18);
            this.Textbox_phone.TabIndex = 0;
            this.Textbox_phone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_phone_KeyPress_1);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Font = new System.Drawing.Font("굴림", 9F);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(370, 265);
            this.tabPage3.Text = "업체정보";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Textbox_onamed);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.Textbox_option2);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.Textbox_option1);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.Textbox_oserial);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.Textbox_oname);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox3.Location = new System.Drawing.Point(8, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(350, 171);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "업체정보";
            // 
            // Textbox_onamed
            // 
            this.Textbox_onamed.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_onamed.Location = new System.Drawing.Point(88, 21);
            this.Textbox_onamed.Name = "Textbox_onamed";
            this.Textbox_onamed.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_onamed.Properties.Appearance.Options.UseFont = true;
            this.Textbox_onamed.Properties.MaxLength = 20;
            this.Textbox_onamed.Size = new System.Drawing.Size(188, 18);
            this.Textbox_onamed.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label23.Location = new System.Drawing.Point(30, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 12);
            this.label23.TabIndex = 34;
            this.label23.Text = "사업장명:";
            // 
            // Textbox_option2
            // 
            this.Textbox_option2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_option2.Location = new System.Drawing.Point(88, 141);
            this.Textbox_option2.Name = "Textbox_option2";
            this.Textbox_option2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_option2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_option2.Properties.MaxLength = 20;
            this.Textbox_option2.Size = new System.Drawing.Size(140, 18);
            this.Textbox_option2.TabIndex = 4;
            this.Textbox_option2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_option2_KeyPress_1);
            // 
            // label18
            // 
            this.label18.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(54, 144);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 12);
            this.label18.TabIndex = 30;
            this.label18.Text = "종목:";
            // 
            // Textbox_option1
            // 
            this.Textbox_option1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_option1.Location = new System.Drawing.Point(88, 111);
            this.Textbox_option1.Name = "Textbox_option1";
            this.Textbox_option1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_option1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_option1.Properties.MaxLength = 20;
            this.Textbox_option1.Size = new System.Drawing.Size(140, 18);
            this.Textbox_option1.TabIndex = 3;
            this.Textbox_option1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_option1_KeyPress_1);
            // 
            // label17
            // 
            this.label17.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.Location = new System.Drawing.Point(54, 114);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 12);
            this.label17.TabIndex = 28;
            this.label17.Text = "업태:";
            // 
            // Textbox_oserial
            // 
            this.Textbox_oserial.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_oserial.Location = new System.Drawing.Point(88, 81);
            this.Textbox_oserial.Name = "Textbox_oserial";
            this.Textbox_oserial.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_oserial.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oserial.Properties.MaxLength = 15;
            this.Textbox_oserial.Size = new System.Drawing.Size(188, 18);
            this.Textbox_oserial.TabIndex = 2;
            this.Textbox_oserial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oserial_KeyPress_1);
            // 
            // label14
            // 
            this.label14.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label14.Location = new System.Drawing.Point(18, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 12);
            this.label14.TabIndex = 26;
            this.label14.Text = "사업자번호:";
            // 
            // Textbox_oname
            // 
            this.Textbox_oname.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_oname.Location = new System.Drawing.Point(88, 51);
            this.Textbox_oname.Name = "Textbox_oname";
            this.Textbox_oname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_oname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oname.Properties.MaxLength = 20;
            this.Textbox_oname.Size = new System.Drawing.Size(188, 18);
            this.Textbox_oname.TabIndex = 1;
            this.Textbox_oname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oname_KeyPress_1);
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label10.Location = new System.Drawing.Point(20, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 12);
            this.label10.TabIndex = 24;
            this.label10.Text = "성명(대표):";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Font = new System.Drawing.Font("굴림", 9F);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(370, 265);
            this.tabPage2.Text = "사업자정보입력";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Font = new System.Drawing.Font("굴림", 9F);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(370, 265);
            this.tabPage5.Text = "메모";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Textbox_info);
            this.groupBox5.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox5.Location = new System.Drawing.Point(8, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(350, 210);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "메모";
            // 
            // Textbox_info
            // 
            this.Textbox_info.Location = new System.Drawing.Point(6, 21);
            this.Textbox_info.Name = "Textbox_info";
            this.Textbox_info.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_info.Properties.Appearance.Options.UseFont = true;
            this.Textbox_info.Size = new System.Drawing.Size(338, 183);
            this.Textbox_info.TabIndex = 2;
            // 
            // INPUTOFFICE
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(386, 343);
            this.Controls.Add(this.Label_option);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Button_addinput);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.Button_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTOFFICE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "거래처정보등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTOFFICE_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_clear_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_o_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_otype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_olimit_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_uname.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bacode.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_price_buy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_price_sell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_commision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_owner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_zipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cellphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ofax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oaddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oaddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_homepage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_phone.Properties)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onamed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oserial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_info.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
		/// <summary>
		/// Loads the address-search page into the hidden webBrowser; the chosen postcode and
		/// address are copied back in webBrowser_DocumentCompleted. F12 in the first address box
		/// also calls this.
		/// </summary>
		private void Button_address_search_Click(object sender, EventArgs e) {
			webBrowser.Navigate(CallApiService.strHomeUrl + "zipcode_new.html");
		}
		/// <summary>
		/// Saves the record and closes the form with DialogResult.OK when Db_office_input returns
		/// true; if it returns false the form stays open without a message.
		/// </summary>
		private void Button_input_Click(object sender, EventArgs e) {
			try {
				String uname = "0";
				String group_num = "0";
				// Check_limit returns true for an empty string, so the explicit empty test is
				// needed; any non-numeric limit such as "1,000" is replaced by "0" before saving.
				if (!Check_limit(Textbox_olimit_price.Text) || Textbox_olimit_price.Text == "") {
					Textbox_olimit_price.Text = "0";
				}
				if (Checkbox_tema.Checked) {
					tema = "1";
				}
				try {
					// EditValue is null when nothing has been chosen, so uname and group_num then
					// stay "0".
					if (Combobox_uname.EditValue != null) {
						uname = Combobox_uname.EditValue.ToString();
					}
					if (Combobox_group.EditValue != null) {
						group_num = Combobox_group.EditValue.ToString();
					}
				} catch {
					group_num = "0";
				}
				// Nothing is saved unless a code has been entered; Check_require shows its own
				// message.
				if (Check_require()) {
                    // A use index of -1 would be saved as "-1", so it is forced to the first entry
                    // first.
                    if (Combobox_use.SelectedIndex == -1)
                    {
                        Combobox_use.SelectedIndex = 0;
                    }
                    // Arguments are positional and must match the Db_office_input parameter order
                    // exactly; combo boxes send their selected index as text (for example "1"),
                    // and the commission sends its decimal value.
                    if (Dbconn.Db_office_input(Textbox_o_num.Text, otype[Combobox_otype.SelectedIndex].ToString(),
                        Textbox_phone.Text, Textbox_cellphone.Text, Textbox_ofax.Text, Textbox_email.Text, Textbox_homepage.Text,
                        Textbox_oaddress1.Text, Textbox_oaddress2.Text, Textbox_oname.Text, Textbox_onames.Text, Textbox_oserial.Text,
                        uname, Textbox_olimit_price.Text, num, _num, Textbox_option1.Text,
                        Textbox_option2.Text, group_num,
                        Textbox_pass.Text, tema,
                        Textbox_bank.Text,Textbox_bank_number.Text,Textbox_bank_owner.Text,
                        Textbox_bacode.Text,Textbox_info.Text,Textbox_zipcode.Text,
                        Textbox_onamed.Text,Combobox_use.SelectedIndex.ToString(),
                        Textbox_commision.Value.ToString(), Combobox_price_sell.SelectedIndex.ToString(), Combobox_price_buy.SelectedIndex.ToString())) {
                        // form_exit is set before Close so INPUTOFFICE_Closing does not ask for
                        // confirmation after a successful save.
                        this.DialogResult = DialogResult.OK;
                        this.form_exit = true;
                        Close();
                    }
				}
			} catch (Exception ex) {
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Save-and-add: saves like Button_input_Click but keeps the form open, resets it for the
		/// next record and, when the owner is INPUTBASIC, refreshes that form's search so the new
		/// record appears there.
		/// </summary>
		private void Button_addinput_Click(object sender, EventArgs e) {
			try {
				String uname = "0";
				String group_num = "0";
				if (!Check_limit(Textbox_olimit_price.Text) || Textbox_olimit_price.Text == "") {
					Textbox_olimit_price.Text = "0";
				}
				if (Checkbox_tema.Checked) {
					tema = "1";
				}
				try {
					if (Combobox_uname.EditValue != null) {
						uname = Combobox_uname.EditValue.ToString();
					}
					if (Combobox_group.EditValue != null) {
						group_num = Combobox_group.EditValue.ToString();
					}
				} catch {
					group_num = "0";
				}
				// Unlike Button_input_Click, this path does not default Combobox_use when its
				// index is -1.
				if (Check_require()) {
                    if (Dbconn.Db_office_input(Textbox_o_num.Text, otype[Combobox_otype.SelectedIndex].ToString(),
                        Textbox_phone.Text,Textbox_cellphone.Text,Textbox_ofax.Text,Textbox_email.Text,Textbox_homepage.Text,
                        Textbox_oaddress1.Text, Textbox_oaddress2.Text, Textbox_oname.Text, Textbox_onames.Text, Textbox_oserial.Text,
                        uname, Textbox_olimit_price.Text, num, _num, Textbox_option1.Text,
                        Textbox_option2.Text, group_num,
                        Textbox_pass.Text, tema,
                        Textbox_bank.Text,Textbox_bank_number.Text,Textbox_bank_owner.Text,Textbox_bacode.Text,
                        Textbox_info.Text,Textbox_zipcode.Text,Textbox_onamed.Text,Combobox_use.SelectedIndex.ToString(),
                        Textbox_commision.Value.ToString(), Combobox_price_sell.SelectedIndex.ToString(), Combobox_price_buy.SelectedIndex.ToString())) {
						// The owner is recognised by its Name; both branches then reset the form
						// the same way.
						if (this.Owner.Name == "INPUTBASIC") {
							((INPUTBASIC)this.Owner).Button_search_Click(sender, e);
                            // clear() sets num back to -1, so the next save from this form starts
                            // a new record.
                            clear();
                            Textbox_bacode.Text = "";
                            this.tabControl1.SelectedTabPageIndex = 0;
                            this.tabControl1.Focus();
                            SetFocus();
                            form_exit = true;
						} else {
							this.clear();
                            Textbox_bacode.Text = "";
                            this.tabControl1.SelectedTabPageIndex = 0;
                            this.tabControl1.Focus();
                            SetFocus();
                            this.form_exit = true;
						}
					} else {
						// Shown only when Db_office_input returns false.
						MessageBox.Show("입력되지 않았습니다.");
					}
				}
			} catch (Exception ex) {
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// The code is the only required field; a code made only of spaces counts as empty.
		/// </summary>
		private bool Check_require() {
            if (Textbox_o_num.Text.Trim() == "") {
				MessageBox.Show("최소한의 정보(거래처코드)를 입력하지 않았습니다.");
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns true when every character is numeric by Char.IsNumber, so "123" passes and "12a"
		/// fails; an empty string also returns true because the loop never runs.
		/// </summary>
		private bool Check_limit(String str) {
			try {
				for (int i = 0; i < str.Length; i++) {
					if (Char.IsNumber(str, i) == false) {
						return false;
					}
				}
			} catch (Exception e) {
				exception(e.ToString());
			}
			return true;
		}
		/// <summary>
		/// Closing from here still goes through INPUTOFFICE_Closing, so unsaved typing raises the
		/// confirmation prompt.
		/// </summary>
		private void Button_clear_Click(object sender, EventArgs e) {
			this.Close();
		}
		/// <summary>
		/// Any key in the list selects: a row other than the status row at index 0 is copied into
		/// the code box and focus moves to the company name; the status row only returns focus to
		/// the code box.
		/// </summary>
		private void Listbox__num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			try {
				if (Listbox__num.SelectedIndex != 0) {
                    Textbox_o_num.Text = Listbox__num.SelectedItem.ToString();
                    Textbox_onames.Focus();
					Listbox__num.Hide();

				} else {
					Textbox_o_num.Focus();
				}
			} catch (Exception ex) {
				exception(ex.ToString());
			}
		}

		/// <summary>
		/// Rebuilds the code suggestion list on every edit of the code box: row 0 shows whether the
		/// typed code already exists, and later rows offer the next free number for each stored
		/// code that begins with the typed text.
		/// </summary>
		private void Textbox_o_num_TextChanged(object sender, System.EventArgs e) {
			int count = 0;
			int int_code = 0;
			String temp;
			// The list is emptied and hidden first, so clearing the code box leaves no stale
			// suggestions on screen.
			Listbox__num.Items.Clear();
			Listbox__num.Hide();
			Listbox__num.Height = 20;
            if (Textbox_o_num.Text.Trim() != "") {
				try {
					Listbox__num.Items.Insert(0, "(입력가능한 코드입니다.)");
					// Db_load_num is queried with the trimmed code against the Office table's
					// ocode column; the code below treats each result row's first column as a
					// stored code.
					DataTable dt = Dbconn.Db_load_num(Textbox_o_num.Text.Trim(), "Office", "ocode");
					if (dt.Rows.Count != 0) {
						Listbox__num.Height = 50;
						for (int i = 0; i < dt.Rows.Count; i++) {

                            // Case-insensitive exact match: the status row changes and no
                            // suggestion is made from this row.
                            if (Textbox_o_num.Text.ToLower() == dt.Rows[i][0].ToString().ToLower()) {
								Listbox__num.Items[0] = "(존재하는 코드입니다.)";
							} else {
                                // Only codes whose remainder after the typed prefix is entirely
                                // digits produce a suggestion; with "A" typed, "AB1" is skipped.
                                if (Check_int(dt.Rows[i][0].ToString().Substring(Textbox_o_num.Text.Length)))
                                {
                                    count = dt.Rows[i][0].ToString().Substring(Textbox_o_num.Text.Length).Length;
                                    // Example: typed "A", stored "A009": the remainder "009" has 3
                                    // characters, 9+1=10 gives "10", one zero is added to restore
                                    // the width, and "A010" is listed. A remainder above 32767
                                    // overflows Int16, and the catch below ends the loop for the
                                    // remaining rows.
                                    int_code = Convert.ToInt16(dt.Rows[i][0].ToString().Substring(Textbox_o_num.Text.Length)) + 1;
                                    temp = int_code.ToString();
                                    int_code = temp.Length;
                                    for (int j = 0; j < count - int_code; j++)
                                    {
                                        temp = "0" + temp;
                                    }
                                    Listbox__num.Items.Add(Textbox_o_num.Text + temp);
                                }
							}

						}
					}
				} catch (Exception ex) {
					exception(ex.ToString());
				}
				// Shown after the try, so the list also appears when the lookup threw, with only
				// the status row.
				Listbox__num.Show();
			}
		}
		/// <summary>
		/// Same digit test as Check_limit, used for code suffixes; an empty string returns true.
		/// </summary>
		private bool Check_int(String str) {
			try {
				for (int i = 0; i < str.Length; i++) {
					if (Char.IsNumber(str, i) == false) {
						return false;
					}
				}
			} catch (Exception e) {
				exception(e.ToString());
			}
			return true;
		}

		/// <summary>
		/// Forces Latin input mode for codes, and the Down arrow moves focus into the suggestion
		/// list.
		/// </summary>
		private void Textbox_o_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if ((sender as TextEdit).ImeMode != ImeMode.Alpha) {
				(sender as TextEdit).ImeMode = ImeMode.Alpha;
			}
			if (e.KeyCode == Keys.Down) {
				Listbox__num.Focus();
			}
		}

		/// <summary>
		/// The list stays visible when focus moved into it (Down arrow or click), otherwise it is
		/// hidden.
		/// </summary>
		private void Textbox_o_num_Leave(object sender, System.EventArgs e) {
			if (!Listbox__num.Focused) {
				Listbox__num.Hide();
			}
		}
		/// <summary>
		/// Fills the form from the array returned by Db_office_load for the given record number and
		/// stores num and _num for the next save. Each conversion that can fail has its own try, so
		/// one bad value is logged while the other fields are still filled.
		/// </summary>
		public void update_fill(int number) {
			try {
				num = number;
				String[] tem = Dbconn.Db_office_load(number);
                // Setting the code text fires Textbox_o_num_TextChanged and shows the suggestion
                // list, which is why the list is hidden again at the end of this method.
                Textbox_o_num.Text = tem[0];
				_num = tem[0];
                // Setting this also copies the value into Textbox_onamed through
                // Textbox_onames_TextChanged; tem[25] replaces that copy further down.
                Textbox_onames.Text = tem[1];
				try {
					// Converts the stored type code back to a combo index, for example code 4 →
					// index 2.
					Combobox_otype.SelectedIndex = Convert_otype(Convert.ToInt32(tem[2]));
				} catch (Exception er) {
					exception(er.ToString());
				}
				// These lookups take the stored staff and group numbers as EditValue, matching
				// their ValueMember "num".
				Combobox_uname.EditValue = tem[3];
				Combobox_group.EditValue = tem[16];
                Textbox_oname.Text = tem[4];
                Textbox_phone.Text = tem[5];
                Textbox_oserial.Text = tem[6];
                Textbox_cellphone.Text = tem[7];
                Textbox_ofax.Text = tem[8];
                Textbox_email.Text = tem[9];
                Textbox_homepage.Text = tem[10];
                Textbox_oaddress1.Text = tem[11];
                Textbox_oaddress2.Text = tem[12];
                Textbox_olimit_price.Text = tem[13];
                Textbox_option1.Text = tem[14];
                Textbox_option2.Text = tem[15];
                Textbox_bank.Text = tem[19];
                Textbox_bank_number.Text = tem[20];
                Textbox_bank_owner.Text = tem[21];
                Textbox_bacode.Text = tem[22];
                Textbox_info.Text = tem[23];
                Textbox_zipcode.Text = tem[24];
                Textbox_onamed.Text = tem[25];
				// Only ever checks the box; an unchecked box keeps its current state.
				if (tem[17] == "1") {
					Checkbox_tema.Checked = true;
				}
				Textbox_pass.Text = tem[18];
                try
                {
                    // Use and price selections are stored as combo indexes, so they are restored
                    // directly as SelectedIndex; a non-numeric or out-of-range value is logged and
                    // leaves the current selection.
                    Combobox_use.SelectedIndex = Convert.ToInt32(tem[26]);
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
                try
                {
                    Textbox_commision.Value = Convert.ToDecimal(tem[27]);
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
                try
                {
                    Combobox_price_sell.SelectedIndex = Convert.ToInt32(tem[28]);
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
                try
                {
                    Combobox_price_buy.SelectedIndex = Convert.ToInt32(tem[29]);
                }
                catch (Exception er)
                {
                    exception(er.ToString());
                }
				// Hides the list that the code assignment above made visible.
				Listbox__num.Visible = false;
			} catch (Exception ex) {
				exception(ex.ToString());
			}

		}
		private void Textbox_pass_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Combobox_otype.Focus();
			} else {
				this.form_exit = false;
			}
		}
		private void Checkbox_tema_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Combobox_group.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Combobox_group_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_onames.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_onames_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Combobox_otype.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_oserial_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_option1.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_option1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_option2.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_option2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.tabControl1.SelectedTabPageIndex = 1;
				this.Textbox_phone.Focus();

			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_phone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_cellphone.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_cellphone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_ofax.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_ofax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_homepage.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_homepage_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_email.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Button_address_search_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_oaddress2.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Enter moves to the detailed address, and any other key marks the form as having unsaved
		/// input. The other KeyPress handlers below follow the same pattern with their own next
		/// field.
		/// </summary>
		private void Textbox_oaddress1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_oaddress2.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Enter on the last address line moves to the save button.
		/// </summary>
		private void Textbox_oaddress2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Button_input.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Enter moves on to the group lookup.
		/// </summary>
		private void Textbox_olimit_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Combobox_group.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Enter from the staff lookup starts the chain on the business tab: account number, bank,
		/// account holder, then credit limit.
		/// </summary>
		private void Combobox_uname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_bank_number.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Wired to the form's KeyUp; with KeyPreview on, it sees keys from every control. Esc
		/// closes the form and F1 opens probe.chm at a keyword index entry.
		/// </summary>
		private void Button_clear_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == Keys.Escape) {
				this.Close();
			} else if (e.KeyCode == Keys.F1) {
				Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "거래처등록");
			} else if (e.KeyCode == Keys.Escape) {
				this.Close();
			}
			// Ctrl+S saves and closes, and Ctrl+N saves and keeps the form open for the next
			// record.
			if (e.Control) {
				if (e.KeyCode == Keys.S) {
					Button_input_Click(sender, e);
				} 
				if (e.KeyCode == Keys.N) {
					Button_addinput_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Asks before closing only when Dbconn.message is false and input has not been saved; any
		/// answer other than Yes cancels the close.
		/// </summary>
		private void INPUTOFFICE_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if (!Dbconn.message && !form_exit) {
				if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) {
					e.Cancel = true;
				}
			}

		}

		/// <summary>
		/// Enter order on the first tab: code, company name, partner type, then the save-and-add
		/// button.
		/// </summary>
		private void Textbox_o_num_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_onames.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Combobox_otype_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Button_addinput.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_oname_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_oserial.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_email_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Button_address_search.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Resets every editor for a new entry and sets num to -1; clearing the code also hides the
		/// suggestion list through Textbox_o_num_TextChanged.
		/// </summary>
		private void clear() {
			try {
				num = -1;
                Textbox_o_num.Text = "";
                Textbox_onames.Text = "";
                Textbox_onamed.Text = "";
                Textbox_oname.Text = "";
                Textbox_phone.Text = "";
                Textbox_oserial.Text = "";
                Textbox_cellphone.Text = "";
                Textbox_ofax.Text = "";
                Textbox_email.Text = "";
                Textbox_homepage.Text = "";
                Textbox_zipcode.Text = "";
                Textbox_oaddress1.Text = "";
                Textbox_oaddress2.Text = "";
                // The credit limit goes back to "0" rather than empty, matching what the save
                // methods would send.
                Textbox_olimit_price.Text = "0";
                Textbox_option1.Text = "";
                Textbox_option2.Text = "";
				Checkbox_tema.Checked = false;
                Textbox_pass.Text = "";
				Listbox__num.Visible = false;
                Textbox_bacode.Text = "";
                Textbox_bank.Text = "";
                Textbox_bank_number.Text = "";
                Textbox_bank_owner.Text = "";
                Textbox_info.Text = "";
                Textbox_commision.Value = 0;
				try {
					Combobox_otype.SelectedIndex = 0;
				} catch (Exception e) {
					exception(e.ToString());
				}
                try
                {
                    Combobox_use.SelectedIndex = 0;
                    // Each group of combo resets has its own try, so one failure is logged without
                    // skipping the rest.
                    Combobox_uname.ItemIndex = 0;
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
                Combobox_price_buy.SelectedIndex = Combobox_price_sell.SelectedIndex = 0;
			} catch (Exception e) {
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Reverse of the otype array: code 1→1, 2→0, 3→3, 4→2; any other code falls back to index
		/// 0.
		/// </summary>
		private int Convert_otype(int indexs) {
			try {
				switch (indexs) {
					case 1:
						return 1;
					case 2:
						return 0;
					case 3:
						return 3;
					case 4:
						return 2;
					default:
						return 0;
				}
			} catch {
				return 0;
			}
		}

		/// <summary>
		/// Enter order on the business-info tab: representative name, business number, business
		/// type, item, then the save button.
		/// </summary>
		private void Textbox_oname_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_oserial.Focus();
			}else{
				this.form_exit = false;
			}
		}

		private void Textbox_oserial_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_option1.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_option1_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_option2.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_option2_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Button_input.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Wired to the account-number box: Enter moves to the bank name box.
		/// </summary>
		private void Textbox_bank_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                Textbox_bank.Focus();
            } else {
                this.form_exit = false;
            }
        }
		/// <summary>
		/// Wired to the bank-name box: Enter moves to the account holder.
		/// </summary>
		private void Textbox_bank_name_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_bank_owner.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Enter order on the contact tab: phone, cellphone, fax, homepage, email, then the
		/// address-search button.
		/// </summary>
		private void Textbox_phone_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_cellphone.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_cellphone_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_ofax.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_ofax_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_homepage.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_homepage_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Textbox_email.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_email_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Button_address_search.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Enter in the barcode box moves to the code box.
		/// </summary>
		private void Textbox_bacode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_o_num.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// The group lookup and the password box both lead to the check box, and Enter on the check
		/// box leads to the save button.
		/// </summary>
		private void Combobox_group_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Checkbox_tema.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Textbox_pass_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Checkbox_tema.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Handles both Enter and SelectedPageChanged, focusing the first field of each page.
		/// Indexes follow the AddRange order: 0 basic, 1 contacts (tabPage4), 2 business info
		/// (tabPage3), 3 other info (tabPage2), 4 memo.
		/// </summary>
		private void tabControl1_Enter(object sender, System.EventArgs e) {
			switch (this.tabControl1.SelectedTabPageIndex) {
				case 0:
					SetFocus();
					break;
				case 1:
					Textbox_phone.Focus();
					break;
				case 2:
                    Textbox_oname.Focus();
					break;
				case 3:
                    Combobox_uname.Focus();
					break;
                case 4:
                    Textbox_info.Focus();
                    break;
			}
		}

		private void Textbox_bank_owner_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
                this.Textbox_olimit_price.Focus();
			} else {
				this.form_exit = false;
			}
		}

		private void Checkbox_tema_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				this.Button_input.Focus();
			} else {
				this.form_exit = false;
			}
		}

		/// <summary>
		/// Forces Latin input mode in the barcode box on each key.
		/// </summary>
		private void Textbox_bacode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if ((sender as TextEdit).ImeMode != ImeMode.Alpha) {
				(sender as TextEdit).ImeMode = ImeMode.Alpha;
			}
		}

		/// <summary>
		/// F12 in the first address box runs the address search.
		/// </summary>
		private void Textbox_oaddress1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == Keys.F12) {
				Button_address_search_Click(sender, e);
			}
		}

		/// <summary>
		/// Appends one entry to err.log next to the executable. The file is read as an XML DataSet,
		/// the log table and list column are created if absent, a timestamp plus newline plus
		/// message row is added, and the whole file is written back; any failure is swallowed.
		/// </summary>
		private void exception(String ee) {
			try {
				DataSet ds = new DataSet();
				//xml경로
				if (new FileInfo(Application.StartupPath + "\\err.log").Exists) {
					ds.ReadXml(Application.StartupPath + "\\err.log");
				}
				if (!ds.Tables.Contains("log")) {
					ds.Tables.Add("log");
				}
				if (!ds.Tables["log"].Columns.Contains("list")) {
					ds.Tables["log"].Columns.Add("list");
				}
				DataRow dr = ds.Tables["log"].NewRow();
				dr["list"] = DateTime.Now.ToString() + "\n" + ee;
				ds.Tables["log"].Rows.Add(dr);
				ds.WriteXml(Application.StartupPath + "\\err.log");
			} catch {
				//저장할 공간이 없어 예외 처리를 할 수 없음 
			}
		}

		/// <summary>
		/// Keeps the business name in step with the company name; typing in the company name
		/// overwrites anything entered in Textbox_onamed.
		/// </summary>
		private void Textbox_onames_TextChanged(object sender, System.EventArgs e) {
			this.Textbox_onamed.Text = this.Textbox_onames.Text;
		}

		private void Listbox__num_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Index 0 is the status line and -1 no line at all; neither is copied into the code
			// box, and a click on either only closes the list.
			if (Listbox__num.SelectedIndex > 0) {
                Textbox_o_num.Text = Listbox__num.SelectedItem.ToString();
				Listbox__num.Visible = false;
                Textbox_onames.Focus();
			} else {
				Listbox__num.Visible = false;
                Textbox_onames.Focus();
			}
		}

		/// <summary>
		/// Runs after each page load in the hidden browser, but reads fields only when the last URL
		/// segment is "/zipcode_new.php". The value attributes of the sample6_postcode and
		/// sample6_address elements go into the postcode and first address boxes; a missing element
		/// throws and is ignored without logging.
		/// </summary>
		private void webBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e) {

			try {

				if (webBrowser.Url.AbsoluteUri.Substring(webBrowser.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode_new.php") {
                    Textbox_zipcode.Text = webBrowser.Document.GetElementById("sample6_postcode").GetAttribute("value");
                    Textbox_oaddress1.Text = webBrowser.Document.GetElementById("sample6_address").GetAttribute("value");

				}

			} catch {

			}

		}
	}
}
