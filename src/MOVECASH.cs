/*
 * A dialog for the cash-balance carry-over amount and date: it loads both through
 * Dbconn.Db_move_cash, lets the user edit them and writes them back with Db_move_cash_update. The
 * form_exit flag is shared by the key handlers, the save handler and the closing handler, and it
 * decides whether closing asks the user to confirm losing edits. A close that goes ahead calls
 * Main.form_close with this window's handle. Errors are written to err.log instead of being
 * thrown.
 */
namespace selvalin
{
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

	/// <summary>
	/// Summary description for MOVECASH.
	/// </summary>
	public class MOVECASH : DevExpress.XtraEditors.XtraForm
	{
		[System.Runtime.InteropServices.DllImport("user32.dll")]
            private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
		
		/// <summary>
		/// Starts true, so a form closed without typing closes with no prompt. Any key other than
		/// Enter in either editor sets it false, and a save sets it back to true.
		/// </summary>
		private bool form_exit = true;

		private string[] data;
		private DBCONN Dbconn;
		public string serial;
		private string id;
		private MAIN Main;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.SimpleButton Button_ok;
		private DevExpress.XtraEditors.SimpleButton Button_cancel;
		private DevExpress.XtraEditors.TextEdit Textbox_price;
		private DevExpress.XtraEditors.DateEdit Date_picker;
		private DevExpress.XtraEditors.LabelControl Label_option;
		private System.ComponentModel.Container components;

		public MOVECASH(string name, MAIN mainform, string id, DBCONN Dbconn)
		{
			//
			// Required for Windows Form Designer support
			//
			
			this.id = id;

            InitializeComponent();

			try
			{
				
				this.style(this);

				this.Dbconn = Dbconn; 
				
				Dbconn.dbConnectionCheck(false);
				
				// If Db_move_cash throws, these two empty strings stay in data, so the save
				// handler's fallbacks still have values to use.
				this.data = new string[2];
				this.data[0] = "";
				this.data[1] = "";

				this.Textbox_price.Focus();
				this.Main = mainform;

// list(0) , list(1)  이월금액, 이월일자,
				this.data = Dbconn.Db_move_cash();
				


				// An empty amount means nothing is stored yet, so data[1] is not parsed and the
				// date defaults to now.
				if(data[0] != "")
				{
					this.Textbox_price.Text  = data[0];
					this.Date_picker.DateTime  = Convert.ToDateTime(data[1]);

				}
				else
				{
					this.Date_picker.DateTime  = DateTime.Now;
				}

				this.Textbox_price.Focus();
				
			}
			catch(Exception ex)
			{
				this.exception(ex.ToString());
			}
		}

