/*
 * Builds a DevExpress settings dialog whose visible tabs depend on the types value passed to the
 * constructor, then fills its controls. The constructor first runs the designer setup and stores
 * the connection and main form. It then restyles plain Windows Forms buttons and labels through
 * the recursive style method, checks the connection and fills the tax and form-layout combo boxes,
 * passing any failure to exception. Next it clears the tab control, adds only the pages for the
 * requested mode, picks the first tab (or the SMS tab when types is 5) and calls xml_loading. When
 * the web id box is non-blank after that, LoadSendNumberList asks CallApiService for sender
 * numbers and lists them in the SMS sender combo.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;

using System.Runtime.InteropServices;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using selvalin.UC;

namespace selvalin {
	public partial class INPUTCONFIG : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Win32 drive-type query from kernel32 that takes a drive root path. It is declared public
		/// and static, so it can be called without an instance of the form.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern long GetDriveType(string driveLetter);
		
		private XmlTextWriter tw;
		private XmlTextReader tr;
		/// <summary>
		/// Table named "admin", created fresh in the constructor each time the form is built.
		/// </summary>
		private DataTable dt;

		/// <summary>
		/// Connection handed in by the caller and kept for the life of the form. The constructor's
		/// connection check and the lookup-control setting both use the parameter, not this field.
		/// </summary>
		private DBCONN Dbconn;
		private string num;

		/// <summary>
		/// Mode number from the constructor. 1 and 2 show only the office page and 10 only the
		/// salary page. 5 opens on the SMS page, and any value other than 1, 2 or 10 shows the full
		/// set of settings pages.
		/// </summary>
		private int types;

		public bool change_db;

		public string officename;
		public string officename1;
		/// <summary>
		/// Both office number strings are set to "0" near the end of the constructor's try block.
		/// If that block throws before reaching that point, they stay null.
		/// </summary>
		public string office_num;
		public string office_num1;

		private byte[] byteImage;
		private string folder;
		string m_CdromChildPath;
		
		MAIN Main;
		private bool first = true;

		bool check_addtaxfree;
		/// <summary>
		/// The five search flags are kept as the strings "True" rather than bool values, so any
		/// comparison against them is a string comparison.
		/// </summary>
		string search_pcode = "True";
		string search_pname = "True";
		string search_pbacode = "True";
		string search_standard = "True";
		string search_dstandard = "True";

		private DevExpress.XtraEditors.SimpleButton Button_ok;
		private DevExpress.XtraEditors.SimpleButton Button_cancel;
		private DevExpress.XtraTab.XtraTabPage Page_basic;
		private DevExpress.XtraTab.XtraTabPage Page_print;
		private DevExpress.XtraEditors.GroupControl groupBox1;
		private DevExpress.XtraEditors.GroupControl groupBox2;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.SimpleButton Button_file;
		private DevExpress.XtraEditors.SimpleButton Button_backup;
		private DevExpress.XtraEditors.GroupControl groupBox3;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraEditors.SimpleButton Button_db;
		private DevExpress.XtraEditors.GroupControl groupBox5;
		private DevExpress.XtraTab.XtraTabPage Page_Office;
		private DevExpress.XtraEditors.LabelControl label17;
		private DevExpress.XtraEditors.LabelControl label22;
		private DevExpress.XtraEditors.LabelControl label23;
		private DevExpress.XtraEditors.LabelControl label24;
		private DevExpress.XtraEditors.LabelControl label25;
		private DevExpress.XtraEditors.LabelControl label26;
		private DevExpress.XtraEditors.GroupControl groupBox9;
		private DevExpress.XtraEditors.GroupControl groupBox10;
		private DevExpress.XtraTab.XtraTabControl Tabcontrol;
		public DevExpress.XtraEditors.TextEdit Textbox_office_names;
		private DevExpress.XtraEditors.TextEdit Textbox_office_name;
		private DevExpress.XtraEditors.TextEdit Textbox_office_number;
		private DevExpress.XtraEditors.TextEdit Textbox_office_part;
		private DevExpress.XtraEditors.TextEdit Textbox_office_address1;
		private DevExpress.XtraEditors.TextEdit Textbox_office_address2;
		private DevExpress.XtraEditors.TextEdit Textbox_basic_db;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_basic_stock;
		private DevExpress.XtraEditors.TextEdit Textbox_basic_backup;
		private DevExpress.XtraEditors.TextEdit Textbox_office_item;
		private DevExpress.XtraEditors.LabelControl label8;
		private DevExpress.XtraEditors.TextEdit Textbox_office_mail;
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.TextEdit Textbox_office_fax;
		private DevExpress.XtraEditors.LabelControl label12;
		private DevExpress.XtraEditors.TextEdit Textbox_office_tel;
		private DevExpress.XtraEditors.GroupControl groupBox6;
		private DevExpress.XtraEditors.TextEdit Textbox_print_4;
		private DevExpress.XtraEditors.TextEdit Textbox_print_5;
		private DevExpress.XtraEditors.TextEdit Textbox_print_2;
		private DevExpress.XtraEditors.TextEdit Textbox_print_3;
		private System.Windows.Forms.CheckBox Checkbox_print_vertical;
		private DevExpress.XtraEditors.TextEdit Textbox_print_1;
		private DevExpress.XtraEditors.LabelControl label9;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_masseage;
		private DevExpress.XtraEditors.GroupControl groupBox7;
		private DevExpress.XtraEditors.LabelControl label10;
		private DevExpress.XtraEditors.LabelControl label11;
		private DevExpress.XtraEditors.TextEdit Textbox_secu_id;
		private DevExpress.XtraEditors.TextEdit Textbox_secu_pass;
		private System.Windows.Forms.CheckBox Checkbox_secu_on;
		private DevExpress.XtraEditors.LabelControl label27;
		private DevExpress.XtraEditors.SimpleButton Button_office_search;
		private DevExpress.XtraEditors.GroupControl groupBox11;
		private DevExpress.XtraEditors.LabelControl label31;
		private DevExpress.XtraEditors.LabelControl label29;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label28;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_basic_process_price;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_basic_process_unit;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_basic_num_unit;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_basic_num_price;
		private System.Windows.Forms.CheckBox Checkbox_basic_backup;
		private DevExpress.XtraTab.XtraTabPage Page_barcode;
		private DevExpress.XtraEditors.GroupControl groupBox12;
		private DevExpress.XtraEditors.LabelControl label30;
		private DevExpress.XtraEditors.LabelControl label32;
		private DevExpress.XtraEditors.LabelControl label33;
		private DevExpress.XtraEditors.LabelControl label34;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_sunit1;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_sunit2;
		private DevExpress.XtraEditors.TextEdit Text_soffice;
		private DevExpress.XtraEditors.SimpleButton Btn_soffice;
		private DevExpress.XtraEditors.GroupControl groupBox13;
		private DevExpress.XtraEditors.LabelControl label37;
		private DevExpress.XtraEditors.LabelControl label38;
		private DevExpress.XtraEditors.LabelControl label39;
		private DevExpress.XtraEditors.LabelControl label40;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_sselect;
		private DevExpress.XtraEditors.TextEdit Text_boffice;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_bselect;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_bunit2;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_bunit1;
		private DevExpress.XtraEditors.SimpleButton Btn_boffice;
		private DevExpress.XtraTab.XtraTabPage Page_tran;
		private DevExpress.XtraEditors.GroupControl groupBox14;
		private DevExpress.XtraEditors.LabelControl label41;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_tresult;
		private System.Windows.Forms.CheckBox Check_tmemo;
		private DevExpress.XtraEditors.TextEdit Text_tmemo;
		private DevExpress.XtraEditors.GroupControl groupBox15;
		private System.Windows.Forms.ListView Listview_tax;
		private DevExpress.XtraEditors.LabelControl label42;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_taxitem;
		private System.Windows.Forms.ListView Listview_tran;
		private System.Windows.Forms.CheckBox Checkbox_auto_cash;
		private System.Windows.Forms.CheckBox Checkbox_print_color;
		private System.Windows.Forms.CheckBox Checkbox_print_preview;
		private DevExpress.XtraEditors.LabelControl label35;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_tax;
		private System.Windows.Forms.CheckBox Checkbox_billalert;
		private System.Windows.Forms.CheckBox Checkbox_stack_price;
		private System.Windows.Forms.CheckBox Checkbox_exitcheck;
		private DevExpress.XtraTab.XtraTabPage Page_etc;
		private System.Windows.Forms.CheckBox Checkbox_show_stock;
		private DevExpress.XtraEditors.TextEdit Textbox_office_zipcode;
		private DevExpress.XtraEditors.LabelControl label44;
		private DevExpress.XtraEditors.LabelControl label46;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_saddproduct;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_baddproduct;
		private System.Windows.Forms.CheckBox Checkbox_basic_tax_add;
		private System.Windows.Forms.CheckBox Checkbox_auto_card_amount;
		private System.Windows.Forms.CheckBox Checkbox_business_sum_visible;
		private DevExpress.XtraEditors.LabelControl label13;
		private DevExpress.XtraEditors.ComboBoxEdit Combo_tform;
		private DevExpress.XtraEditors.LabelControl label14;
		private DevExpress.XtraEditors.GroupControl groupBox8;
		private DevExpress.XtraEditors.LabelControl label15;
		private DevExpress.XtraEditors.TextEdit Textbox_office_web_id;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private CheckBox Checkbox_limitprice;
		private CheckBox Checkbox_remainunit;
		private WebBrowser webBrowser;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private PictureBox Picture_stamp;
		private DevExpress.XtraEditors.SimpleButton button1;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private System.Windows.Forms.CheckBox checkBox1;
		private DevExpress.XtraEditors.TextEdit txt_etc_memo;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private System.Windows.Forms.CheckBox checkBox3;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_etc_lang;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraTab.XtraTabPage Page_Mobile;
		private DevExpress.XtraTab.XtraTabPage Page_salary;
		private DevExpress.XtraEditors.GroupControl groupControl8;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.TextEdit txt_employ2_A;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit txt_accident_A;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private DevExpress.XtraEditors.SimpleButton btn_taxfree_del;
		private DevExpress.XtraEditors.SimpleButton btn_taxfree_mod;
		private DevExpress.XtraEditors.SimpleButton btn_taxfree_add;
		private DevExpress.XtraGrid.GridControl gridSalary;
		private DevExpress.XtraGrid.Views.Grid.GridView gviewSalary;
		private DevExpress.XtraGrid.Columns.GridColumn colNum;
		private DevExpress.XtraGrid.Columns.GridColumn colCodeID;
		private DevExpress.XtraGrid.Columns.GridColumn colCodeNM;
		private DevExpress.XtraGrid.Columns.GridColumn colSort;
		private DevExpress.XtraGrid.Columns.GridColumn colUseYN;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private sSearchLookUpTxt ucSalaryAccount;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.TextEdit txt_salary_date;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit txt_accident_B;
		private DevExpress.XtraEditors.TextEdit txt_long_B;
		private DevExpress.XtraEditors.TextEdit txt_employ_B;
		private DevExpress.XtraEditors.TextEdit txt_health_B;
		private DevExpress.XtraEditors.TextEdit txt_long_A;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit txt_employ_A;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.TextEdit txt_health_A;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit txt_pension_B;
		private DevExpress.XtraEditors.TextEdit txt_pension_A;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private DevExpress.XtraEditors.GroupControl groupControlEtc_3;
		private DevExpress.XtraTab.XtraTabPage Page_sms;
		private DevExpress.XtraEditors.PopupContainerControl popupContainer4;
		private DevExpress.XtraEditors.SimpleButton btnApply4;
		private DevExpress.XtraEditors.SimpleButton btnClear4;
		private System.Windows.Forms.Label Label_byte4;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox tb_sms_content4;
		private System.Windows.Forms.Label label48;
		private DevExpress.XtraEditors.PopupContainerControl popupContainer3;
		private DevExpress.XtraEditors.SimpleButton btnApply3;
		private DevExpress.XtraEditors.SimpleButton btnClear3;
		private System.Windows.Forms.Label Label_byte3;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox tb_sms_content3;
		private System.Windows.Forms.Label label43;
		private DevExpress.XtraEditors.PopupContainerControl popupContainer2;
		private DevExpress.XtraEditors.SimpleButton btnApply2;
		private DevExpress.XtraEditors.SimpleButton btnClear2;
		private System.Windows.Forms.Label Label_byte2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox tb_sms_content2;
		private System.Windows.Forms.Label label20;
		private DevExpress.XtraEditors.PopupContainerControl popupContainer1;
		private DevExpress.XtraEditors.SimpleButton btnApply1;
		private DevExpress.XtraEditors.SimpleButton btnClear1;
		private System.Windows.Forms.Label Label_byte1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tb_sms_content1;
		private System.Windows.Forms.Label label16;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerFAX;
		private DevExpress.XtraEditors.SimpleButton btnApplyFAX;
		private DevExpress.XtraEditors.SimpleButton btnClearFAX;
		private System.Windows.Forms.Label Label_byteFAX;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox tb_sms_contentFAX;
		private System.Windows.Forms.Label label45;
		private DevExpress.XtraEditors.LabelControl labelControl40;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraEditors.PopupContainerEdit popupFAX;
		private DevExpress.XtraEditors.LabelControl labelControl39;
		private DevExpress.XtraEditors.LabelControl labelControl38;
		private DevExpress.XtraEditors.TextEdit txt_SMS_FAX;
		private DevExpress.XtraEditors.LabelControl labelControl37;
		private System.Windows.Forms.CheckBox chk_SMS_FAX;
		private DevExpress.XtraEditors.PopupContainerEdit popupSMS4;
		private DevExpress.XtraEditors.PopupContainerEdit popupSMS3;
		private DevExpress.XtraEditors.PopupContainerEdit popupSMS2;
		private DevExpress.XtraEditors.PopupContainerEdit popupSMS1;
		private DevExpress.XtraEditors.SimpleButton btn_sms_regi;
		private System.Windows.Forms.ComboBox tb_sms_sender;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private System.Windows.Forms.CheckBox chk_SMS_TAX;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.LabelControl labelControl36;
		private DevExpress.XtraEditors.GroupControl groupControl9;
		private CheckBox Checkbox_barcode_use;
		private DevExpress.XtraEditors.LabelControl labelControl41;
		bool chkMessage = true;
		/// <summary>
		/// The constructor's work splits in two. Setup inside the try reports any failure through
		/// exception without stopping the form. The tab, default-selection and loading steps after
		/// it run even if setup failed, and they are not guarded.
		/// </summary>
		public INPUTCONFIG(DBCONN Dbconn, int types, int u_num, MAIN mainform) {
            // Must run first, because every control touched below, such as Combo_tax and
            // Tabcontrol, is created by the designer code.
            InitializeComponent();

            try {
                this.types = types;
                Main = mainform;
				// Starts the recursive restyling at the form itself, so every nested control is
				// visited.
				style(this);
                
                this.Dbconn = Dbconn;
				Dbconn.dbConnectionCheck(false);
				
				dt = new DataTable("admin");

				// Both calls sit inside the try before the combo lists. A throw from either skips
				// the rest of the block, including the Combo_tax and Combo_tform items and the "0"
				// office numbers.
				barcode_set_basic();
				tran_tax_set();

				// Clearing first leaves exactly these five VAT choices in a fixed order: index 0
				// VAT separate, 1 VAT included, 2 tax-exempt, 3 zero-rated, 4 no VAT.
				Combo_tax.Properties.Items.Clear();
				Combo_tax.Properties.Items.Add("부가세별도");
				Combo_tax.Properties.Items.Add("부가세포함");
				Combo_tax.Properties.Items.Add("면세율적용");
				Combo_tax.Properties.Items.Add("영세율적용");
				Combo_tax.Properties.Items.Add("부가세없음");

                // Three form-layout options; index 0 is selected later, after the try block.
                Combo_tform.Properties.Items.Clear();
				Combo_tform.Properties.Items.Add("'이지판매재고관리' 양식");
				Combo_tform.Properties.Items.Add("'스피드경영' 양식");
				Combo_tform.Properties.Items.Add("'얼마에요' 양식");

                office_num = "0";
				office_num1 = "0";
			} catch(Exception ex)	{
				exception(ex.ToString());
			}
            // Removes the designer's pages so only those added for this mode appear. The order of
            // the Add calls sets the tab order, which matters because index 0 is selected below.
            Tabcontrol.TabPages.Clear();
			// Example: types 10 gives a single salary tab, and types 1 or 2 give a single office
			// tab. Types 3 falls to the else branch and gets seven tabs, starting with Page_basic.
			if(types == 1 || types == 2 || types == 10) {
				if (types == 10)	{
					// The static lookup setting is assigned before init_Salary in both places the
					// salary page is added. Being static, the one value is shared by the whole
					// sSearchLookUpTxt class.
					sSearchLookUpTxt.dbconn_setting = Dbconn;
					Tabcontrol.TabPages.Add(Page_salary);
					init_Salary();
				}	else {
					Tabcontrol.TabPages.Add(Page_Office);
				}
                
			} else {
				// Full mode adds six settings pages, followed by the salary page.
				Tabcontrol.TabPages.Add(Page_basic);
				Tabcontrol.TabPages.Add(Page_tran);
				Tabcontrol.TabPages.Add(Page_sms);
				Tabcontrol.TabPages.Add(Page_barcode);
				Tabcontrol.TabPages.Add(Page_print);
				Tabcontrol.TabPages.Add(Page_etc);

				sSearchLookUpTxt.dbconn_setting = Dbconn;
				Tabcontrol.TabPages.Add(Page_salary);
				init_Salary();
			}

			// A nonzero u_num hides the security checkbox and groupBox7. A u_num of 0 leaves both
			// as the designer set them.
			if(u_num!=0){
				Checkbox_secu_on.Visible =  groupBox7.Visible = false;
			}
			// Page_sms is only added in the full-mode branch, and types 5 reaches that branch, so
			// the page is present when selected here. For every other value, the first page added
			// becomes current.
			if(types==5) {
				Tabcontrol.SelectedTabPage = Page_sms;
			} else {
				Tabcontrol.SelectedTabPageIndex = 0;
			}
            // These defaults are set before xml_loading, so any value it later assigns to these
            // two boxes replaces them.
            Combo_tform.SelectedIndex = 0;
            Combobox_etc_lang.SelectedIndex = 0;

            xml_loading();

            // The web id is read after xml_loading, so the sender list is requested only when an
            // id is present at this point. LoadSendNumberList repeats the check on the trimmed
            // text, so an id of only spaces passes here but returns there.
            if (Textbox_office_web_id.Text != "")
            {
                LoadSendNumberList();
            }
		}

        /// <summary>
        /// Fills the SMS sender combo from CallApiService using the trimmed web id. A null result
        /// leaves the current items untouched, while any array, even an empty one, first clears the
        /// combo. Each entry's call_no is added in array order. Example: two entries give two items
        /// with index 0 selected, and an empty array leaves the combo empty with no selection.
        /// </summary>
        private void LoadSendNumberList()
        {
            if (Textbox_office_web_id.Text.Trim() == "") return;
            PhoneList[] phone = CallApiService.LoadSendNumberList(Textbox_office_web_id.Text.Trim());
            if (phone == null) return;

            // The count test only skips Clear on a list that is already empty; the outcome is the
            // same either way.
            if (tb_sms_sender.Items.Count > 0) tb_sms_sender.Items.Clear();

            foreach (PhoneList item in phone)
            {
                tb_sms_sender.Items.Add(item.call_no);
            }
            // Guarded because setting SelectedIndex to 0 on an empty Windows Forms ComboBox throws
            // ArgumentOutOfRangeException.
            if(phone.Length > 0) tb_sms_sender.SelectedIndex = 0;
        }
		
		/// <summary>
		/// Walks parent's child controls recursively and switches each Windows Forms Button and
		/// Label to FlatStyle.System. The recursive call runs on every control, not only on
		/// matches, so controls inside group boxes and tab pages are reached too. Each call has its
		/// own try, so a failure deep in the tree is reported through exception and ends only that
		/// call's loop. The caller's loop then goes on with its next control.
		/// </summary>
		private void style(Control parent) {
			try {
				foreach(Control control in parent.Controls) {
					// The as casts give null for any other type, including DevExpress SimpleButton
					// and LabelControl, which do not derive from these classes. Those controls
					// keep their style but are still searched for children.
					Button button = control as Button;
					Label lab = control as Label;
					if(button != null) {
						button.FlatStyle = System.Windows.Forms.FlatStyle.System;
					} else if(lab != null) {
						lab.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					style(control);
				}
			} catch(Exception ex) { 
				exception(ex.ToString());
			}
		}
		

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The designer container is disposed only on an explicit Dispose (disposing true), and
			// only when it was created. base.Dispose runs in every case, so the form's own
			// resources are released either way.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
    }
}
