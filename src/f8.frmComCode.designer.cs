using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using selvalin.UC;

namespace selvalin
{
    partial class frmComCode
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

        #region Windows 폼 디자이너에서 생성한 코드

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
            this.colCodeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeNM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseYN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            this.btn_comcode_del = new DevExpress.XtraEditors.SimpleButton();
            this.btn_comcode_mod = new DevExpress.XtraEditors.SimpleButton();
            this.btn_comcode_add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridMain);
            this.groupControl1.Location = new System.Drawing.Point(8, 32);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(513, 149);
            this.groupControl1.TabIndex = 8;
            // 
            // gridMain
            // 
            this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMain.Location = new System.Drawing.Point(6, 6);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(501, 137);
            this.gridMain.TabIndex = 1;
            this.gridMain.TabStop = false;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNum,
            this.colCodeID,
            this.colCodeNM,
            this.colSort,
            this.colUseYN});
            this.gviewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsBehavior.ReadOnly = true;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.OptionsView.ShowIndicator = false;
            this.gviewMain.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gviewMain_RowClick);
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
            // colCodeID
            // 
            this.colCodeID.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colCodeID.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCodeID.AppearanceCell.Options.UseFont = true;
            this.colCodeID.AppearanceCell.Options.UseForeColor = true;
            this.colCodeID.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeID.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colCodeID.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCodeID.AppearanceHeader.Options.UseFont = true;
            this.colCodeID.AppearanceHeader.Options.UseForeColor = true;
            this.colCodeID.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodeID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeID.Caption = "코드";
            this.colCodeID.FieldName = "code_id";
            this.colCodeID.Name = "colCodeID";
            this.colCodeID.OptionsColumn.AllowEdit = false;
            this.colCodeID.OptionsColumn.AllowFocus = false;
            this.colCodeID.Visible = true;
            this.colCodeID.VisibleIndex = 0;
            this.colCodeID.Width = 182;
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
            this.colCodeNM.Caption = "명칭";
            this.colCodeNM.FieldName = "code_nm1";
            this.colCodeNM.Name = "colCodeNM";
            this.colCodeNM.OptionsColumn.AllowEdit = false;
            this.colCodeNM.OptionsColumn.AllowFocus = false;
            this.colCodeNM.Visible = true;
            this.colCodeNM.VisibleIndex = 1;
            this.colCodeNM.Width = 256;
            // 
            // colSort
            // 
            this.colSort.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colSort.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colSort.AppearanceCell.Options.UseFont = true;
            this.colSort.AppearanceCell.Options.UseForeColor = true;
            this.colSort.AppearanceCell.Options.UseTextOptions = true;
            this.colSort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSort.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colSort.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colSort.AppearanceHeader.Options.UseFont = true;
            this.colSort.AppearanceHeader.Options.UseForeColor = true;
            this.colSort.AppearanceHeader.Options.UseTextOptions = true;
            this.colSort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSort.Caption = "정렬순서";
            this.colSort.FieldName = "sort";
            this.colSort.Name = "colSort";
            this.colSort.OptionsColumn.AllowEdit = false;
            this.colSort.OptionsColumn.AllowFocus = false;
            this.colSort.Visible = true;
            this.colSort.VisibleIndex = 2;
            this.colSort.Width = 70;
            // 
            // colUseYN
            // 
            this.colUseYN.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colUseYN.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colUseYN.AppearanceCell.Options.UseFont = true;
            this.colUseYN.AppearanceCell.Options.UseForeColor = true;
            this.colUseYN.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colUseYN.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colUseYN.AppearanceHeader.Options.UseFont = true;
            this.colUseYN.AppearanceHeader.Options.UseForeColor = true;
            this.colUseYN.AppearanceHeader.Options.UseTextOptions = true;
            this.colUseYN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUseYN.Caption = "사용유무";
            this.colUseYN.FieldName = "useyn";
            this.colUseYN.Name = "colUseYN";
            this.colUseYN.OptionsColumn.AllowEdit = false;
            this.colUseYN.OptionsColumn.AllowFocus = false;
            this.colUseYN.Width = 73;
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "목록";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 16);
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
            this.btn_comcode_del.Location = new System.Drawing.Point(486, 8);
            this.btn_comcode_del.Name = "btn_comcode_del";
            this.btn_comcode_del.Size = new System.Drawing.Size(35, 20);
            this.btn_comcode_del.TabIndex = 173;
            this.btn_comcode_del.Text = "삭제";
            this.btn_comcode_del.Click += new System.EventHandler(this.btn_comcode_del_Click);
            // 
            // btn_comcode_mod
            // 
            this.btn_comcode_mod.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_comcode_mod.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_comcode_mod.Appearance.Options.UseFont = true;
            this.btn_comcode_mod.Appearance.Options.UseForeColor = true;
            this.btn_comcode_mod.Location = new System.Drawing.Point(445, 8);
            this.btn_comcode_mod.Name = "btn_comcode_mod";
            this.btn_comcode_mod.Size = new System.Drawing.Size(35, 20);
            this.btn_comcode_mod.TabIndex = 172;
            this.btn_comcode_mod.Text = "수정";
            this.btn_comcode_mod.Click += new System.EventHandler(this.btn_comcode_mod_Click);
            // 
            // btn_comcode_add
            // 
            this.btn_comcode_add.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_comcode_add.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_comcode_add.Appearance.Options.UseFont = true;
            this.btn_comcode_add.Appearance.Options.UseForeColor = true;
            this.btn_comcode_add.Location = new System.Drawing.Point(404, 8);
            this.btn_comcode_add.Name = "btn_comcode_add";
            this.btn_comcode_add.Size = new System.Drawing.Size(35, 20);
            this.btn_comcode_add.TabIndex = 171;
            this.btn_comcode_add.Text = "추가";
            this.btn_comcode_add.Click += new System.EventHandler(this.btn_comcode_add_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.Appearance.Options.UseFont = true;
            this.btn_ok.Appearance.Options.UseForeColor = true;
            this.btn_ok.Location = new System.Drawing.Point(446, 197);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 25);
            this.btn_ok.TabIndex = 174;
            this.btn_ok.Text = "확인";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frmComCode
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(529, 229);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_comcode_del);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btn_comcode_mod);
            this.Controls.Add(this.ucTitleLbl1);
            this.Controls.Add(this.btn_comcode_add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "공통코드목록";
            this.Load += new System.EventHandler(this.frmComCode_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmComCode_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupControl groupControl1;
        private GridControl gridMain;
        private GridView gviewMain;
        private GridColumn colNum;
        private GridColumn colCodeID;
        private GridColumn colCodeNM;
        private GridColumn colSort;
        private GridColumn colUseYN;
        private ucTitleLbl ucTitleLbl1;
        private SimpleButton btn_comcode_del;
        private SimpleButton btn_comcode_mod;
        private SimpleButton btn_comcode_add;
        private SimpleButton btn_ok;
    }
}