		public bool can_open()
		{			
			try
			{                
				// A true result from Dbconn.can_open means access is denied here. If the check
				// throws, the error is logged and this method still returns true.
				if (Dbconn.can_open(id, "초기이월정보", "현금잔고이월"))
				{    
					MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
			}
			catch (Exception ex)
			{
				this.exception(ex.ToString());
			}

            return true;
		}

		private void style(Control parent)
		{
			try
			{

				// Recursion also goes into the GroupBox: its children turn black while the box
				// keeps its blue caption colour.
				foreach(Control c in parent.Controls)
				{

					Button b = c as Button;
					GroupBox g = c as GroupBox;
					Label l = c as Label;
					
					if(b != null)
					{	
						b.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					else if(l != null)
					{
						l.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					
					if(g == null)
					{
						c.ForeColor = System.Drawing.Color.Black;
					}

					this.style(c);
				}
			}
			catch(Exception ex)
			{
				this.exception(ex.ToString());
			}

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Date_picker = new DevExpress.XtraEditors.DateEdit();
			this.Textbox_price = new DevExpress.XtraEditors.TextEdit();
			this.Label_option = new DevExpress.XtraEditors.LabelControl();
			this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
			this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label1.Location = new System.Drawing.Point(30, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "이월금액:";
			// 
			// label2
			// 
			this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label2.Location = new System.Drawing.Point(30, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "이월일자:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.Date_picker);
			this.groupBox1.Controls.Add(this.Textbox_price);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.Label_option);
			this.groupBox1.Font = new System.Drawing.Font("굴림", 9F);
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(67)), ((System.Byte)(209)));
			this.groupBox1.Location = new System.Drawing.Point(8, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(256, 111);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "이월정보";
			// 
			// Date_picker
			// 

			this.Date_picker.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
			this.Date_picker.Location = new System.Drawing.Point(88, 51);
			this.Date_picker.Name = "Date_picker";
			this.Date_picker.Properties.AllowMouseWheel = false;
			this.Date_picker.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Date_picker.Properties.Appearance.Options.UseFont = true;
			this.Date_picker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Date_picker.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
			this.Date_picker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.Date_picker.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
			this.Date_picker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.Date_picker.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
			this.Date_picker.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.Date_picker.Size = new System.Drawing.Size(140, 18);
			this.Date_picker.TabIndex = 1;
			this.Date_picker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Date_picker_KeyPress);
			this.Date_picker.KeyUp +=new KeyEventHandler(Date_picker_KeyUp);
			// 
			// Textbox_price
			// 
			this.Textbox_price.EditValue = "0";
			this.Textbox_price.Location = new System.Drawing.Point(88, 21);
			this.Textbox_price.Name = "Textbox_price";
			this.Textbox_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Textbox_price.Properties.Appearance.Options.UseFont = true;
			this.Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
			this.Textbox_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Textbox_price.Properties.MaxLength = 10;
			this.Textbox_price.Size = new System.Drawing.Size(140, 18);
			this.Textbox_price.TabIndex = 0;
			this.Textbox_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_price_KeyPress);
			// 
			// Label_option
			// 
			this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Label_option.Location = new System.Drawing.Point(8, 90);
			this.Label_option.Name = "Label_option";
			this.Label_option.Size = new System.Drawing.Size(196, 12);
			this.Label_option.TabIndex = 5;
			this.Label_option.Text = "현금 잔고의 이월정보를 등록합니다.";
			// 
			// Button_ok
			// 
			this.Button_ok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Button_ok.Appearance.Options.UseFont = true;
			this.Button_ok.Location = new System.Drawing.Point(108, 124);
			this.Button_ok.Name = "Button_ok";
			this.Button_ok.Size = new System.Drawing.Size(75, 25);
			this.Button_ok.TabIndex = 2;
			this.Button_ok.Text = "저 장";
			this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
			// 
			// Button_cancel
			// 
			this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Button_cancel.Appearance.Options.UseFont = true;
			this.Button_cancel.Location = new System.Drawing.Point(188, 124);
			this.Button_cancel.Name = "Button_cancel";
			this.Button_cancel.Size = new System.Drawing.Size(75, 25);
			this.Button_cancel.TabIndex = 3;
			this.Button_cancel.Text = "취 소";
			this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
			// 
			// MOVECASH
			// 
			this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(270, 156);
			this.Controls.Add(this.Button_cancel);
			this.Controls.Add(this.Button_ok);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.LookAndFeel.SkinName = "VS2010";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MOVECASH";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "현금 이월";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVECASH_Closing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVECASH_KeyUp);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void Button_ok_Click(object sender, System.EventArgs e)
		{


			try
			{
				// Blank or failing input is replaced by the loaded amount instead of being
				// rejected. For example, "12a" becomes data[0].
				if(Textbox_price.Text.Trim() == "")
				{
					Textbox_price.Text = data[0];
				}

				if(!this.num_check(Textbox_price.Text))
				{
					Textbox_price.Text = data[0];
				}

				Dbconn.dbConnectionCheck(false);
			
				Dbconn.Db_move_cash_update(Dbconn.ConvertInt64(System.Convert.ToDouble( Textbox_price.Text)).ToString(), Date_picker.DateTime.ToString("u").Substring(0,10), data[0]);

				form_exit = true;

				this.Close();
			}
			catch(Exception ex)
			{
				this.exception(ex.ToString());
			}
			
		}

		private bool num_check(string str)
		{
			
			try
			{
				// dot_count is tested before it is incremented, so two dots pass and a third is
				// rejected. An empty string returns true.
				int dot_count = 0;

				for (int i = 0; i < str.Length; i++)
				{
					// The second test checks the first character on every pass, so a leading '-'
					// lets every character through.
					if (char.IsNumber(str,i) || str.Substring(0,1) == "-")
					{
					
					}
					else
					{
						if( str.Substring(i,1) == ".")
						{
							if(dot_count > 1)
							{
								return false;
							}
							else
							{
								dot_count++;
							}
						}
						else
						{
							return false;
						}
					    
					}
				}

			}
			catch(Exception ex)
			{
				this.exception(ex.ToString());
			}

			return true;
		}

		private void Button_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Textbox_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			// Enter moves focus from the price box to the date and then to OK.
			if(e.KeyChar == '\r')
			{
				this.Date_picker.Focus();
			}
			else
			{
				form_exit = false;
			}
		}

		private void Date_picker_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				this.Button_ok.Focus();
			}
			else
			{
				form_exit = false;
			}

		}


		private void MOVECASH_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Escape) //esc
			{
				this.Close();
			}
			else if(e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "초기이월작업");
			}
			
			// This is checked apart from Esc and F1, so Ctrl+S runs the same save path as the OK
			// button.
			if(e.Control && e.KeyCode == System.Windows.Forms.Keys.S)
			{
				this.Button_ok_Click(sender, e);
			}

		}

		private void MOVECASH_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// While Dbconn.message is true, the unsaved-changes prompt is skipped.
			if(!Dbconn.message)
			{
				if(!form_exit)
				{
					DialogResult dr = MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo , MessageBoxIcon.Warning);

					if(dr != DialogResult.Yes )
					{
						e.Cancel = true;
						// Returning early keeps Main.form_close from being told about a form that
						// stays open.
						return;
					}
				}
			}

			Main.form_close(this.Handle);
		}

		private void Date_picker_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode == Keys.F12)
				{
					// F12 is turned into a message sent to the date editor's own handle. lParam
					// packs 62 into bits 16 and up and 1 into the low bits.
					SendMessage(((Control)sender).Handle, 0x100, 115, 62 << 16 | 1);
				}
			}
			catch(Exception ex)
			{
				this.exception(ex.ToString());
			}
		}

		/// <summary>
		/// Reads err.log as an XML DataSet if it exists and makes sure the table "log" and the
		/// column "list" are present. It then adds a timestamped row and rewrites the whole file.
		/// Any failure is swallowed.
		/// </summary>
		private void exception(string ee)
		{
			try
			{
				DataSet ds = new DataSet();

				FileInfo f = new FileInfo(Application.StartupPath + "\\err.log");

				if(f.Exists)
				{
					ds.ReadXml(Application.StartupPath + "\\err.log");
				}

				if(!ds.Tables.Contains("log"))
				{
					ds.Tables.Add("log");
				}

				if(!ds.Tables["log"].Columns.Contains("list"))
				{
					ds.Tables["log"].Columns.Add("list");
				}

				DataRow row = ds.Tables["log"].NewRow();

				row["list"] = System.DateTime.Now.ToString() + "\n" +ee;

				ds.Tables["log"].Rows.Add(row);

				ds.WriteXml(Application.StartupPath + "\\err.log");
			}
			catch
			{
			}
		}
	}
}
