namespace selvalin
{
    partial class INPUTEmpAttr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_attr = new DevExpress.XtraEditors.LabelControl();
            this.attr_name = new DevExpress.XtraEditors.LookUpEdit();
            this.insert_attr_name = new DevExpress.XtraEditors.TextEdit();
            this.price = new DevExpress.XtraEditors.SpinEdit();
            this.amount = new DevExpress.XtraEditors.SpinEdit();
            this.lbl_apply = new DevExpress.XtraEditors.LabelControl();
            this.apply_recv = new DevExpress.XtraEditors.CheckEdit();
            this.panel_button = new DevExpress.XtraEditors.PanelControl();
            this.btn_insert = new DevExpress.XtraEditors.SimpleButton();
            this.btn_context_menu = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_saveNinsert = new DevExpress.XtraEditors.SimpleButton();
            this.apply_deduct = new DevExpress.XtraEditors.CheckEdit();
            this.panel_info = new DevExpress.XtraEditors.PanelControl();
            this.lbl_family_count = new DevExpress.XtraEditors.LabelControl();
            this.popupContainer = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pbtn_addNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel_amount = new DevExpress.XtraEditors.PanelControl();
            this.lbl_percen = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.attr_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insert_attr_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.apply_recv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_button)).BeginInit();
            this.panel_button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.apply_deduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_info)).BeginInit();
            this.panel_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_amount)).BeginInit();
            this.panel_amount.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_attr
            // 
            this.lbl_attr.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_attr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_attr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_attr.Location = new System.Drawing.Point(28, 23);
            this.lbl_attr.Name = "lbl_attr";
            this.lbl_attr.Size = new System.Drawing.Size(92, 15);
            this.lbl_attr.TabIndex = 0;
            this.lbl_attr.Text = "항목명 : ";
            // 
            // attr_name
            // 
            this.attr_name.Location = new System.Drawing.Point(126, 21);
            this.attr_name.Name = "attr_name";
            this.attr_name.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.attr_name.Properties.Appearance.Options.UseFont = true;
            this.attr_name.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.attr_name.Properties.AppearanceDropDown.Options.UseFont = true;
            this.attr_name.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.attr_name.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.attr_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.attr_name.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("attr_name", "항목명", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("apply_s", "적용여부", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("apply_amount", "적용률", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("price", "기준금액", 100, DevExpress.Utils.FormatType.Custom, "n0", true, DevExpress.Utils.HorzAlignment.Near)});
            this.attr_name.Properties.NullText = "";
            this.attr_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.attr_name.Size = new System.Drawing.Size(150, 18);
            this.attr_name.TabIndex = 2;
            this.attr_name.EditValueChanged += new System.EventHandler(this.attr_name_EditValueChanged);
            // 
            // insert_attr_name
            // 
            this.insert_attr_name.EditValue = "";
            this.insert_attr_name.Location = new System.Drawing.Point(126, 21);
            this.insert_attr_name.Name = "insert_attr_name";
            this.insert_attr_name.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.insert_attr_name.Properties.Appearance.Options.UseFont = true;
            this.insert_attr_name.Properties.MaxLength = 10;
            this.insert_attr_name.Size = new System.Drawing.Size(150, 18);
            this.insert_attr_name.TabIndex = 1;
            // 
            // price
            // 
            this.price.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.price.Location = new System.Drawing.Point(127, 53);
            this.price.Name = "price";
            this.price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.price.Properties.Appearance.Options.UseFont = true;
            this.price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.price.Properties.DisplayFormat.FormatString = "n0";
            this.price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.price.Properties.EditFormat.FormatString = "n0";
            this.price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.price.Properties.Mask.EditMask = "n0";
            this.price.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.price.Size = new System.Drawing.Size(104, 18);
            this.price.TabIndex = 4;
            // 
            // amount
            // 
            this.amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amount.Location = new System.Drawing.Point(0, 0);
            this.amount.Name = "amount";
            this.amount.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.amount.Properties.Appearance.Options.UseFont = true;
            this.amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.amount.Properties.DisplayFormat.FormatString = "n3";
            this.amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.amount.Properties.EditFormat.FormatString = "n3";
            this.amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.amount.Properties.Mask.EditMask = "n3";
            this.amount.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.amount.Size = new System.Drawing.Size(80, 18);
            this.amount.TabIndex = 3;
            this.amount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.amount_EditValueChanging);
            // 
            // lbl_apply
            // 
            this.lbl_apply.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_apply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_apply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_apply.Location = new System.Drawing.Point(28, 55);
            this.lbl_apply.Name = "lbl_apply";
            this.lbl_apply.Size = new System.Drawing.Size(92, 15);
            this.lbl_apply.TabIndex = 7;
            this.lbl_apply.Text = "적용률 / 금액 : ";
            // 
            // apply_recv
            // 
            this.apply_recv.Location = new System.Drawing.Point(105, 75);
            this.apply_recv.Name = "apply_recv";
            this.apply_recv.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.apply_recv.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.apply_recv.Properties.Appearance.Options.UseFont = true;
            this.apply_recv.Properties.Appearance.Options.UseForeColor = true;
            this.apply_recv.Properties.Caption = "공제대상에 포함";
            this.apply_recv.Size = new System.Drawing.Size(145, 19);
            this.apply_recv.TabIndex = 5;
            // 
            // panel_button
            // 
            this.panel_button.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_button.Controls.Add(this.btn_insert);
            this.panel_button.Controls.Add(this.btn_context_menu);
            this.panel_button.Controls.Add(this.btn_close);
            this.panel_button.Controls.Add(this.btn_saveNinsert);
            this.panel_button.Location = new System.Drawing.Point(6, 194);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new System.Drawing.Size(378, 35);
            this.panel_button.TabIndex = 9;
            // 
            // btn_insert
            // 
            this.btn_insert.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_insert.Appearance.Options.UseFont = true;
            this.btn_insert.Location = new System.Drawing.Point(211, 5);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(75, 23);
            this.btn_insert.TabIndex = 8;
            this.btn_insert.Tag = "stop";
            this.btn_insert.Text = "추가";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // btn_context_menu
            // 
            this.btn_context_menu.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_context_menu.Appearance.Options.UseFont = true;
            this.btn_context_menu.Location = new System.Drawing.Point(6, 5);
            this.btn_context_menu.Name = "btn_context_menu";
            this.btn_context_menu.Size = new System.Drawing.Size(75, 23);
            this.btn_context_menu.TabIndex = 10;
            this.btn_context_menu.Text = "관련항목>>";
            this.btn_context_menu.Visible = false;
            this.btn_context_menu.Click += new System.EventHandler(this.btn_context_menu_Click);
            // 
            // btn_close
            // 
            this.btn_close.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_close.Appearance.Options.UseFont = true;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(292, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 9;
            this.btn_close.Text = "취소";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_saveNinsert
            // 
            this.btn_saveNinsert.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_saveNinsert.Appearance.Options.UseFont = true;
            this.btn_saveNinsert.Location = new System.Drawing.Point(106, 5);
            this.btn_saveNinsert.Name = "btn_saveNinsert";
            this.btn_saveNinsert.Size = new System.Drawing.Size(99, 23);
            this.btn_saveNinsert.TabIndex = 7;
            this.btn_saveNinsert.Tag = "continue";
            this.btn_saveNinsert.Text = "저장 후 추가";
            this.btn_saveNinsert.Click += new System.EventHandler(this.btn_saveNinsert_Click);
            // 
            // apply_deduct
            // 
            this.apply_deduct.Location = new System.Drawing.Point(246, 53);
            this.apply_deduct.Name = "apply_deduct";
            this.apply_deduct.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.apply_deduct.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.apply_deduct.Properties.Appearance.Options.UseFont = true;
            this.apply_deduct.Properties.Appearance.Options.UseForeColor = true;
            this.apply_deduct.Properties.Caption = "공제율 적용";
            this.apply_deduct.Size = new System.Drawing.Size(145, 19);
            this.apply_deduct.TabIndex = 6;
            this.apply_deduct.CheckedChanged += new System.EventHandler(this.apply_deduct_CheckedChanged);
            // 
            // panel_info
            // 
            this.panel_info.Controls.Add(this.lbl_family_count);
            this.panel_info.Location = new System.Drawing.Point(6, 100);
            this.panel_info.Name = "panel_info";
            this.panel_info.Size = new System.Drawing.Size(378, 86);
            this.panel_info.TabIndex = 11;
            // 
            // lbl_family_count
            // 
            this.lbl_family_count.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_family_count.Location = new System.Drawing.Point(22, 16);
            this.lbl_family_count.Name = "lbl_family_count";
            this.lbl_family_count.Size = new System.Drawing.Size(90, 12);
            this.lbl_family_count.TabIndex = 0;
            this.lbl_family_count.Text = "부양가족수 : 0명";
            // 
            // popupContainer
            // 
            this.popupContainer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pbtn_addNew)});
            this.popupContainer.Manager = this.barManager;
            this.popupContainer.Name = "popupContainer";
            // 
            // pbtn_addNew
            // 
            this.pbtn_addNew.Caption = "새 항목 추가";
            this.pbtn_addNew.Id = 2;
            this.pbtn_addNew.Name = "pbtn_addNew";
            this.pbtn_addNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pbtn_addNew_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.pbtn_addNew});
            this.barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 239);
            this.barDockControlBottom.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 239);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(390, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 239);
            // 
            // panel_amount
            // 
            this.panel_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_amount.Controls.Add(this.lbl_percen);
            this.panel_amount.Controls.Add(this.amount);
            this.panel_amount.Location = new System.Drawing.Point(127, 53);
            this.panel_amount.Name = "panel_amount";
            this.panel_amount.Size = new System.Drawing.Size(104, 18);
            this.panel_amount.TabIndex = 16;
            // 
            // lbl_percen
            // 
            this.lbl_percen.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_percen.Location = new System.Drawing.Point(81, 3);
            this.lbl_percen.Name = "lbl_percen";
            this.lbl_percen.Size = new System.Drawing.Size(10, 12);
            this.lbl_percen.TabIndex = 4;
            this.lbl_percen.Text = "%";
            // 
            // INPUTEmpAttr
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 239);
            this.Controls.Add(this.panel_amount);
            this.Controls.Add(this.panel_info);
            this.Controls.Add(this.apply_deduct);
            this.Controls.Add(this.panel_button);
            this.Controls.Add(this.apply_recv);
            this.Controls.Add(this.lbl_apply);
            this.Controls.Add(this.price);
            this.Controls.Add(this.insert_attr_name);
            this.Controls.Add(this.attr_name);
            this.Controls.Add(this.lbl_attr);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTEmpAttr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "기초항목";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.INPUTEmpAttr_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.attr_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insert_attr_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.apply_recv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_button)).EndInit();
            this.panel_button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.apply_deduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_info)).EndInit();
            this.panel_info.ResumeLayout(false);
            this.panel_info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_amount)).EndInit();
            this.panel_amount.ResumeLayout(false);
            this.panel_amount.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_attr;
        private DevExpress.XtraEditors.LookUpEdit attr_name;
        private DevExpress.XtraEditors.TextEdit insert_attr_name;
        private DevExpress.XtraEditors.SpinEdit price;
        private DevExpress.XtraEditors.SpinEdit amount;
        private DevExpress.XtraEditors.LabelControl lbl_apply;
        private DevExpress.XtraEditors.CheckEdit apply_recv;
        private DevExpress.XtraEditors.PanelControl panel_button;
        private DevExpress.XtraEditors.CheckEdit apply_deduct;
        private DevExpress.XtraEditors.SimpleButton btn_insert;
        private DevExpress.XtraEditors.SimpleButton btn_context_menu;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_saveNinsert;
        private DevExpress.XtraEditors.PanelControl panel_info;
        private DevExpress.XtraBars.PopupMenu popupContainer;
        private DevExpress.XtraBars.BarLargeButtonItem pbtn_addNew;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl lbl_family_count;
        private DevExpress.XtraEditors.PanelControl panel_amount;
        private DevExpress.XtraEditors.LabelControl lbl_percen;
    }
}
