namespace selvalin
{
    partial class frmPunit
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeNM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            this.btn_comcode_del = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridMain);
            this.groupControl1.Location = new System.Drawing.Point(8, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(132, 149);
            this.groupControl1.TabIndex = 8;
            // 
            // gridMain
            // 
            this.gridMain.Location = new System.Drawing.Point(6, 6);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(120, 137);
            this.gridMain.TabIndex = 1;
            this.gridMain.TabStop = false;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNum,
            this.colCodeNM});
            this.gviewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsBehavior.ReadOnly = true;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.OptionsView.ShowIndicator = false;
            // 
            // colNum
            // 
            this.colNum.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colNum.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colNum.AppearanceCell.Options.UseFont = true;
            this.colNum.AppearanceCell.Options.UseForeColor = true;
            this.colNum.AppearanceCell.Options.UseTextOptions = true;
            this.colNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNum.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colNum.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colNum.AppearanceHeader.Options.UseFont = true;
            this.colNum.AppearanceHeader.Options.UseForeColor = true;
            this.colNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNum.Caption = "번호";
            this.colNum.FieldName = "num";
            this.colNum.Name = "colNum";
            this.colNum.Width = 50;
            // 
            // colCodeNM
            // 
            this.colCodeNM.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colCodeNM.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCodeNM.AppearanceCell.Options.UseFont = true;
            this.colCodeNM.AppearanceCell.Options.UseForeColor = true;
            this.colCodeNM.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colCodeNM.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCodeNM.AppearanceHeader.Options.UseFont = true;
            this.colCodeNM.AppearanceHeader.Options.UseForeColor = true;
            this.colCodeNM.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodeNM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeNM.Caption = "재고단위";
            this.colCodeNM.FieldName = "punit_name";
            this.colCodeNM.Name = "colCodeNM";
            this.colCodeNM.OptionsColumn.AllowEdit = false;
            this.colCodeNM.OptionsColumn.AllowFocus = false;
            this.colCodeNM.Visible = true;
            this.colCodeNM.VisibleIndex = 0;
            this.colCodeNM.Width = 125;
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "목록";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 8);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(200, 12);
            this.ucTitleLbl1.TabIndex = 7;
            // 
            // btn_comcode_del
            // 
            this.btn_comcode_del.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_comcode_del.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_comcode_del.Appearance.Options.UseFont = true;
            this.btn_comcode_del.Appearance.Options.UseForeColor = true;
            this.btn_comcode_del.Location = new System.Drawing.Point(65, 189);
            this.btn_comcode_del.Name = "btn_comcode_del";
            this.btn_comcode_del.Size = new System.Drawing.Size(75, 25);
            this.btn_comcode_del.TabIndex = 173;
            this.btn_comcode_del.Text = "삭제";
            this.btn_comcode_del.Click += new System.EventHandler(this.btn_comcode_del_Click);
            // 
            // frmPunit
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(148, 221);
            this.Controls.Add(this.btn_comcode_del);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ucTitleLbl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPunit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "재고단위목록";
            this.Load += new System.EventHandler(this.frmPunit_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPunit_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private UC.ucTitleLbl ucTitleLbl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeNM;
        private DevExpress.XtraEditors.SimpleButton btn_comcode_del;
    }
}
