namespace selvalin
{
    /// <summary>
    /// INPUTMEMO에 대한 요약 설명입니다.
    /// </summary>
    partial class INPUTMEMO
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.Container components;

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton Button_ok;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit Textbox_one_memo;
        private DevExpress.XtraEditors.MemoEdit Textbox_memo;
        
        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고 그렇지 않으면 false입니다.</param>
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

        #region Windows Form 디자이너 생성 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Textbox_memo = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_one_memo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_one_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "거래에 대한 메모 사항을 입력해주세요.";
            // 
            // Button_ok
            // 
            this.Button_ok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_ok.Location = new System.Drawing.Point(136, 160);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(75, 25);
            this.Button_ok.TabIndex = 3;
            this.Button_ok.Text = "저 장(&S)";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_cancel.Location = new System.Drawing.Point(217, 160);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 4;
            this.Button_cancel.Text = "취 소(Esc)";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // tabControl1
            // 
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
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(302, 152);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Textbox_memo);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Font = new System.Drawing.Font("굴림", 9F);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(300, 120);
            this.tabPage1.Text = "메모";
            // 
            // Textbox_memo
            // 
            this.Textbox_memo.Location = new System.Drawing.Point(8, 24);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_memo.Properties.MaxLength = 300;
            this.Textbox_memo.Size = new System.Drawing.Size(284, 88);
            this.Textbox_memo.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.Textbox_one_memo);
            this.tabPage2.Font = new System.Drawing.Font("굴림", 9F);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(300, 120);
            this.tabPage2.Text = "거래명세서 한줄메모";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(260, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "거래명세서에 표시될 메모사항을 입력해 주세요.";
            // 
            // Textbox_one_memo
            // 
            this.Textbox_one_memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_one_memo.Location = new System.Drawing.Point(8, 24);
            this.Textbox_one_memo.Name = "Textbox_one_memo";
            this.Textbox_one_memo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_one_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_one_memo.Properties.MaxLength = 50;
            this.Textbox_one_memo.Size = new System.Drawing.Size(284, 18);
            this.Textbox_one_memo.TabIndex = 0;
            // 
            // INPUTMEMO
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(302, 194);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTMEMO";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUTMEMO";
            this.Activated += new System.EventHandler(this.INPUTMEMO_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTMEMO_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTMEMO_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_one_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
