/*
 * Runs a month-end closing of the current workplace database from a dialog. The user picks a year
 * and month, can choose to delete data after that month and order/estimate data, and then starts a
 * worker thread. The worker copies the database as a backup and registers the copy in probe.xml.
 * It then has Dbconn clear the listed tables and close the books up to the month's last day. The
 * worker reaches controls only through Invoke or BeginInvoke. The shared th field blocks a second
 * run and is aborted if the form closes mid-run, and errors are appended to err.log.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace selvalin
{

	/// <summary>
	/// Summary description for ENDING.
	/// </summary>
	public class ENDING : DevExpress.XtraEditors.XtraForm
	{
	
		public string serial;
		String type;
		String id;
		string group;
		private MAIN Main;
		private DBCONN Dbconn;
		/// <summary>
		/// Worker thread that runs run_ending. The start and cancel handlers refuse to act while it
		/// is alive.
		/// </summary>
		private System.Threading.Thread th;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.SimpleButton button1;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.SimpleButton button2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox Ch_1;
		private System.Windows.Forms.CheckBox Ch_2;
		private System.Windows.Forms.CheckBox Ch_3;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_year;
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_month;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label8;
		private System.Windows.Forms.CheckBox Checkbox_afterdata;
		private DevExpress.XtraEditors.LabelControl label7;
		private System.Windows.Forms.GroupBox Gbox_2;
		private DevExpress.XtraEditors.LabelControl label9;
		private DevExpress.XtraEditors.LabelControl labelControl1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ENDING(string type, MAIN mainform, string id, DBCONN Dbconn)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			try
			{
				style(this);
				Main = mainform;

				group = "사업장관리";
				icon_set("002");
				this.type = type;
				this.id = id;
				this.Dbconn = Dbconn;

				Dbconn.dbConnectionCheck(false);

				// Selects the entries for today's year and month. If nothing matches, for example
				// a year after 2012, the designer's EditValue stays.
				for (int a=0; a<Combobox_year.Properties.Items.Count; a++)
				{
					if(Combobox_year.Properties.Items[a].ToString() == System.DateTime.Now.Year.ToString())
					{
						Combobox_year.SelectedIndex = a;
					}
				}
				for (int a=0; a<Combobox_month.Properties.Items.Count; a++)
				{
					if(Combobox_month.Properties.Items[a].ToString() == System.DateTime.Now.Month.ToString())
					{
						Combobox_month.SelectedIndex = a;
					}
				}
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		private void icon_set(string icon)
		{
			try
			{
				// The resource name is resolved in the namespace of this form's type. On failure
				// the error is logged and the default icon stays.
				this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		public bool can_open()
		{
			try
			{
				// A true result from Dbconn.can_open denies access here. An exception in the check
				// is logged, and access is denied.
				if (Dbconn.can_open(id, group, type) == true)
				{
					MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);			
					return false;
				}	
			}
			catch(Exception e)
			{
				exception(e.ToString());
				return false;
			}
			return true;
		}
		private void style(Control parent) 
		{ 
			try
			{
			// Walks every descendant recursively. Only WinForms Button, GroupBox and Label get
			// FlatStyle.System, and every control except a GroupBox is forced to black text.
			foreach (Control c in parent.Controls) 
			{ 
				if (c is System.Windows.Forms.Button) 
				{ 
					((System.Windows.Forms.Button)c).FlatStyle = FlatStyle.System; 
				} 
				else if (c is System.Windows.Forms.GroupBox) 
				{ 
					((System.Windows.Forms.GroupBox)c).FlatStyle = FlatStyle.System; 
				}
				else if (c is System.Windows.Forms.Label) 
				{ 
					((System.Windows.Forms.Label)c).FlatStyle = FlatStyle.System; 
				}
				if (!(c is System.Windows.Forms.GroupBox))
				{
					c.ForeColor = System.Drawing.Color.Black; 
				}
				style(c); 
		 
			} 
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
		} 
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ENDING));
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.button1 = new DevExpress.XtraEditors.SimpleButton();
			this.label6 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.button2 = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.label9 = new DevExpress.XtraEditors.LabelControl();
			this.Ch_3 = new System.Windows.Forms.CheckBox();
			this.Ch_2 = new System.Windows.Forms.CheckBox();
			this.Ch_1 = new System.Windows.Forms.CheckBox();
			this.Gbox_2 = new System.Windows.Forms.GroupBox();
			this.label7 = new DevExpress.XtraEditors.LabelControl();
			this.Checkbox_afterdata = new System.Windows.Forms.CheckBox();
			this.Combobox_month = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Combobox_year = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.label8 = new DevExpress.XtraEditors.LabelControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox1.SuspendLayout();
			this.Gbox_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_month.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_year.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label1.Location = new System.Drawing.Point(16, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(288, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "현재사용중인 사업장을 마감하기 위한 설정을 합니다.";
			// 
			// label3
			// 
			this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label3.Location = new System.Drawing.Point(16, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(248, 12);
			this.label3.TabIndex = 3;
			this.label3.Text = "마감을 하게되면 모든 거래 데이터가 삭제된후";
			// 
			// label4
			// 
			this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label4.Location = new System.Drawing.Point(16, 60);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(180, 12);
			this.label4.TabIndex = 4;
			this.label4.Text = "자동으로 이월작업이 실행됩니다.";
			// 
			// button1
			// 
			this.button1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.button1.Appearance.Options.UseFont = true;
			this.button1.Location = new System.Drawing.Point(549, 17);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(104, 26);
			this.button1.TabIndex = 0;
			this.button1.Text = "마감작업 시작(&S)";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label6
			// 
			this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label6.Location = new System.Drawing.Point(16, 150);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(252, 12);
			this.label6.TabIndex = 1;
			this.label6.Text = "생성되므로 언제든지 다시 확인할 수 있습니다.";
			// 
			// label5
			// 
			this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label5.Location = new System.Drawing.Point(16, 133);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(236, 12);
			this.label5.TabIndex = 0;
			this.label5.Text = "마감전까지 모든 거래 정보 백업이 자동으로";
			// 
			// button2
			// 
			this.button2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.button2.Appearance.Options.UseFont = true;
			this.button2.Location = new System.Drawing.Point(549, 60);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(104, 25);
			this.button2.TabIndex = 1;
			this.button2.Text = "취소(&Esc)";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelControl1);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Font = new System.Drawing.Font("굴림", 9F);
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(67)), ((System.Byte)(209)));
			this.groupBox1.Location = new System.Drawing.Point(213, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(328, 180);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "마감시 주의사항";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.labelControl1.Location = new System.Drawing.Point(16, 105);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(208, 12);
			this.labelControl1.TabIndex = 6;
			this.labelControl1.Text = "더 정확하게 이월작업이 이루어집니다.";
			// 
			// label9
			// 
			this.label9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label9.Location = new System.Drawing.Point(16, 88);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(280, 12);
			this.label9.TabIndex = 5;
			this.label9.Text = "마감전 원가재계산으로 정확히 계산한뒤 사용하시면";
			// 
			// Ch_3
			// 
			this.Ch_3.Font = new System.Drawing.Font("굴림", 9F);
			this.Ch_3.Location = new System.Drawing.Point(16, 83);
			this.Ch_3.Name = "Ch_3";
			this.Ch_3.Size = new System.Drawing.Size(180, 21);
			this.Ch_3.TabIndex = 2;
			this.Ch_3.Text = "발주서/견적서 데이터 삭제";
			// 
			// Ch_2
			// 
			this.Ch_2.Checked = true;
			this.Ch_2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Ch_2.Font = new System.Drawing.Font("굴림", 9F);
			this.Ch_2.Location = new System.Drawing.Point(557, 277);
			this.Ch_2.Name = "Ch_2";
			this.Ch_2.Size = new System.Drawing.Size(104, 26);
			this.Ch_2.TabIndex = 1;
			this.Ch_2.Text = "거래명세서";
			this.Ch_2.Visible = false;
			// 
			// Ch_1
			// 
			this.Ch_1.Checked = true;
			this.Ch_1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Ch_1.Font = new System.Drawing.Font("굴림", 9F);
			this.Ch_1.Location = new System.Drawing.Point(557, 251);
			this.Ch_1.Name = "Ch_1";
			this.Ch_1.Size = new System.Drawing.Size(104, 26);
			this.Ch_1.TabIndex = 0;
			this.Ch_1.Text = "세금계산서";
			this.Ch_1.Visible = false;
			// 
			// Gbox_2
			// 
			this.Gbox_2.Controls.Add(this.label7);
			this.Gbox_2.Controls.Add(this.Checkbox_afterdata);
			this.Gbox_2.Controls.Add(this.Combobox_month);
			this.Gbox_2.Controls.Add(this.Combobox_year);
			this.Gbox_2.Controls.Add(this.label2);
			this.Gbox_2.Controls.Add(this.label8);
			this.Gbox_2.Controls.Add(this.Ch_3);
			this.Gbox_2.Font = new System.Drawing.Font("굴림", 9F);
			this.Gbox_2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(67)), ((System.Byte)(209)));
			this.Gbox_2.Location = new System.Drawing.Point(213, 193);
			this.Gbox_2.Name = "Gbox_2";
			this.Gbox_2.Size = new System.Drawing.Size(328, 107);
			this.Gbox_2.TabIndex = 9;
			this.Gbox_2.TabStop = false;
			this.Gbox_2.Text = "마감설정";
			// 
			// label7
			// 
			this.label7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label7.Location = new System.Drawing.Point(12, 30);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 12);
			this.label7.TabIndex = 13;
			this.label7.Text = "마감할 월:";
			// 
			// Checkbox_afterdata
			// 
			this.Checkbox_afterdata.Font = new System.Drawing.Font("굴림", 9F);
			this.Checkbox_afterdata.Location = new System.Drawing.Point(16, 56);
			this.Checkbox_afterdata.Name = "Checkbox_afterdata";
			this.Checkbox_afterdata.Size = new System.Drawing.Size(180, 25);
			this.Checkbox_afterdata.TabIndex = 12;
			this.Checkbox_afterdata.Text = "마감월 이후의 데이터 삭제";
			// 
			// Combobox_month
			// 
			this.Combobox_month.EditValue = "10";
			this.Combobox_month.Location = new System.Drawing.Point(164, 26);
			this.Combobox_month.Name = "Combobox_month";
			this.Combobox_month.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_month.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_month.Properties.Appearance.Options.UseFont = true;
			this.Combobox_month.Properties.Appearance.Options.UseForeColor = true;
			this.Combobox_month.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_month.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_month.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_month.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_month.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_month.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_month.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_month.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Combobox_month.Properties.Items.AddRange(new object[] {
																		   "1",
																		   "2",
																		   "3",
																		   "4",
																		   "5",
																		   "6",
																		   "7",
																		   "8",
																		   "9",
																		   "10",
																		   "11",
																		   "12"});
			this.Combobox_month.Size = new System.Drawing.Size(48, 18);
			this.Combobox_month.TabIndex = 1;
			// 
			// Combobox_year
			// 
			this.Combobox_year.EditValue = "2010";
			this.Combobox_year.Location = new System.Drawing.Point(76, 26);
			this.Combobox_year.Name = "Combobox_year";
			this.Combobox_year.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_year.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_year.Properties.Appearance.Options.UseFont = true;
			this.Combobox_year.Properties.Appearance.Options.UseForeColor = true;
			this.Combobox_year.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_year.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_year.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_year.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_year.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
			this.Combobox_year.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Combobox_year.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_year.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Combobox_year.Properties.Items.AddRange(new object[] {
																		  "2000",
																		  "2001",
																		  "2002",
																		  "2003",
																		  "2004",
																		  "2005",
																		  "2006",
																		  "2007",
																		  "2008",
																		  "2009",
																		  "2010",
																		  "2011",
																		  "2012"});
			this.Combobox_year.Size = new System.Drawing.Size(64, 18);
			this.Combobox_year.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label2.Location = new System.Drawing.Point(141, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(12, 12);
			this.label2.TabIndex = 10;
			this.label2.Text = "년";
			// 
			// label8
			// 
			this.label8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label8.Location = new System.Drawing.Point(213, 31);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(12, 12);
			this.label8.TabIndex = 11;
			this.label8.Text = "월";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(12, 9);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(191, 290);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// ENDING
			// 
			this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(668, 310);
			this.ControlBox = false;
			this.Controls.Add(this.Gbox_2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.Ch_2);
			this.Controls.Add(this.Ch_1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.LookAndFeel.SkinName = "VS2010";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.Name = "ENDING";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "사업장 마감";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ENDING_Closed);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ENDING_KeyUp);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.Gbox_2.ResumeLayout(false);
			this.Gbox_2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_month.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Combobox_year.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private bool db_save()
		{
			try
			{
				string bfp = Dbconn.mdbpoint.Substring(0, Dbconn.mdbpoint.Length - 10);

				string filename = null;
				// db_save runs on the worker thread, so the combo text is read on the UI thread.
				this.Invoke((MethodInvoker)delegate
				{
					filename = Combobox_year.Text + "-" + Combobox_month.Text;
				});

				DataSet datasetProbe = new DataSet("probe");
                String xmlPath = Application.StartupPath.ToString() + @"\probe.xml";
				datasetProbe.ReadXml(xmlPath);
				DataRow row;

				string cc = "-1";

				int dd = 0;
				string Usefilename = "마감_" + filename;

				// dd finds the highest copy suffix already used. With names "마감_2010-10" and
				// "마감_2010-10_2", the exact match gives 1 and the suffix after the separator gives
				// 2, so the new name becomes "마감_2010-10_3". A suffix that does not parse is
				// logged and skipped.
				for (int ii = 0;ii < Dbconn.nums.Count; ii++)
				{
					if (Usefilename == Dbconn.names[ii].ToString())
					{
						if (dd < 1)
						{
							dd = 1;
						}
					}
					if (Usefilename.Length < Dbconn.names[ii].ToString().Length && Usefilename == Dbconn.names[ii].ToString().Substring(0,Usefilename.Length))
					{
						try
						{
							if (dd < Convert.ToInt32(Dbconn.names[ii].ToString().Substring(Usefilename.Length + 1)))
							{
								dd = Convert.ToInt32(Dbconn.names[ii].ToString().Substring(Usefilename.Length + 1));
							}
						}
						catch(Exception e)
						{
							exception(e.ToString());
						}
					}
					// cc is raised to the entry's number when that is larger, then incremented on
					// every pass. For nums 0 and 1 it goes -1→0→1, then 1→2, ending at 2. For an
					// empty list it stays "-1".
					if (Convert.ToInt32(Dbconn.nums[ii].ToString()) > Convert.ToInt32(cc))
					{
						cc = Dbconn.nums[ii].ToString();				
					}
					cc = (Convert.ToInt32(cc) + 1).ToString();
				}

				if (dd != 0)
				{
					Usefilename = Usefilename + "_" + (dd + 1);
				}

				// The company database is copied whole, rows included, into a database named
				// after it and Usefilename.
				Dbconn.Db_copy_database(Dbconn.mdbpoint + "_" + Usefilename);

				// probe.xml may not yet hold an office table, so one is created with the three
				// columns the new row fills.
				if (!datasetProbe.Tables.Contains("office"))
					datasetProbe.Tables.Add("office").Columns.AddRange(new DataColumn[] { new DataColumn("num"), new DataColumn("name"), new DataColumn("office_Text") });

				row = datasetProbe.Tables["office"].NewRow();

				// Drops the last 10 characters of mdbpoint to get the parent path. When mdbpoint
				// is 10 characters or shorter, office_Text is left unset.
				if (Dbconn.mdbpoint.Length > 10)
				{
					row["office_Text"] = Dbconn.mdbpoint.Substring(0, Dbconn.mdbpoint.Length - 10) + @"\" + Usefilename + @"\office.mdb";
				}
				row["num"] = cc;
				row["name"] = Usefilename;
				datasetProbe.Tables["office"].Rows.Add(row);
				// The whole dataset is written back, so every existing entry is rewritten along
				// with the new one.
				datasetProbe.WriteXml(xmlPath);
				return true;
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
			return false;
		}

		private void run_ending()// 마감 작업
		{
			try
			{
				string a = null;
				string delch = null;
				bool afterdata = false;
				// All three inputs are read in one UI-thread call.
				this.Invoke((MethodInvoker)delegate
				{
					a = Combobox_year.Text + "-" + Combobox_month.Text;
					delch = Combobox_year.Text + "-" + Combobox_month.Text + "-01";
					afterdata = Checkbox_afterdata.Checked;
				});
				// Produces the month's last day as yyyy-MM-dd. For 2010 and 2, 2010-02-01 plus one
				// month is 2010-03-01, minus one day is 2010-02-28. The "u" format starts with
				// that date, so the first 10 characters are "2010-02-28".
				DateTime ddd = Convert.ToDateTime(delch);
				ddd = ddd.AddMonths(1);
				ddd = ddd.AddDays(-1);
				delch = ddd.ToString("u").Substring(0,10);

				this.Invoke((MethodInvoker)delegate
				{
					// Inputs stay disabled for the run. reset_buttons restores them when the user
					// declines or an error occurs.
					button1.Enabled = false;
					Gbox_2.Enabled = false;
					button1.Text = "진행중...";
				});

				string bfp = Dbconn.mdbpoint.Substring(0, Dbconn.mdbpoint.Length - 10);

				// The backup comes first, so the tables are cleared and the closing done only
				// after a copy exists, or after the user accepts going on without one.
				if (db_save())
				{
					Dbconn.Al_delete(clear_list());
					Dbconn.AI_clear(clear_list());
					
					Dbconn.Db_ending(delch, afterdata);
				}
				else
				{
					if (MessageBox.Show("백업에 실패하였습니다.\n그래도 마감 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
					{
						Dbconn.Al_delete(clear_list());
						Dbconn.AI_clear(clear_list());
					
						Dbconn.Db_ending(delch,  afterdata);
					}
					else
					{
						reset_buttons();
						return;
					}

				}
				MessageBox.Show("마감 작업이 완료되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);

				// This step runs only after a completed closing.
				Dbconn.Al_clear2(clear_list());

				// BeginInvoke lets the worker return. The UI thread then waits for it to end
				// before closing, so ENDING_Closed finds it no longer alive and does not abort it.
				this.BeginInvoke((MethodInvoker)delegate
				{
					th.Join();
					this.Close();
				});

				


			}
			catch(Exception e)
			{
				exception(e.ToString());
				MessageBox.Show("마감 작업 중 오류가 발생하였습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
				reset_buttons();
			}
		}
		private void reset_buttons()
		{
			// Posted asynchronously, so the worker does not wait on the UI thread.
			this.BeginInvoke((MethodInvoker)delegate
			{
				button1.Enabled = true;
				Gbox_2.Enabled = true;
				button1.Text = "마감작업 시작(&S)";
			});
		}
		private ArrayList clear_list()
		{
			ArrayList list = new ArrayList();
			// Names are added only when Ch_3 is checked. Otherwise the list is empty, and a new
			// list is built on each call.
			if (Ch_3.Checked)
			{
				list.Add("Appear_ord");
				list.Add("Ord");
				list.Add("Ord_products");
				list.Add("Orders");
				list.Add("Orders_products");
			}
			return list;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Cancel is ignored while the closing runs.
			if (th != null && th.IsAlive)
			{
				return;
			}
			this.Close();
		}

		private void ENDING_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				// A closing still in progress when the form closes is aborted. Any error here is
				// logged.
				if (th.IsAlive)
				{
					th.Abort();
				}
			}
			catch(Exception ee)
			{
				exception(ee.ToString());
			}
			// Runs whether or not the abort check succeeded.
			Main.start_reflash();

		}
		private void ENDING_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				button2_Click(sender, e);
			}		
			else if ( e.KeyCode == Keys.F1 )
			{
				System.Windows.Forms.Help.ShowHelp(this,  Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "사업장마감");
			}

			// Tested separately from the Escape/F1 branch, so Ctrl+S starts the run through the
			// same guard as the button.
			if ( e.Control && e.KeyCode == Keys.S )
			{
				button1_Click(sender, e);
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// A second click while the worker is alive does nothing.
			if (th != null && th.IsAlive)
			{
				return;
			}
			Dbconn.dbConnectionCheck(false);
			
			th = new System.Threading.Thread(new ThreadStart(run_ending));
			th.Start();
		}
		private void exception(string ee)
		{
			// Appends to err.log, a DataSet XML file with a "log" table and a "list" column. The
			// row holds the time, a newline and the message, and the whole file is rewritten. Any
			// failure while logging is swallowed, so logging never throws.
			try
			{
				DataSet ds = new DataSet();
				System.IO.FileInfo ff = new System.IO.FileInfo(Application.StartupPath + @"\err.log");
				if (ff.Exists)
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
				DataRow daterow = ds.Tables["log"].NewRow();

				daterow["list"]  = System.DateTime.Now.ToString() + "\n" + ee;

				ds.Tables["log"].Rows.Add(daterow);

                ds.WriteXml(Application.StartupPath + @"\err.log");
			}
			catch{}
		}

}
}
