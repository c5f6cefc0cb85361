/*
 * Borderless, topmost splash window that stretches an embedded loading image over its whole area
 * and draws three lines of white text on it, the last being the title given to the constructor;
 * nothing in the form closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data;
using System.IO;

namespace selvalin
{
	/// <summary>
	/// LOADING에 대한 요약 설명입니다.
	/// </summary>
	public class LOADING : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Drawn as the third text line by pictureBox1_Paint; set once at construction.
		/// </summary>
		private string title;

		public LOADING(string title)
		{
			this.title=title;

			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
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

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOADING));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::selvalin.Properties.Resources.loading;
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox1.Dock = DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(448, 322);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
			// 
			// LOADING
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(448, 322);
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LOADING";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "loading";
			this.Load += new System.EventHandler(this.LOADING_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Shows the form and runs DoEvents so pending paint messages are handled, letting the
		/// image and text appear before control returns to the code that opened it.
		/// </summary>
		private void LOADING_Load(object sender, System.EventArgs e)
		{
			this.TopMost=true;
			this.Show();
			
			Application.DoEvents();
		}


		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Text is drawn at x 15 and y 220, 240 and 260, twenty pixels apart, over the
			// stretched image.
			Brush br = new SolidBrush(Color.White);
			Font ft=new Font("굴림",9);

			//그리기 품질
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			e.Graphics.DrawString("클라우드", ft, br, 15, 220);
			e.Graphics.DrawString("Loading....", ft, br, 15, 240);
			e.Graphics.DrawString(title, ft, br, 15, 260);
		}
		/// <summary>
		/// Appends a timestamped row to err.log by reading the XML log into a DataSet, adding the
		/// log table and list column if absent, and rewriting the file; failures are ignored.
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
	}
}
