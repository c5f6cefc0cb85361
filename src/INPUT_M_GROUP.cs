/*
 * Dialog that records a margin-rate group code and name through DBCONN. As a code is typed,
 * existing codes are fetched into a hidden list whose row 0 is a status line and whose later rows
 * are suggested next codes; picking a row copies it into the code box. Both save paths call
 * Db_m_group_input with the number field, which update_setting sets to an existing key. Afterwards
 * the add path refreshes an INPUTBASIC owner and clears the fields, while the other path closes
 * with OK. The form_exit flag decides whether closing asks for confirmation, and caught errors are
 * passed to exception, which appends them to err.log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;

namespace selvalin
{
	/// <summary>
	/// INPUT_M_GROUP에 대한 요약 설명입니다.
	/// </summary>
	public class INPUT_M_GROUP : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Becomes false only when a non-Enter character is typed in the name box; while it is
		/// false, INPUT_M_GROUP_Closing asks before closing unless Dbconn.message is set. Saves,
		/// and keys other than Down or Return in the code box, set it back to true.
		/// </summary>
		private bool form_exit=true;
		private DBCONN Dbconn;
        /// <summary>
        /// Key passed to Db_m_group_input on every save; update_setting sets it to the record being
        /// edited and clear resets it.
        /// </summary>
        private long number;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit Textbox_c_num;
		private DevExpress.XtraEditors.LabelControl label1;
		private System.Windows.Forms.ListBox listb;
		private DevExpress.XtraEditors.TextEdit Textbox_cname;
		private DevExpress.XtraEditors.SimpleButton Button_input;
		private DevExpress.XtraEditors.LabelControl Label_option;
		private DevExpress.XtraEditors.SimpleButton Button_clear;
		private DevExpress.XtraEditors.SimpleButton Button_addinput;
		private selvalin.UC.ucTitleLbl ucTitleLbl1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public INPUT_M_GROUP(DBCONN Dbconn)
		{
			try
			{
				this.Dbconn = Dbconn;
			}
			catch
			{
				MessageBox.Show("데이터베이스와 연결하지 못하였습니다.");
			}
            //
            // Windows 폼 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
			
			try
			{
                // Runs after InitializeComponent so the controls it restyles already exist.
                style(this);
				listb.Hide();

                number = 0;

                Dbconn.dbConnectionCheck(false);
			}
			catch(Exception ee)
			{
				exception(ee.ToString());
			}
		
			
		}

		/// <summary>
		/// 폼안에 있는 모든 컨트롤에 적용
		/// 버튼과 레이블은 시스템 스타일로 바꾸기
		/// GROUPBOX를 제외한 컨트롤의 글자색은 검정으로
		/// </summary>
		/// <param name="parent"></param>
		private void style(Control parent)
		{
			
            try
            {
                // Recurses through every nested control. FlatStyle is changed only on standard
                // WinForms Button and Label instances, and every control except a WinForms
                // GroupBox gets black text.
                foreach (Control ctl in parent.Controls)
                {
                    Button style = ctl as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox se = ctl as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label style2 = ctl as System.Windows.Forms.Label;                   

                    if (style != null)
                    {
                        style.FlatStyle = FlatStyle.System;
                    }                    
                    else if (style2 != null)
                    {
                        style2.FlatStyle = FlatStyle.System;
                    }                  
                    if (se == null)
                    {
                        ctl.ForeColor = Color.Black;
                    }
                    this.style(ctl);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
		}

        /// <summary>
        /// 문자열 확인 다른 값이 들어오면 false 아니면 true
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool Check_int(string str)
        {
            try
            {
                // Returns false at the first non-numeric character; an empty string returns true,
                // so a suffix of length zero counts as numeric.
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                        return false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return true;
        }	

		/// <summary>
		/// 사용중인 모든 자원을 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 폼 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.listb = new System.Windows.Forms.ListBox();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.Textbox_c_num = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.Textbox_cname = new DevExpress.XtraEditors.TextEdit();
			this.Label_option = new DevExpress.XtraEditors.LabelControl();
			this.Button_input = new DevExpress.XtraEditors.SimpleButton();
			this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
			this.Button_addinput = new DevExpress.XtraEditors.SimpleButton();
			this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_c_num.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_cname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listb
			// 
			this.listb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listb.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.listb.Font = new System.Drawing.Font("굴림", 9F);
			this.listb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
			this.listb.ItemHeight = 12;
			this.listb.Location = new System.Drawing.Point(49, 22);
			this.listb.Name = "listb";
			this.listb.Size = new System.Drawing.Size(152, 38);
			this.listb.TabIndex = 7;
			this.listb.Visible = false;
			this.listb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listb_KeyPress);
			this.listb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listb_MouseUp);
			// 
			// label2
			// 
			this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label2.Location = new System.Drawing.Point(6, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "그룹명:";
			// 
			// Textbox_c_num
			// 
			this.Textbox_c_num.ImeMode = System.Windows.Forms.ImeMode.Alpha;
			this.Textbox_c_num.Location = new System.Drawing.Point(49, 6);
			this.Textbox_c_num.Name = "Textbox_c_num";
			this.Textbox_c_num.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Textbox_c_num.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
			this.Textbox_c_num.Properties.Appearance.Options.UseFont = true;
			this.Textbox_c_num.Properties.Appearance.Options.UseForeColor = true;
			this.Textbox_c_num.Properties.MaxLength = 12;
			this.Textbox_c_num.Size = new System.Drawing.Size(152, 18);
			this.Textbox_c_num.TabIndex = 0;
			this.Textbox_c_num.TextChanged += new System.EventHandler(this.Textbox_c_num_TextChanged);
			this.Textbox_c_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_c_num_KeyDown);
			this.Textbox_c_num.Leave += new System.EventHandler(this.Textbox_c_num_Leave);
			// 
			// label1
			// 
			this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label1.Location = new System.Drawing.Point(6, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "코드:";
			// 
			// Textbox_cname
			// 
			this.Textbox_cname.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_cname.Location = new System.Drawing.Point(49, 30);
			this.Textbox_cname.Name = "Textbox_cname";
			this.Textbox_cname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Textbox_cname.Properties.Appearance.Options.UseFont = true;
			this.Textbox_cname.Properties.MaxLength = 30;
			this.Textbox_cname.Size = new System.Drawing.Size(100, 18);
			this.Textbox_cname.TabIndex = 1;
			this.Textbox_cname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_cname_KeyPress);
			// 
			// Label_option
			// 
			this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Label_option.Location = new System.Drawing.Point(6, 86);
			this.Label_option.Name = "Label_option";
			this.Label_option.Size = new System.Drawing.Size(144, 12);
			this.Label_option.TabIndex = 5;
			this.Label_option.Text = "마진율 그룹을 등록합니다.";
			// 
			// Button_input
			// 
			this.Button_input.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_input.Appearance.Options.UseFont = true;
			this.Button_input.Appearance.Options.UseForeColor = true;
			this.Button_input.Location = new System.Drawing.Point(8, 138);
			this.Button_input.Name = "Button_input";
			this.Button_input.Size = new System.Drawing.Size(91, 25);
			this.Button_input.TabIndex = 3;
			this.Button_input.Text = "저 장(&S)";
			this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
			// 
			// Button_clear
			// 
			this.Button_clear.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_clear.Appearance.Options.UseFont = true;
			this.Button_clear.Appearance.Options.UseForeColor = true;
			this.Button_clear.Location = new System.Drawing.Point(206, 138);
			this.Button_clear.Name = "Button_clear";
			this.Button_clear.Size = new System.Drawing.Size(91, 25);
			this.Button_clear.TabIndex = 5;
			this.Button_clear.Text = "취 소(&Esc)";
			this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
			// 
			// Button_addinput
			// 
			this.Button_addinput.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Button_addinput.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_addinput.Appearance.Options.UseFont = true;
			this.Button_addinput.Appearance.Options.UseForeColor = true;
			this.Button_addinput.Location = new System.Drawing.Point(107, 138);
			this.Button_addinput.Name = "Button_addinput";
			this.Button_addinput.Size = new System.Drawing.Size(91, 25);
			this.Button_addinput.TabIndex = 4;
			this.Button_addinput.Text = "저장후추가(&N)";
			this.Button_addinput.Click += new System.EventHandler(this.Button_addinput_Click);
			// 
			// ucTitleLbl1
			// 
			this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
			this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
			this.ucTitleLbl1.Bind_Text = "마진율그룹입력";
			this.ucTitleLbl1.Location = new System.Drawing.Point(8, 8);
			this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
			this.ucTitleLbl1.Name = "ucTitleLbl1";
			this.ucTitleLbl1.Size = new System.Drawing.Size(100, 14);
			this.ucTitleLbl1.TabIndex = 6;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.listb);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.Label_option);
			this.groupControl1.Controls.Add(this.Textbox_c_num);
			this.groupControl1.Controls.Add(this.Textbox_cname);
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Location = new System.Drawing.Point(8, 26);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.ShowCaption = false;
			this.groupControl1.Size = new System.Drawing.Size(289, 104);
			this.groupControl1.TabIndex = 7;
			this.groupControl1.Text = "groupControl1";
			// 
			// INPUT_M_GROUP
			// 
			this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(305, 170);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.ucTitleLbl1);
			this.Controls.Add(this.Button_clear);
			this.Controls.Add(this.Button_addinput);
			this.Controls.Add(this.Button_input);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.LookAndFeel.SkinName = "VS2010";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "INPUT_M_GROUP";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "마진율그룹 등록";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUT_M_GROUP_Closing);
			this.Load += new System.EventHandler(this.INPUT_M_GROUP_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUT_M_GROUP_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.Textbox_c_num.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_cname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 입력한 코드에 따라 목록에 사용할 수 있는 코드가 자동으로 나타나는 기능입니다.
		/// </summary>
		private void Textbox_c_num_TextChanged(object sender, System.EventArgs e)
		{
			int length = 0;
			int str=0;

			// Each change rebuilds the list from scratch and hides it; it is shown again only when
			// the trimmed code is non-blank.
			listb.Items.Clear();
			listb.Hide();

			listb.Height = 20;

				


			if (Textbox_c_num.Text.Trim() != "")
			{
				try
				{
					// Row 0 is always a status line, never a code, so the selection handlers skip
					// index 0, and the save checks need a non-empty list, which exists only after
					// non-blank text.
					listb.Items.Insert(0, "(입력할 수 있는 코드입니다.)");

					string nums;

					// Fetches mg_code values from Margin_group that Db_load_num matches against
					// the typed code; column 0 of each row holds the code.
					DataTable dt = Dbconn.Db_load_num(this.Textbox_c_num.Text.Trim(), "Margin_group", "mg_code");
					if (dt.Rows.Count != 0)
					{

						listb.Height = 50;

						for (int i = 0; i < dt.Rows.Count; i++)
						{
							// A case-insensitive exact match only relabels row 0 and adds no
							// suggestion.
							if (Textbox_c_num.Text.ToLower() == dt.Rows[i][0].ToString().ToLower())
							{
								//첫번재 행이 같은 값일 때 "입력할 수 있는 코드입니다." 를 "존재하는 코드입니다." 로 바꿉니다.
								listb.Items[0] = "(존재하는 코드입니다.)";
							}
							else
							{
								//첫번재 행이 같은 값이 아닐 때
								if (Check_int(dt.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length)))
								{
									//dt.Rows[i][0].ToString() 에서 입력한 텍스트 길이를 제외한 나머지 숫자의 길이입니다
									length = dt.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length).Length;

									//나머지 숫자에 1을 더합니다. 9900에서 +1 했으니 9901
									str = Convert.ToInt32(dt.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length)) + 1;
									//숫자로 바꾼 str을 문자열로 대입
									nums = str.ToString();
									str = nums.Length;//길이 4

									// Example: typed "A" and existing "A0099" give suffix "0099"
									// of length 4, then 99 + 1 = 100, nums "100" of length 3, so
									// one zero is prepended and "A0100" is listed. The loop only
									// pads and never trims, so "A99" yields "A100".
									for (int o = 0; o < (length - str); o++)
									{
										//원래 길이보다 짧으면 앞에 0을 붙여 원래 길이로 바꿔주는 for문
										nums = "0" + nums;
									}

									//Textbox뒤에 숫자를 더해서 출력
									listb.Items.Add(this.Textbox_c_num.Text + nums);
								}
							}
						}
					}
				}
				catch { }

				// An exception in the block above is swallowed and skips the remaining rows, but
				// the list is still shown with the rows already added.
				listb.Show();
			}
		}

		/// <summary>
		/// 아래 화살표 키를 누르면 목록으로, 엔터 키를 누르면 그룹명으로 포커스가 가는 함수이다.
		/// </summary>
		private void Textbox_c_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			// Down moves into the suggestion list and Return moves to the name box; both return
			// early, leaving form_exit unchanged.
			if (e.KeyCode == Keys.Down)
			{
				listb.Focus();
				return;
			}
			else if (e.KeyCode == Keys.Return)
			{
				this.Textbox_cname.Focus();
				return;
			}

			form_exit = true;
		}

		private void Textbox_c_num_Leave(object sender, System.EventArgs e)
		{
			// Keeps the list visible when focus moved into it, so the Down key can reach the
			// suggestions.
			if( !listb.Focused )
				listb.Hide();
		}

		private void listb_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Any key in the list takes the selected suggestion; index 0 is the status line,
				// so it only sends focus back to the code box.
				if (listb.SelectedIndex != 0)
				{
					Textbox_c_num.Text = listb.SelectedItem.ToString();
					Textbox_cname.Focus();
					// Hidden after the text is set, because setting Textbox_c_num.Text raises
					// TextChanged, which shows the list again.
					listb.Hide();
				}
				else
				{
					Textbox_c_num.Focus();
				}
			}
			catch (Exception ee)
			{
				exception(ee.ToString());
			}
		
		}
		
		/// <summary>
		/// 마진율 그룹이 등록됐는지 확인하는 Button_input_Click 이벤트
		/// DBCONN 클래스에 있는 Db_m_group_input() 함수에 정상적으로 값이 들어 
		/// 갔는지 확인
		/// </summary>
		private void Button_input_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Requires both fields and a non-empty list; the dialog closes with OK only when
                // Db_m_group_input returns true, and otherwise stays open.
                if (Textbox_c_num.Text.Trim() != "" && Textbox_cname.Text.Trim() != "" && listb.Items.Count != 0)
				{
					if(Dbconn.Db_m_group_input(this.Textbox_c_num.Text, this.Textbox_cname.Text, number))
					{
						this.DialogResult = DialogResult.OK;
						// Set before Close so the closing handler does not ask for confirmation.
						form_exit=true;
						this.Close();
					}
				}
			}
			catch(Exception ee)
			{
				exception(ee.ToString());
			}
		}

		/// <summary>
		/// 엔터키 누르면 버튼이 포커스 가는 이벤트
		/// </summary>
		private void Textbox_cname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            // Enter (character 13) moves to the save button; any other character marks the input
            // as unsaved.
            if (e.KeyChar == 13)
                Button_input.Focus();
            else
                form_exit = false;
        }

        /// <summary>
        /// 폼 실행시 코드 박스에 포커스가 가는 이벤트
        /// </summary>
        private void INPUT_M_GROUP_Load(object sender, System.EventArgs e)
		{
			this.Textbox_c_num.Focus();
		}

		private void INPUT_M_GROUP_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so these keys reach the form from any child control. Esc goes
			// through Close and therefore through the confirmation check.
			if (e.KeyCode == Keys.Escape)
			{
				Button_clear_Click(sender, e);
			}
			else if(e.KeyCode == Keys.F1)
			{
				Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex,"이지판매란");
			}

			// Checked separately from Esc and F1: Ctrl+S runs the save-and-close handler, Ctrl+N
			// runs save_data.
			if(e.Control)
			{
				if(e.KeyCode == Keys.S)
				{
					Button_input_Click(sender, e);
				}
				else if(e.KeyCode == Keys.N)
				{
					Button_addinput_Click(sender, e);
				}
			}

		}
		
		private void INPUT_M_GROUP_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Asks only when both Dbconn.message and form_exit are false; any answer other than
			// Yes cancels the close.
			if(!Dbconn.message && !form_exit)
			{
				DialogResult dd = MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if(dd != DialogResult.Yes)
					e.Cancel = true;
			}
		}

		private void Button_addinput_Click(object sender, System.EventArgs e)
		{
			save_data();
		}

		private void Button_clear_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        public void update_setting(long keyindex)
		{
			try
			{
                // Set before the lookup, so a later save passes this key even when no rows come
                // back.
                number = keyindex;
                DataTable dt = Dbconn.Db_basic_m_group(keyindex);

                if (dt.Rows.Count != 0)
                {
                    this.Textbox_cname.Text = dt.Rows[0]["mg_name"].ToString();
                    // Setting the code raises TextChanged, which shows the suggestion list; the
                    // list is hidden again below.
                    this.Textbox_c_num.Text = dt.Rows[0]["mg_code"].ToString();
                    
                }
               
				this.listb.Visible = false;
			}
			catch(Exception ee)
			{
				exception(ee.ToString());
			}
		}
        private void save_data()
        {
            try
            {
               
                if (Textbox_c_num.Text.Trim() != "" && Textbox_cname.Text.Trim() != "" && listb.Items.Count != 0)
                {
                    // As in Button_input_Click, nothing further happens unless the insert
                    // returns true.
                    if (!Dbconn.Db_m_group_input(this.Textbox_c_num.Text, this.Textbox_cname.Text, number))
                        return;

                    // When opened from INPUTBASIC, this refreshes that form's search and clears
                    // this form for the next entry; with any other owner the dialog closes.
                    if (this.Owner.Name == "INPUTBASIC")//Owner.Name함수 자기부모 객체 불러오기
                    {
                        ((INPUTBASIC)(Owner)).Button_search_Click(new object(), new EventArgs());
                        form_exit = true;
                        clear();
                    }
                    else
                    {
                        form_exit = true;
                        this.Close();
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
		private void clear()
		{
			try
			{
                // 0 marks a new entry for Db_m_group_input, as in the constructor.
                number = 0;

				this.Textbox_cname.Text = "";
				// Emptying the code raises TextChanged, which empties the list, so the save checks
				// fail until a new code is typed.
				this.Textbox_c_num.Text = "";
				this.listb.Visible = false;

			}
			catch(Exception ee)
			{
				exception(ee.ToString());
			}
		}

		/// <summary>
		/// Appends a timestamped entry to err.log in the startup folder. It reads the whole XML
		/// file into a DataSet, adds table log and column list if absent, then rewrites the file;
		/// any failure while logging is ignored.
		/// </summary>
		private void exception(string ee)
		{
			try
			{
				DataSet ds=new DataSet();
			
				if(new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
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
			
				DataRow dr=ds.Tables["log"].NewRow();
				dr["list"]=DateTime.Now.ToString()+"\n"+ee;
				ds.Tables["log"].Rows.Add(dr);
			
				ds.WriteXml(Application.StartupPath + "\\err.log");
			}
			catch
			{
			}
		}

		private void listb_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only rows after the status line are copied into the code box. Clicking row 0 or
			// empty space just hides the list and moves to the name box. Hiding comes after
			// setting the text because TextChanged shows the list again.
			if (listb.SelectedIndex > 0)
			{
				Textbox_c_num.Text = listb.SelectedItem.ToString();
				listb.Visible = false;
				Textbox_cname.Focus();
			}
			else
			{
				listb.Visible = false;
				Textbox_cname.Focus();
			}		
			
		}				

	}
}
