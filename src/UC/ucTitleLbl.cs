/*
 * Shows a bold title label that fills the control. Its text comes from Bind_Text, and its look
 * comes from the control's Appearance when it loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace selvalin.UC
{
    /// <summary>
    /// 화면 제목 표시줄: 배경색(Appearance.BackColor) 위에 Bind_Text 를 굵게 표시
    /// </summary>
    public partial class ucTitleLbl : DevExpress.XtraEditors.XtraUserControl
    {
        private Label lbl_title;

        public ucTitleLbl()
        {
            this.lbl_title = new Label();
            this.SuspendLayout();
            this.lbl_title.Dock = DockStyle.Fill;
            this.lbl_title.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_title.Font = new Font("굴림", 9F, FontStyle.Bold);
            // Transparent, so the control's own back color shows behind the text.
            this.lbl_title.BackColor = Color.Transparent;
            this.lbl_title.Name = "lbl_title";
            this.Controls.Add(this.lbl_title);
            this.Name = "ucTitleLbl";
            this.Size = new Size(200, 14);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 표시할 제목
        /// </summary>
        public string Bind_Text
        {
            get { return this.lbl_title.Text; }
            set { this.lbl_title.Text = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // This runs at load rather than in the constructor, so Appearance values set after
            // construction are in place. The label font changes only when the appearance uses its
            // font and has one; otherwise the 9-point bold default stays.
            this.Appearance.ApplyTo(this);
            if (this.Appearance.Options.UseFont && this.Appearance.Font != null)
                this.lbl_title.Font = this.Appearance.Font;
            base.OnLoad(e);
        }
    }
}
