/*
 * A dialog for registering or editing a deposit/withdrawal item; all database reads and the save
 * go through the DBCONN instance passed in. The constructor fills the fixed option lists and the
 * group names, then puts the form in new-entry mode (num = -1); calling update_fill afterwards
 * switches it to edit mode for one record. Typing a code queries existing codes and shows a status
 * line plus suggested next codes in Listbox__num. The save buttons check the code, call
 * Db_item_input and set form_exit so the closing handler knows whether to warn about unsaved
 * input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using System.IO;


namespace selvalin
{	
	public class INPUTINOUT : DevExpress.XtraEditors.XtraForm
	{
		DBCONN Dbconn;
		DataTable dt;        
		
		/// <summary>
		/// Code loaded by update_fill, kept so a save can tell whether the user changed the code of
		/// the record being edited.
		/// </summary>
		string _num;
		/// <summary>
		/// -1 means a new entry; otherwise the record number given to update_fill.
		/// </summary>
		int num=-1;
		/// <summary>
		/// True means closing needs no warning; key handlers set it false on typing, and a
		/// successful save or update_fill sets it true.
		/// </summary>
		bool form_exit=true;
		
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.TextEdit Textbox__num;
		private DevExpress.XtraEditors.TextEdit Textbox_iuname;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_itype;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_iuact;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_irelative;
		private DevExpress.XtraEditors.SimpleButton button1;
		private DevExpress.XtraEditors.SimpleButton button2;
		private System.Windows.Forms.ListBox Listbox__num;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_igname1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl Label_option;
		private DevExpress.XtraEditors.SimpleButton Button_conadd;
		private System.ComponentModel.Container components = null;

		public INPUTINOUT(DBCONN Dbconn)
		{
			InitializeComponent();
			
			try
			{
				style(this);
				this.Dbconn = Dbconn;
				Dbconn.dbConnectionCheck(false);

				// Item positions are stored values: saves send SelectedIndex+1 and update_fill
				// maps back with -1, so reordering or inserting items changes what every stored
				// value means.
				Combobox_itype.Properties.Items.Insert(0,"출금");
				Combobox_itype.Properties.Items.Insert(1,"입금");
				
				Combobox_iuact.Properties.Items.Insert(0,"비용발생");
				Combobox_iuact.Properties.Items.Insert(1,"채권증가");
				Combobox_iuact.Properties.Items.Insert(2,"채권감소");
				Combobox_iuact.Properties.Items.Insert(3,"채무증가");
				Combobox_iuact.Properties.Items.Insert(4,"채무감소");
                Combobox_iuact.Properties.Items.Insert(5, "처리안함");
				Combobox_iuact.Properties.Items.Insert(6,"수익발생");
				
				Combobox_irelative.Properties.Items.Insert(0,"없음");
				Combobox_irelative.Properties.Items.Insert(1,"거래처");
				Combobox_irelative.Properties.Items.Insert(2,"사원");
				Combobox_irelative.Properties.Items.Insert(3,"신용카드");
				Combobox_irelative.Properties.Items.Insert(4,"어음");
				
				Load_gname();
				#region 콤보박스 및 기타정보 (초기값 부여)
				// Starts in new-entry mode; update_fill overrides this when called afterwards.
				num = -1;
				Combobox_itype.SelectedIndex=0;
				Combobox_iuact.SelectedIndex=0;
				Combobox_irelative.SelectedIndex=0;
				#endregion
				Textbox__num.Focus();
			}
			catch(Exception e2)
			{
				exception(e2.ToString());
			}
		}

		/// <summary>
		/// Adds the first column of each row from Db_load_gname to the group-name combo, at
		/// positions 0 to n-1.
		/// </summary>
		private void Load_gname()
		{
			try
			{
				dt = Dbconn.Db_load_gname();
				for(int i=0;i<dt.Rows.Count;i++)
				{
					Combobox_igname1.Properties.Items.Insert(i,dt.Rows[i][0]);
				}
			}
			catch(Exception e7)
			{
				exception(e7.ToString());
			}
		}
		#region 컨트롤 스타일 잡기(폼스타일 동일하게)
		/// <summary>
		/// Walks the control tree recursively: WinForms buttons and labels get the system flat
		/// style, and every control except a GroupControl is given black text.
		/// </summary>
		private void style(System.Windows.Forms.Control parent)
		{
			try
			{
				foreach(System.Windows.Forms.Control con in parent.Controls)
				{  
					System.Windows.Forms.Button bn = con as System.Windows.Forms.Button;
					DevExpress.XtraEditors.GroupControl gc = con as DevExpress.XtraEditors.GroupControl;
					System.Windows.Forms.Label lb = con as System.Windows.Forms.Label;
					if(bn!=null)
					{
						bn.FlatStyle= FlatStyle.System;
					}
					else if(lb!=null)
					{
						lb.FlatStyle = FlatStyle.System;
					}
					if(gc==null)
					{
						con.ForeColor = System.Drawing.Color.Black;
					}
					// Recursion reaches nested children, such as the editors inside groupControl1.
					style(con);
				}
			}
			catch(Exception e26)
			{
				exception(e26.ToString());
			}
		}
		#endregion
		#region 리소스 정리
		protected override void Dispose( bool disposing )
		{
			if(disposing){if(components!= null)components.Dispose();}
			base.Dispose(disposing);
		}
		#endregion
		#region Windows 폼 디자이너 생성 코드
		private void InitializeComponent()
		{
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.label6 = new DevExpress.XtraEditors.LabelControl();
			this.Textbox__num = new DevExpress.XtraEditors.TextEdit();
			this.Textbox_iuname = new DevExpress.XtraEditors.TextEdit();
			this.Combobox_itype = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Combobox_iuact = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Combobox_irelative = new DevExpress.XtraEditors.ComboBoxEdit();
			this.button1 = new DevExpress.XtraEditors.SimpleButton();
			this.button2 = new DevExpress.XtraEditors.SimpleButton();
			this.Listbox__num = new System.Windows.Forms.ListBox();
			this.Combobox_igname1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.Label_option = new DevExpress.XtraEditors.LabelControl();
			this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.Textbox__num.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_iuname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_itype.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_iuact.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_irelative.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_igname1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label1.Location = new System.Drawing.Point(6, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "항목코드:";
			// 
			// label2
			// 
			this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label2.Location = new System.Drawing.Point(6, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "그룹명:";
			// 
			// label3
			// 
			this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label3.Location = new System.Drawing.Point(6, 67);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "항목명:";
			// 
			// label4
			// 
			this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label4.Location = new System.Drawing.Point(6, 89);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 12);
			this.label4.TabIndex = 3;
			this.label4.Text = "구분:";
			// 
			// label5
			// 
			this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label5.Location = new System.Drawing.Point(6, 111);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "처리분류:";
			// 
			// label6
			// 
			this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label6.Location = new System.Drawing.Point(6, 133);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "관련항목:";
			// 
			// Textbox__num
			// 
			this.Textbox__num.ImeMode = System.Windows.Forms.ImeMode.Alpha;
			this.Textbox__num.Location = new System.Drawing.Point(69, 20);
			this.Textbox__num.Name = "Textbox__num";
			this.Textbox__num.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Textbox__num.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Textbox__num.Properties.Appearance.Options.UseFont = true;
			this.Textbox__num.Properties.Appearance.Options.UseForeColor = true;
			this.Textbox__num.Properties.MaxLength = 12;
			this.Textbox__num.Size = new System.Drawing.Size(162, 18);
			this.Textbox__num.TabIndex = 0;
			this.Textbox__num.TextChanged += new System.EventHandler(this.Textbox__num_TextChanged);
			this.Textbox__num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox__num_KeyDown);
			this.Textbox__num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox__num_KeyPress);
			this.Textbox__num.Leave += new System.EventHandler(this.Textbox__num_Leave);
			// 
			// Textbox_iuname
			// 
			this.Textbox_iuname.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_iuname.Location = new System.Drawing.Point(69, 64);
			this.Textbox_iuname.Name = "Textbox_iuname";
			this.Textbox_iuname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Textbox_iuname.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Textbox_iuname.Properties.Appearance.Options.UseFont = true;
			this.Textbox_iuname.Properties.Appearance.Options.UseForeColor = true;
			this.Textbox_iuname.Properties.MaxLength = 20;
			this.Textbox_iuname.Size = new System.Drawing.Size(162, 18);
			this.Textbox_iuname.TabIndex = 2;
			this.Textbox_iuname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_iuname_KeyPress);
			// 
			// Combobox_itype
			// 
			this.Combobox_itype.Location = new System.Drawing.Point(69, 86);
			this.Combobox_itype.Name = "Combobox_itype";
			this.Combobox_itype.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_itype.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_itype.Properties.Appearance.Options.UseFont = true;
			this.Combobox_itype.Properties.Appearance.Options.UseForeColor = true;
			this.Combobox_itype.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_itype.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_itype.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_itype.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_itype.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_itype.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_itype.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_itype.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_itype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Combobox_itype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.Combobox_itype.Size = new System.Drawing.Size(121, 18);
			this.Combobox_itype.TabIndex = 3;
			this.Combobox_itype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_itype_KeyPress);
			// 
			// Combobox_iuact
			// 
			this.Combobox_iuact.Location = new System.Drawing.Point(69, 108);
			this.Combobox_iuact.Name = "Combobox_iuact";
			this.Combobox_iuact.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_iuact.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_iuact.Properties.Appearance.Options.UseFont = true;
			this.Combobox_iuact.Properties.Appearance.Options.UseForeColor = true;
			this.Combobox_iuact.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_iuact.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_iuact.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_iuact.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_iuact.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_iuact.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_iuact.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_iuact.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_iuact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Combobox_iuact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.Combobox_iuact.Size = new System.Drawing.Size(121, 18);
			this.Combobox_iuact.TabIndex = 4;
			this.Combobox_iuact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_iuact_KeyPress);
			// 
			// Combobox_irelative
			// 
			this.Combobox_irelative.Location = new System.Drawing.Point(69, 130);
			this.Combobox_irelative.Name = "Combobox_irelative";
			this.Combobox_irelative.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_irelative.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_irelative.Properties.Appearance.Options.UseFont = true;
			this.Combobox_irelative.Properties.Appearance.Options.UseForeColor = true;
			this.Combobox_irelative.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_irelative.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_irelative.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_irelative.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_irelative.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_irelative.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_irelative.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_irelative.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_irelative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Combobox_irelative.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.Combobox_irelative.Size = new System.Drawing.Size(121, 18);
			this.Combobox_irelative.TabIndex = 5;
			this.Combobox_irelative.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_irelative_KeyPress);
			// 
			// button1
			// 
			this.button1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
			this.button1.Appearance.Options.UseFont = true;
			this.button1.Appearance.Options.UseForeColor = true;
			this.button1.Location = new System.Drawing.Point(89, 216);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 25);
			this.button1.TabIndex = 7;
			this.button1.Text = "저 장";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.button2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.button2.Appearance.Options.UseFont = true;
			this.button2.Appearance.Options.UseForeColor = true;
			this.button2.Location = new System.Drawing.Point(170, 216);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 25);
			this.button2.TabIndex = 8;
			this.button2.Text = "취 소";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// Listbox__num
			// 
			this.Listbox__num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox__num.Font = new System.Drawing.Font("굴림", 9F);
			this.Listbox__num.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Listbox__num.ItemHeight = 12;
			this.Listbox__num.Location = new System.Drawing.Point(69, 37);
			this.Listbox__num.Name = "Listbox__num";
			this.Listbox__num.Size = new System.Drawing.Size(162, 26);
			this.Listbox__num.TabIndex = 14;
			this.Listbox__num.Visible = false;
			this.Listbox__num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listbox__num_KeyPress);
			this.Listbox__num.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox__num_MouseUp);
			// 
			// Combobox_igname1
			// 
			this.Combobox_igname1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Combobox_igname1.Location = new System.Drawing.Point(69, 42);
			this.Combobox_igname1.Name = "Combobox_igname1";
			this.Combobox_igname1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_igname1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_igname1.Properties.Appearance.Options.UseFont = true;
			this.Combobox_igname1.Properties.Appearance.Options.UseForeColor = true;
			this.Combobox_igname1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Combobox_igname1.Properties.MaxLength = 20;
			this.Combobox_igname1.Size = new System.Drawing.Size(121, 18);
			this.Combobox_igname1.TabIndex = 1;
			this.Combobox_igname1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_igname1_KeyPress);
			// 
			// groupControl1
			// 
			this.groupControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.groupControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.groupControl1.Appearance.Options.UseFont = true;
			this.groupControl1.Appearance.Options.UseForeColor = true;
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
			this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(204)));
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
			this.groupControl1.Controls.Add(this.Listbox__num);
			this.groupControl1.Controls.Add(this.label4);
			this.groupControl1.Controls.Add(this.Textbox_iuname);
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.Combobox_iuact);
			this.groupControl1.Controls.Add(this.Combobox_irelative);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.label3);
			this.groupControl1.Controls.Add(this.label5);
			this.groupControl1.Controls.Add(this.label6);
			this.groupControl1.Controls.Add(this.Combobox_igname1);
			this.groupControl1.Controls.Add(this.Combobox_itype);
			this.groupControl1.Controls.Add(this.Textbox__num);
			this.groupControl1.Controls.Add(this.Label_option);
			this.groupControl1.Location = new System.Drawing.Point(8, 8);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(237, 192);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "입출금항목등록";
			// 
			// Label_option
			// 
			this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Label_option.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Label_option.Location = new System.Drawing.Point(6, 168);
			this.Label_option.Name = "Label_option";
			this.Label_option.Size = new System.Drawing.Size(172, 12);
			this.Label_option.TabIndex = 8;
			this.Label_option.Text = "입출금 항목 정보를 등록합니다.";
			// 
			// Button_conadd
			// 
			this.Button_conadd.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Button_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_conadd.Appearance.Options.UseFont = true;
			this.Button_conadd.Appearance.Options.UseForeColor = true;
			this.Button_conadd.Location = new System.Drawing.Point(8, 216);
			this.Button_conadd.Name = "Button_conadd";
			this.Button_conadd.Size = new System.Drawing.Size(75, 25);
			this.Button_conadd.TabIndex = 6;
			this.Button_conadd.Text = "저장후추가";
			this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
			// 
			// INPUTINOUT
			// 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(253, 248);
			this.Controls.Add(this.Button_conadd);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "INPUTINOUT";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "입출금항목 등록";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTINOUT_Closing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTINOUT_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.Textbox__num.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_iuname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_itype.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_iuact.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_irelative.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_igname1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#region 코드값에 숫자가 들어가있는지 확인(자동코드 생성시 사용)

		/// <summary>
		/// Rebuilds the suggestion list on each edit. Item 0 is always a status line, switched to
		/// the "exists" text when a returned code equals the input ignoring case. For each other
		/// code whose remainder after the typed length is all digits, it suggests prefix +
		/// (remainder+1), zero-padded to the remainder's width: typed "A", code "A009" gives 9+1 =
		/// 10, padded to "A010"; code "A99" gives "A100" with no padding.
		/// </summary>
		private void Textbox__num_TextChanged(object sender, System.EventArgs e)
		{
			int num_len=0;
			int num_len2=0;
			Listbox__num.Items.Clear();
			Listbox__num.Hide();
			// Height 20 shows only the status line; 50 leaves room for suggestions.
			Listbox__num.Height = 20;
			if(Textbox__num.Text.Trim()!="")
			{
				try
				{
					Listbox__num.Items.Insert(0,"(입력가능한 코드입니다.)");
					string str;
					// The loop treats column 0 of each row as a code and cuts the typed text's
					// length off its front.
					DataTable dt = Dbconn.Db_load_num(Textbox__num.Text.Trim(), "Item", "icode");
					if(dt.Rows.Count!=0)
					{
						Listbox__num.Height = 50;
						for(int i=0;i<dt.Rows.Count;i++)
						{
							if(Textbox__num.Text.ToLower() == dt.Rows[i][0].ToString().ToLower())
							{
								Listbox__num.Items[0] = "(존재하는 코드입니다.)";
							}
							else if(Check_int(dt.Rows[i][0].ToString().Substring(Textbox__num.Text.Length)))
							{
								num_len = dt.Rows[i][0].ToString().Substring(Textbox__num.Text.Length).Length;
								num_len2 = Convert.ToInt32(dt.Rows[i][0].ToString().Substring(Textbox__num.Text.Length))+1;
								str = num_len2.ToString();
								num_len2 = str.Length;
								for(int p =0;p<num_len-num_len2;p++)
								{
									str="0"+str;
								}
								Listbox__num.Items.Add(Textbox__num.Text+str);

							}
						}
					}
				}
				catch(Exception e7)
				{exception(e7.ToString());}
				// Runs even after a caught exception, so the status line is still shown.
				Listbox__num.Show();
			}
		}		
		/// <summary>
		/// True when every character passes Char.IsNumber; an empty string also returns true.
		/// </summary>
		private bool Check_int(string str)
		{
			try
			{
				for(int i=0;i<str.Length;i++)
				{
					if(!Char.IsNumber(str, i)) {return false;}
				}
			}
			catch(Exception e7)
			{exception(e7.ToString());}
			return true;
		}
		#endregion
		#region 코드값에 Textbox_num 커서 관련 키보드 이벤트
		/// <summary>
		/// Down arrow moves into the suggestion list; any key except Enter marks the form as having
		/// unsaved input.
		/// </summary>
		private void Textbox__num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Down)
			{
				Listbox__num.Focus();
			}
			else if(e.KeyCode!=Keys.Return)
			{
				form_exit=false;
			}
		}

		/// <summary>
		/// Keeps the list open when focus moved into it, so Down-arrow navigation works.
		/// </summary>
		private void Textbox__num_Leave(object sender, System.EventArgs e)
		{
			if(!Listbox__num.Focused)
			{
				Listbox__num.Hide();
			}
		}
		#endregion
		#region 저장
		/// <summary>
		/// The gate below applies only when status item 0 is not the "available" text, meaning the
		/// code already exists: saving is refused for a new entry, and for an edit whose code
		/// differs from _num. Editing a record while keeping its own code still passes.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool change=true;
						
				if(Listbox__num.Items.Count!=0 && Listbox__num.Items[0].ToString().Substring(0,3)!="(입력")
				{
					if(num!=-1 && _num!=Textbox__num.Text)
					{
						change=false;
					}
					else if(num==-1)
					{
						change=false;
					}
				}
				if(Check_require() && change)
				{
					try
					{
						// Combo indexes are sent 1-based as strings, together with num and _num; a
						// true result closes the dialog with OK.
						if(Dbconn.Db_item_input(Textbox__num.Text,Combobox_igname1.Text,Textbox_iuname.Text,Convert.ToString(Combobox_itype.SelectedIndex+1),Convert.ToString(Combobox_iuact.SelectedIndex+1),Convert.ToString(Combobox_irelative.SelectedIndex+1),num,_num))						
						{
							Load_gname();
							this.DialogResult = DialogResult.OK;
							// Set before Close so the closing handler does not warn.
							form_exit = true;
							this.Close();
						}
						else
						{
							MessageBox.Show("입력되지 않았습니다.");
						}
					}
					catch(Exception e6)
					{
						exception(e6.ToString());
					}
				}
			}
			catch(Exception e2)
			{
				exception(e2.ToString());
			}
		}
		#endregion
		#region Listbox__num 키프레스 안타는 문제로 엔터값 안들어가는 문제 때문에 처리했음
		/// <summary>
		/// Any key press, not only Enter, takes the selected suggestion; index 0 is the status
		/// line, so it just returns focus to the code box.
		/// </summary>
		private void Listbox__num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if(Listbox__num.SelectedIndex!=0)
				{
					Textbox__num.Text = Listbox__num.SelectedItem.ToString();
					Combobox_igname1.Focus();
					// Hide must follow the Text assignment, because that assignment fires
					// TextChanged, which shows the list again.
					Listbox__num.Hide();
				}
				else
				{
					Textbox__num.Focus();
				}
			}
			catch(Exception e7)
			{
				exception(e7.ToString());
			}
		}
		#endregion
		#region 폼이 닫히기 전 체크
		/// <summary>
		/// Only the code is required; the other fields may be left empty.
		/// </summary>
		private bool Check_require()
		{
			if(Textbox__num.Text.Trim()=="")
			{
				MessageBox.Show("코드값이 입력되지 않았습니다.");
				Textbox__num.Focus();
				return false;
			}
			return true;
		}
		#endregion
		#region 수정모드
		/// <summary>
		/// Puts the form in edit mode for one record; call it after construction. num is set before
		/// loading, so the form stays in edit mode even if loading fails. Stored type values are
		/// 1-based, so "1" selects item 0.
		/// </summary>
		public void update_fill(int number)
		{
			try
			{
				string[] ary = new string[11];
				num = number;

				ary = Dbconn.Db_inout_load(number);

				#region 데이터 채우기
				Textbox__num.Text = ary[0];
				_num = ary[0];
				Combobox_igname1.Text = ary[1];
				Textbox_iuname.Text	= ary[2];
				Combobox_itype.SelectedIndex = Convert.ToInt32(ary[3])-1;
				Combobox_iuact.SelectedIndex = Convert.ToInt32(ary[4])-1;
				Combobox_irelative.SelectedIndex = Convert.ToInt32(ary[5])-1;
				#endregion		
				// Setting the code text fired TextChanged and showed the list with the "exists"
				// status; this hides it again.
				Listbox__num.Visible=false;
			}
			catch(Exception e4)
			{
				exception(e4.ToString());
			}
			form_exit = true;
		}
		#endregion
		#region 폼 닫기
		/// <summary>
		/// Closing still goes through the unsaved-input warning.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
		#region 콤보박스 및 처리의 엔터키를 텝키로 변경
		/// <summary>
		/// Enter moves focus to the next editor in a fixed chain; any other key marks the form as
		/// having unsaved input.
		/// </summary>
		private void Combobox_igname1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				Textbox_iuname.Focus();
			}
			else
			{
				form_exit=false;
			}
		}

		private void Textbox_iuname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				Combobox_itype.Focus();
			}
			else
			{
				form_exit=false;
			}
		}

		private void Combobox_itype_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				Combobox_iuact.Focus();
			}
			else
			{
				form_exit=false;
			}
		}

		private void Combobox_iuact_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				Combobox_irelative.Focus();
			}
			else
			{
				form_exit=false;
			}
		}

		private void Combobox_irelative_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				// The chain ends on the cancel button, not on save.
				button2.Focus();
			}
			else
			{
				form_exit=false;
			}
		}
		#endregion
		#region 폼 창에서 단축키 정의
		/// <summary>
		/// KeyPreview is on, so these keys work from any child control. F1 opens the help file next
		/// to the executable, Esc closes the form, Ctrl+S saves and Ctrl+N saves and adds another.
		/// </summary>
		private void INPUTINOUT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{			
			if(e.KeyCode == Keys.F1)
			{
				Help.ShowHelp(this, Application.StartupPath+"\\probe.chm", HelpNavigator.KeywordIndex, "입출금항목등록");
			}
			else if(e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
			if(e.Control)
			{
				if(e.KeyCode == Keys.S)
				{
					button1_Click(sender,e);
				}
				else if(e.KeyCode == Keys.N)
				{
					Button_conadd_Click(sender,e);
				}
			}
		}
		#endregion
		#region 폼이 닫힐때 저장되지 않았다는 경고창 띄움
		private void INPUTINOUT_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The warning appears only when Dbconn.message is false and input was typed since the
			// last save or load; answering anything but Yes keeps the form open.
			if(Dbconn.message==false && form_exit==false)
			{
				if(MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?","정보",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)!=DialogResult.Yes)
				{
					e.Cancel=true;
				}
			}							
		}
		#endregion


		/// <summary>
		/// Enter moves to the group combo; the dirty flag for this box is set in KeyDown instead.
		/// </summary>
		private void Textbox__num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				Combobox_igname1.Focus();
			}
		}
		
		#region 저장 후 추가
		/// <summary>
		/// Uses the same gate and call as button1_Click. When the owner form is named INPUTBASIC,
		/// it refreshes that form's search and clears the editors for the next entry; otherwise it
		/// closes. Owner must be set.
		/// </summary>
		private void Button_conadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool change=true;
						
				if(Listbox__num.Items.Count!=0 && Listbox__num.Items[0].ToString().Substring(0,3)!="(입력")
				{
					if(num!=-1 && _num!=Textbox__num.Text)
					{
						change=false;
					}
					else if(num==-1)
					{
						change=false;
					}
				}
				if(Check_require() && change)
				{
					try
					{
						if(Dbconn.Db_item_input(Textbox__num.Text,Combobox_igname1.Text,Textbox_iuname.Text,Convert.ToString(Combobox_itype.SelectedIndex+1),Convert.ToString(Combobox_iuact.SelectedIndex+1),Convert.ToString(Combobox_irelative.SelectedIndex+1),num,_num))						
						{
							if(this.Owner.Name=="INPUTBASIC")
							{
								((INPUTBASIC)this.Owner).Button_search_Click(sender, e);
								clear();
							}
							else
							{
								form_exit = true;
								this.Close();
							}
						}
						else
						{
							MessageBox.Show("입력되지 않았습니다.");
						}
					}
					catch(Exception e6)
					{
						exception(e6.ToString());
					}
				}
			}
			catch(Exception e2)
			{
				exception(e2.ToString());
			}
		}
		private void clear()
		{
			// Returns to new-entry mode; the old _num is ignored while num is -1.
			num=-1;
			Combobox_itype.SelectedIndex=0;
			Combobox_iuact.SelectedIndex=0;
			Combobox_irelative.SelectedIndex=0;
			Combobox_igname1.Text="";
			Textbox_iuname.Text="";
			Textbox__num.Text="";
			Textbox_iuname.Text="";
			Textbox__num.Focus();
		}
		#endregion
		#region 에러 처리
		/// <summary>
		/// Reads the existing err.log XML if present, adds a timestamped row to its "log" table,
		/// creating the table and the "list" column when missing, and writes the whole set back.
		/// Any failure here is swallowed, so logging never throws into the caller.
		/// </summary>
		private void exception(string ee)
		{
			try
			{
				DataSet ds = new DataSet();
				if(new FileInfo(Application.StartupPath+"\\err.log").Exists)
				{
					ds.ReadXml(Application.StartupPath+"\\err.log");
				}
				if(!ds.Tables.Contains("log"))
				{
					ds.Tables.Add("log");
				}
				if(!ds.Tables["log"].Columns.Contains("list"))
				{
					ds.Tables["log"].Columns.Add("list");
				}
				DataRow dr = ds.Tables["log"].NewRow();
				dr["list"]=DateTime.Now.ToString()+"\n"+ee;
				ds.Tables["log"].Rows.Add(dr);
				ds.WriteXml(Application.StartupPath+"\\err.log");
			}
			catch
			{}
		}
		#endregion

		/// <summary>
		/// Index 0 (the status line) and no selection only close the list; a real suggestion is
		/// copied first, before the list is hidden, because the copy re-shows it through
		/// TextChanged.
		/// </summary>
		private void Listbox__num_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(Listbox__num.SelectedIndex>0)
			{
				Textbox__num.Text = Listbox__num.SelectedItem.ToString();
				Listbox__num.Visible=false;
				Combobox_igname1.Focus();
			}
			else
			{
				Listbox__num.Visible=false;
				Combobox_igname1.Focus();
			}
		}
	}
}
