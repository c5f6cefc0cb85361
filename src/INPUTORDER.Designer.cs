using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using DevExpress.XtraReports.UI;
using excel = Microsoft.Office.Interop.Excel;

namespace selvalin
{
    public partial class INPUTORDER : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the dialog's layout; KeyPreview lets the form's KeyUp handler see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTORDER));
            i2 = new System.Windows.Forms.ImageList(components);
            Button_save = new DevExpress.XtraEditors.SimpleButton();
            Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            Textbox_title = new DevExpress.XtraEditors.TextEdit();
            Textbox_user = new DevExpress.XtraEditors.TextEdit();
            Button_search_user = new DevExpress.XtraEditors.SimpleButton();
            Combobox_bamount = new DevExpress.XtraEditors.ComboBoxEdit();
            label5 = new DevExpress.XtraEditors.LabelControl();
            label4 = new DevExpress.XtraEditors.LabelControl();
            Textbox_office = new DevExpress.XtraEditors.TextEdit();
            dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            label3 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            Button_search_office = new DevExpress.XtraEditors.SimpleButton();
            label30 = new DevExpress.XtraEditors.LabelControl();
            label31 = new DevExpress.XtraEditors.LabelControl();
            Textbox_baamount = new DevExpress.XtraEditors.TextEdit();
            Contexmenu_product = new System.Windows.Forms.ContextMenu();
            Item_product_add = new System.Windows.Forms.MenuItem();
            Item_product_fix = new System.Windows.Forms.MenuItem();
            Item_product_del = new System.Windows.Forms.MenuItem();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            Datetime_enddate = new DevExpress.XtraEditors.DateEdit();
            Datetime_validate = new DevExpress.XtraEditors.DateEdit();
            Textbox_etcorder = new DevExpress.XtraEditors.TextEdit();
            label25 = new DevExpress.XtraEditors.LabelControl();
            label15 = new DevExpress.XtraEditors.LabelControl();
            label12 = new DevExpress.XtraEditors.LabelControl();
            Textbox_bproduct_price = new DevExpress.XtraEditors.LabelControl();
            Textbox_sale_price = new DevExpress.XtraEditors.TextEdit();
            Textbox_amount = new DevExpress.XtraEditors.LabelControl();
            Textbox_bsupply_price = new DevExpress.XtraEditors.LabelControl();
            label10 = new DevExpress.XtraEditors.LabelControl();
            label7 = new DevExpress.XtraEditors.LabelControl();
            label6 = new DevExpress.XtraEditors.LabelControl();
            label13 = new DevExpress.XtraEditors.LabelControl();
            label11 = new DevExpress.XtraEditors.LabelControl();
            label8 = new DevExpress.XtraEditors.LabelControl();
            Textbox_betc_price = new DevExpress.XtraEditors.TextEdit();
            Textbox_bprice = new DevExpress.XtraEditors.LabelControl();
            imageList1 = new System.Windows.Forms.ImageList(components);
            Button_savego = new DevExpress.XtraEditors.SimpleButton();
            Listbox_user = new System.Windows.Forms.ListBox();
            Listbox_office = new System.Windows.Forms.ListBox();
            panel3 = new DevExpress.XtraEditors.PanelControl();
            Textbox_manager = new DevExpress.XtraEditors.TextEdit();
            label28 = new DevExpress.XtraEditors.LabelControl();
            panel9 = new DevExpress.XtraEditors.PanelControl();
            panel6 = new DevExpress.XtraEditors.PanelControl();
            panel11 = new DevExpress.XtraEditors.PanelControl();
            label16 = new DevExpress.XtraEditors.LabelControl();
            label18 = new DevExpress.XtraEditors.LabelControl();
            panel12 = new DevExpress.XtraEditors.PanelControl();
            label22 = new DevExpress.XtraEditors.LabelControl();
            label23 = new DevExpress.XtraEditors.LabelControl();
            panel13 = new DevExpress.XtraEditors.PanelControl();
            Textbox_order_memo = new DevExpress.XtraEditors.MemoEdit();
            label34 = new DevExpress.XtraEditors.LabelControl();
            label38 = new DevExpress.XtraEditors.LabelControl();
            panel15 = new DevExpress.XtraEditors.PanelControl();
            check_validate = new DevExpress.XtraEditors.CheckEdit();
            check_enddate = new DevExpress.XtraEditors.CheckEdit();
            Label_product = new DevExpress.XtraEditors.LabelControl();
            Panel_wait = new DevExpress.XtraEditors.PanelControl();
            Link_del = new DevExpress.XtraEditors.SimpleButton();
            Link_fix = new DevExpress.XtraEditors.SimpleButton();
            Link_add = new DevExpress.XtraEditors.SimpleButton();
            Linklabel_print2 = new DevExpress.XtraEditors.SimpleButton();
            Linklabel_print = new DevExpress.XtraEditors.SimpleButton();
            Linklabel_move = new DevExpress.XtraEditors.SimpleButton();
            gridMain = new DevExpress.XtraGrid.GridControl();
            gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            columnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            columnVender = new DevExpress.XtraGrid.Columns.GridColumn();
            columnUser = new DevExpress.XtraGrid.Columns.GridColumn();
            columnTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            columnPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            columnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            columnPnum = new DevExpress.XtraGrid.Columns.GridColumn();
            ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            ucTitleLbl2 = new selvalin.UC.ucTitleLbl();
            ucTitleLbl3 = new selvalin.UC.ucTitleLbl();
            ucTitleLbl4 = new selvalin.UC.ucTitleLbl();
            ucTitleLbl5 = new selvalin.UC.ucTitleLbl();
            ucTitleLbl6 = new selvalin.UC.ucTitleLbl();
            ((System.ComponentModel.ISupportInitialize)(Textbox_title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_user.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Combobox_bamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_office.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateTimePicker1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_baamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_enddate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_enddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_validate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_validate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_etcorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_sale_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_betc_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panel3)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_manager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panel9)).BeginInit();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panel6)).BeginInit();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panel11)).BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panel12)).BeginInit();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panel13)).BeginInit();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_order_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panel15)).BeginInit();
            panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(check_validate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(check_enddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gviewMain)).BeginInit();
            SuspendLayout();
            // 
            // i2
            // 
            i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            i2.TransparentColor = System.Drawing.Color.Transparent;
            i2.Images.SetKeyName(0, "");
            // 
            // Button_save
            // 
            Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_save.Appearance.Options.UseFont = true;
            Button_save.Appearance.Options.UseForeColor = true;
            Button_save.Location = new System.Drawing.Point(465, 501);
            Button_save.Name = "Button_save";
            Button_save.Size = new System.Drawing.Size(75, 25);
            Button_save.TabIndex = 21;
            Button_save.Text = "저 장";
            Button_save.Click += new System.EventHandler(Button_save_Click);
            // 
            // Button_cancel
            // 
            Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_cancel.Appearance.Options.UseFont = true;
            Button_cancel.Appearance.Options.UseForeColor = true;
            Button_cancel.Location = new System.Drawing.Point(545, 501);
            Button_cancel.Name = "Button_cancel";
            Button_cancel.Size = new System.Drawing.Size(75, 25);
            Button_cancel.TabIndex = 22;
            Button_cancel.Text = "취소";
            Button_cancel.Click += new System.EventHandler(Button_cancel_Click);
            // 
            // Textbox_title
            // 
            Textbox_title.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_title.Location = new System.Drawing.Point(45, 46);
            Textbox_title.Name = "Textbox_title";
            Textbox_title.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_title.Properties.Appearance.Options.UseFont = true;
            Textbox_title.Properties.MaxLength = 50;
            Textbox_title.Size = new System.Drawing.Size(266, 18);
            Textbox_title.TabIndex = 9;
            Textbox_title.KeyUp += new System.Windows.Forms.KeyEventHandler(Textbox_title_KeyUp);
            // 
            // Textbox_user
            // 
            Textbox_user.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_user.Location = new System.Drawing.Point(321, 22);
            Textbox_user.Name = "Textbox_user";
            Textbox_user.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_user.Properties.Appearance.Options.UseFont = true;
            Textbox_user.Properties.MaxLength = 10;
            Textbox_user.Size = new System.Drawing.Size(100, 18);
            Textbox_user.TabIndex = 4;
            Textbox_user.KeyUp += new System.Windows.Forms.KeyEventHandler(Textbox_user_KeyUp);
            Textbox_user.Leave += new System.EventHandler(Textbox_user_Leave);
            // 
            // Button_search_user
            // 
            Button_search_user.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_search_user.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_search_user.Appearance.Options.UseFont = true;
            Button_search_user.Appearance.Options.UseForeColor = true;
            Button_search_user.Location = new System.Drawing.Point(426, 20);
            Button_search_user.Name = "Button_search_user";
            Button_search_user.Size = new System.Drawing.Size(20, 22);
            Button_search_user.TabIndex = 6;
            Button_search_user.Text = "...";
            Button_search_user.Click += new System.EventHandler(Button_search_user_Click);
            Button_search_user.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Button_search_user_KeyPress);
            // 
            // Combobox_bamount
            // 
            Combobox_bamount.Location = new System.Drawing.Point(456, 22);
            Combobox_bamount.Name = "Combobox_bamount";
            Combobox_bamount.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Combobox_bamount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combobox_bamount.Properties.Appearance.Options.UseFont = true;
            Combobox_bamount.Properties.Appearance.Options.UseForeColor = true;
            Combobox_bamount.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            Combobox_bamount.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combobox_bamount.Properties.AppearanceDropDown.Options.UseFont = true;
            Combobox_bamount.Properties.AppearanceDropDown.Options.UseForeColor = true;
            Combobox_bamount.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            Combobox_bamount.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combobox_bamount.Properties.AppearanceFocused.Options.UseFont = true;
            Combobox_bamount.Properties.AppearanceFocused.Options.UseForeColor = true;
            Combobox_bamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Combobox_bamount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            Combobox_bamount.Size = new System.Drawing.Size(90, 18);
            Combobox_bamount.TabIndex = 7;
            Combobox_bamount.SelectedIndexChanged += new System.EventHandler(Combobox_bamount_SelectedIndexChanged);
            Combobox_bamount.KeyUp += new System.Windows.Forms.KeyEventHandler(Combobox_bamount_KeyUp);
            // 
            // label5
            // 
            label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label5.Location = new System.Drawing.Point(456, 6);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(52, 12);
            label5.TabIndex = 7;
            label5.Text = "부가세율:";
            // 
            // label4
            // 
            label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label4.Location = new System.Drawing.Point(321, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(70, 12);
            label4.TabIndex = 4;
            label4.Text = "담당사원(&U):";
            // 
            // Textbox_office
            // 
            Textbox_office.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_office.Location = new System.Drawing.Point(146, 22);
            Textbox_office.Name = "Textbox_office";
            Textbox_office.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_office.Properties.Appearance.Options.UseFont = true;
            Textbox_office.Properties.MaxLength = 30;
            Textbox_office.Size = new System.Drawing.Size(140, 18);
            Textbox_office.TabIndex = 1;
            Textbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(Textbox_office_KeyUp);
            Textbox_office.Leave += new System.EventHandler(Textbox_office_Leave);
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            dateTimePicker1.Location = new System.Drawing.Point(6, 22);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Properties.AllowMouseWheel = false;
            dateTimePicker1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            dateTimePicker1.Properties.Appearance.Options.UseFont = true;
            dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dateTimePicker1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dateTimePicker1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            dateTimePicker1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dateTimePicker1.Size = new System.Drawing.Size(130, 18);
            dateTimePicker1.TabIndex = 0;
            dateTimePicker1.EditValueChanged += new System.EventHandler(dateTimePicker1_ValueChanged);
            dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(dateTimePicker1_KeyUp);
            // 
            // label3
            // 
            label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label3.Location = new System.Drawing.Point(146, 6);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(83, 12);
            label3.TabIndex = 1;
            label3.Text = "대상거래처(&O):";
            // 
            // label2
            // 
            label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label2.Location = new System.Drawing.Point(6, 6);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 12);
            label2.TabIndex = 0;
            label2.Text = "견적일자:";
            // 
            // Button_search_office
            // 
            Button_search_office.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_search_office.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_search_office.Appearance.Options.UseFont = true;
            Button_search_office.Appearance.Options.UseForeColor = true;
            Button_search_office.Location = new System.Drawing.Point(291, 20);
            Button_search_office.Name = "Button_search_office";
            Button_search_office.Size = new System.Drawing.Size(20, 22);
            Button_search_office.TabIndex = 3;
            Button_search_office.Text = "...";
            Button_search_office.Click += new System.EventHandler(Button_search_office_Click);
            Button_search_office.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Button_search_office_KeyPress);
            // 
            // label30
            // 
            label30.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label30.Location = new System.Drawing.Point(6, 49);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(36, 12);
            label30.TabIndex = 131;
            label30.Text = "건  명:";
            // 
            // label31
            // 
            label31.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label31.Location = new System.Drawing.Point(584, 25);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(10, 12);
            label31.TabIndex = 131;
            label31.Text = "%";
            // 
            // Textbox_baamount
            // 
            Textbox_baamount.EditValue = "10";
            Textbox_baamount.Location = new System.Drawing.Point(551, 22);
            Textbox_baamount.Name = "Textbox_baamount";
            Textbox_baamount.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_baamount.Properties.Appearance.Options.UseFont = true;
            Textbox_baamount.Properties.Appearance.Options.UseTextOptions = true;
            Textbox_baamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Textbox_baamount.Properties.MaxLength = 4;
            Textbox_baamount.Size = new System.Drawing.Size(30, 18);
            Textbox_baamount.TabIndex = 8;
            Textbox_baamount.KeyUp += new System.Windows.Forms.KeyEventHandler(Textbox_baamount_KeyUp);
            Textbox_baamount.Leave += new System.EventHandler(Textbox_baamount_Leave);
            // 
            // Contexmenu_product
            // 
            Contexmenu_product.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                Item_product_add,
                Item_product_fix,
                Item_product_del});
            // 
            // Item_product_add
            // 
            Item_product_add.Index = 0;
            Item_product_add.Text = "새로운 상품 추가";
            Item_product_add.Click += new System.EventHandler(Item_product_add_Click);
            // 
            // Item_product_fix
            // 
            Item_product_fix.Index = 1;
            Item_product_fix.Text = "선택된 상품 변경";
            Item_product_fix.Click += new System.EventHandler(Item_product_fix_Click);
            // 
            // Item_product_del
            // 
            Item_product_del.Index = 2;
            Item_product_del.Text = "선택된 상품 삭제";
            Item_product_del.Click += new System.EventHandler(Item_product_del_Click_1);
            // 
            // Datetime_enddate
            // 
            Datetime_enddate.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            Datetime_enddate.Location = new System.Drawing.Point(6, 22);
            Datetime_enddate.Name = "Datetime_enddate";
            Datetime_enddate.Properties.AllowMouseWheel = false;
            Datetime_enddate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Datetime_enddate.Properties.Appearance.Options.UseFont = true;
            Datetime_enddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Datetime_enddate.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_enddate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_enddate.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_enddate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_enddate.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            Datetime_enddate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            Datetime_enddate.Size = new System.Drawing.Size(130, 18);
            Datetime_enddate.TabIndex = 17;
            Datetime_enddate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Datetime_enddate_KeyPress);
            // 
            // Datetime_validate
            // 
            Datetime_validate.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            Datetime_validate.Location = new System.Drawing.Point(146, 22);
            Datetime_validate.Name = "Datetime_validate";
            Datetime_validate.Properties.AllowMouseWheel = false;
            Datetime_validate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Datetime_validate.Properties.Appearance.Options.UseFont = true;
            Datetime_validate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Datetime_validate.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_validate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_validate.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_validate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_validate.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            Datetime_validate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            Datetime_validate.Size = new System.Drawing.Size(130, 18);
            Datetime_validate.TabIndex = 18;
            Datetime_validate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Datetime_validate_KeyPress);
            // 
            // Textbox_etcorder
            // 
            Textbox_etcorder.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_etcorder.Location = new System.Drawing.Point(286, 22);
            Textbox_etcorder.Name = "Textbox_etcorder";
            Textbox_etcorder.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_etcorder.Properties.Appearance.Options.UseFont = true;
            Textbox_etcorder.Properties.MaxLength = 90;
            Textbox_etcorder.Size = new System.Drawing.Size(320, 18);
            Textbox_etcorder.TabIndex = 19;
            Textbox_etcorder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Textbox_etcorder_KeyPress);
            // 
            // label25
            // 
            label25.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label25.Location = new System.Drawing.Point(286, 6);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(52, 12);
            label25.TabIndex = 131;
            label25.Text = "기타조건:";
            // 
            // label15
            // 
            label15.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label15.Location = new System.Drawing.Point(164, 6);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(52, 12);
            label15.TabIndex = 130;
            label15.Text = "유효일자:";
            // 
            // label12
            // 
            label12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label12.Location = new System.Drawing.Point(25, 6);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(52, 12);
            label12.TabIndex = 129;
            label12.Text = "납기일자:";
            // 
            // Textbox_bproduct_price
            // 
            Textbox_bproduct_price.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_bproduct_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Textbox_bproduct_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            Textbox_bproduct_price.Location = new System.Drawing.Point(74, 6);
            Textbox_bproduct_price.Name = "Textbox_bproduct_price";
            Textbox_bproduct_price.Size = new System.Drawing.Size(86, 14);
            Textbox_bproduct_price.TabIndex = 105;
            Textbox_bproduct_price.Text = "0";
            // 
            // Textbox_sale_price
            // 
            Textbox_sale_price.EditValue = "0";
            Textbox_sale_price.ImeMode = System.Windows.Forms.ImeMode.Disable;
            Textbox_sale_price.Location = new System.Drawing.Point(74, 48);
            Textbox_sale_price.Name = "Textbox_sale_price";
            Textbox_sale_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_sale_price.Properties.Appearance.Options.UseFont = true;
            Textbox_sale_price.Properties.Appearance.Options.UseTextOptions = true;
            Textbox_sale_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Textbox_sale_price.Properties.MaxLength = 10;
            Textbox_sale_price.Size = new System.Drawing.Size(89, 18);
            Textbox_sale_price.TabIndex = 14;
            Textbox_sale_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Textbox_sale_price_KeyPress);
            Textbox_sale_price.Leave += new System.EventHandler(Textbox_sale_price_Leave);
            // 
            // Textbox_amount
            // 
            Textbox_amount.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Textbox_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            Textbox_amount.Location = new System.Drawing.Point(74, 29);
            Textbox_amount.Name = "Textbox_amount";
            Textbox_amount.Size = new System.Drawing.Size(86, 14);
            Textbox_amount.TabIndex = 3;
            Textbox_amount.Text = "0";
            // 
            // Textbox_bsupply_price
            // 
            Textbox_bsupply_price.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_bsupply_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Textbox_bsupply_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            Textbox_bsupply_price.Location = new System.Drawing.Point(74, 7);
            Textbox_bsupply_price.Name = "Textbox_bsupply_price";
            Textbox_bsupply_price.Size = new System.Drawing.Size(86, 14);
            Textbox_bsupply_price.TabIndex = 2;
            Textbox_bsupply_price.Text = "0";
            // 
            // label10
            // 
            label10.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label10.Location = new System.Drawing.Point(6, 51);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(60, 12);
            label10.TabIndex = 4;
            label10.Text = "할인액(-):";
            // 
            // label7
            // 
            label7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label7.Location = new System.Drawing.Point(6, 30);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(60, 12);
            label7.TabIndex = 1;
            label7.Text = "세액:";
            // 
            // label6
            // 
            label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label6.Location = new System.Drawing.Point(6, 9);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(60, 12);
            label6.TabIndex = 0;
            label6.Text = "공급가액:";
            // 
            // label13
            // 
            label13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label13.Location = new System.Drawing.Point(6, 6);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(60, 12);
            label13.TabIndex = 10;
            label13.Text = "상품대금:";
            // 
            // label11
            // 
            label11.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label11.Location = new System.Drawing.Point(6, 6);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(60, 12);
            label11.TabIndex = 128;
            label11.Text = "총금액:";
            // 
            // label8
            // 
            label8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label8.Location = new System.Drawing.Point(6, 9);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(60, 12);
            label8.TabIndex = 127;
            label8.Text = "운송비:";
            // 
            // Textbox_betc_price
            // 
            Textbox_betc_price.EditValue = "0";
            Textbox_betc_price.Location = new System.Drawing.Point(74, 6);
            Textbox_betc_price.Name = "Textbox_betc_price";
            Textbox_betc_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_betc_price.Properties.Appearance.Options.UseFont = true;
            Textbox_betc_price.Properties.Appearance.Options.UseTextOptions = true;
            Textbox_betc_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Textbox_betc_price.Properties.MaxLength = 10;
            Textbox_betc_price.Size = new System.Drawing.Size(89, 18);
            Textbox_betc_price.TabIndex = 15;
            Textbox_betc_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Textbox_betc_price_KeyPress_1);
            Textbox_betc_price.Leave += new System.EventHandler(Textbox_betc_price_Leave_1);
            // 
            // Textbox_bprice
            // 
            Textbox_bprice.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_bprice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Textbox_bprice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            Textbox_bprice.Location = new System.Drawing.Point(74, 6);
            Textbox_bprice.Name = "Textbox_bprice";
            Textbox_bprice.Size = new System.Drawing.Size(86, 14);
            Textbox_bprice.TabIndex = 107;
            Textbox_bprice.Text = "0";
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Magenta;
            imageList1.Images.SetKeyName(0, "");
            imageList1.Images.SetKeyName(1, "");
            imageList1.Images.SetKeyName(2, "");
            imageList1.Images.SetKeyName(3, "");
            // 
            // Button_savego
            // 
            Button_savego.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_savego.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_savego.Appearance.Options.UseFont = true;
            Button_savego.Appearance.Options.UseForeColor = true;
            Button_savego.Location = new System.Drawing.Point(384, 501);
            Button_savego.Name = "Button_savego";
            Button_savego.Size = new System.Drawing.Size(75, 25);
            Button_savego.TabIndex = 20;
            Button_savego.Text = "저장후추가";
            Button_savego.Click += new System.EventHandler(Button_savego_Click);
            // 
            // Listbox_user
            // 
            Listbox_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Listbox_user.Font = new System.Drawing.Font("굴림", 9F);
            Listbox_user.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Listbox_user.ItemHeight = 12;
            Listbox_user.Location = new System.Drawing.Point(329, 70);
            Listbox_user.Name = "Listbox_user";
            Listbox_user.Size = new System.Drawing.Size(125, 62);
            Listbox_user.TabIndex = 5;
            Listbox_user.MouseClick += new System.Windows.Forms.MouseEventHandler(Listbox_user_MouseUp);
            Listbox_user.SelectedValueChanged += new System.EventHandler(Listbox_user_SelectedValueChanged);
            Listbox_user.KeyUp += new System.Windows.Forms.KeyEventHandler(Listbox_user_KeyUp);
            Listbox_user.Leave += new System.EventHandler(Listbox_user_Leave);
            // 
            // Listbox_office
            // 
            Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Listbox_office.Font = new System.Drawing.Font("굴림", 9F);
            Listbox_office.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Listbox_office.ItemHeight = 12;
            Listbox_office.Location = new System.Drawing.Point(154, 70);
            Listbox_office.Name = "Listbox_office";
            Listbox_office.Size = new System.Drawing.Size(165, 62);
            Listbox_office.TabIndex = 2;
            Listbox_office.SelectedValueChanged += new System.EventHandler(Listbox_office_SelectedValueChanged);
            Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(Listbox_office_KeyUp);
            Listbox_office.Leave += new System.EventHandler(Listbox_office_Leave);
            Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(Listbox_office_MouseUp);
            // 
            // panel3
            // 
            panel3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            panel3.Appearance.Options.UseBackColor = true;
            panel3.Controls.Add(Textbox_manager);
            panel3.Controls.Add(label28);
            panel3.Controls.Add(dateTimePicker1);
            panel3.Controls.Add(label2);
            panel3.Controls.Add(Textbox_office);
            panel3.Controls.Add(Button_search_office);
            panel3.Controls.Add(label3);
            panel3.Controls.Add(Textbox_user);
            panel3.Controls.Add(Button_search_user);
            panel3.Controls.Add(label4);
            panel3.Controls.Add(Combobox_bamount);
            panel3.Controls.Add(Textbox_baamount);
            panel3.Controls.Add(label31);
            panel3.Controls.Add(label5);
            panel3.Controls.Add(Textbox_title);
            panel3.Controls.Add(label30);
            panel3.Location = new System.Drawing.Point(8, 32);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(612, 70);
            panel3.TabIndex = 170;
            // 
            // Textbox_manager
            // 
            Textbox_manager.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_manager.Location = new System.Drawing.Point(456, 46);
            Textbox_manager.Name = "Textbox_manager";
            Textbox_manager.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_manager.Properties.Appearance.Options.UseFont = true;
            Textbox_manager.Properties.MaxLength = 10;
            Textbox_manager.Size = new System.Drawing.Size(125, 18);
            Textbox_manager.TabIndex = 132;
            Textbox_manager.KeyUp += new System.Windows.Forms.KeyEventHandler(Textbox_manager_KeyUp);
            // 
            // label28
            // 
            label28.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label28.Location = new System.Drawing.Point(413, 49);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(40, 12);
            label28.TabIndex = 133;
            label28.Text = "담당자:";
            // 
            // panel9
            // 
            panel9.Appearance.BackColor = System.Drawing.SystemColors.Control;
            panel9.Appearance.Options.UseBackColor = true;
            panel9.Controls.Add(label13);
            panel9.Controls.Add(Textbox_bproduct_price);
            panel9.Location = new System.Drawing.Point(8, 376);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(166, 37);
            panel9.TabIndex = 175;
            // 
            // panel6
            // 
            panel6.Appearance.BackColor = System.Drawing.SystemColors.Control;
            panel6.Appearance.Options.UseBackColor = true;
            panel6.Controls.Add(label10);
            panel6.Controls.Add(Textbox_sale_price);
            panel6.Controls.Add(label7);
            panel6.Controls.Add(Textbox_amount);
            panel6.Controls.Add(label6);
            panel6.Controls.Add(Textbox_bsupply_price);
            panel6.Location = new System.Drawing.Point(8, 300);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(166, 72);
            panel6.TabIndex = 175;
            // 
            // panel11
            // 
            panel11.Appearance.BackColor = System.Drawing.SystemColors.Control;
            panel11.Appearance.Options.UseBackColor = true;
            panel11.Controls.Add(label16);
            panel11.Controls.Add(label18);
            panel11.Controls.Add(label11);
            panel11.Controls.Add(Textbox_bprice);
            panel11.Location = new System.Drawing.Point(178, 376);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(166, 37);
            panel11.TabIndex = 175;
            // 
            // label16
            // 
            label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label16.Location = new System.Drawing.Point(1389, 21);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(76, 14);
            label16.TabIndex = 7;
            label16.Text = "카드수수료(+): ";
            // 
            // label18
            // 
            label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label18.Location = new System.Drawing.Point(1409, 4);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(56, 14);
            label18.TabIndex = 6;
            label18.Text = "운송비(+): ";
            // 
            // panel12
            // 
            panel12.Appearance.BackColor = System.Drawing.SystemColors.Control;
            panel12.Appearance.Options.UseBackColor = true;
            panel12.Controls.Add(label22);
            panel12.Controls.Add(label23);
            panel12.Controls.Add(label8);
            panel12.Controls.Add(Textbox_betc_price);
            panel12.Location = new System.Drawing.Point(178, 300);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(166, 72);
            panel12.TabIndex = 175;
            // 
            // label22
            // 
            label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label22.Location = new System.Drawing.Point(1389, 21);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(76, 14);
            label22.TabIndex = 7;
            label22.Text = "카드수수료(+): ";
            // 
            // label23
            // 
            label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label23.Location = new System.Drawing.Point(1409, 4);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(56, 14);
            label23.TabIndex = 6;
            label23.Text = "운송비(+): ";
            // 
            // panel13
            // 
            panel13.Appearance.BackColor = System.Drawing.SystemColors.Control;
            panel13.Appearance.Options.UseBackColor = true;
            panel13.Controls.Add(Textbox_order_memo);
            panel13.Controls.Add(label34);
            panel13.Controls.Add(label38);
            panel13.Location = new System.Drawing.Point(348, 300);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(270, 113);
            panel13.TabIndex = 175;
            // 
            // Textbox_order_memo
            // 
            Textbox_order_memo.Location = new System.Drawing.Point(6, 6);
            Textbox_order_memo.Name = "Textbox_order_memo";
            Textbox_order_memo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_order_memo.Properties.Appearance.Options.UseFont = true;
            Textbox_order_memo.Properties.MaxLength = 95;
            Textbox_order_memo.Size = new System.Drawing.Size(258, 101);
            Textbox_order_memo.TabIndex = 8;
            // 
            // label34
            // 
            label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label34.Location = new System.Drawing.Point(1493, 21);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(76, 14);
            label34.TabIndex = 7;
            label34.Text = "카드수수료(+): ";
            // 
            // label38
            // 
            label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label38.Location = new System.Drawing.Point(1513, 4);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(56, 14);
            label38.TabIndex = 6;
            label38.Text = "운송비(+): ";
            // 
            // panel15
            // 
            panel15.Appearance.BackColor = System.Drawing.SystemColors.Control;
            panel15.Appearance.Options.UseBackColor = true;
            panel15.Controls.Add(check_validate);
            panel15.Controls.Add(check_enddate);
            panel15.Controls.Add(label12);
            panel15.Controls.Add(Datetime_enddate);
            panel15.Controls.Add(label15);
            panel15.Controls.Add(Datetime_validate);
            panel15.Controls.Add(label25);
            panel15.Controls.Add(Textbox_etcorder);
            panel15.Location = new System.Drawing.Point(8, 439);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(612, 46);
            panel15.TabIndex = 170;
            // 
            // check_validate
            // 
            check_validate.EditValue = true;
            check_validate.Location = new System.Drawing.Point(144, 2);
            check_validate.Name = "check_validate";
            check_validate.Properties.Caption = "";
            check_validate.Size = new System.Drawing.Size(20, 19);
            check_validate.TabIndex = 133;
            check_validate.CheckedChanged += new System.EventHandler(check_validate_CheckedChanged);
            // 
            // check_enddate
            // 
            check_enddate.EditValue = true;
            check_enddate.Location = new System.Drawing.Point(4, 2);
            check_enddate.Name = "check_enddate";
            check_enddate.Properties.Caption = "";
            check_enddate.Size = new System.Drawing.Size(20, 19);
            check_enddate.TabIndex = 132;
            check_enddate.CheckedChanged += new System.EventHandler(check_enddate_CheckedChanged);
            // 
            // Label_product
            // 
            Label_product.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Label_product.Location = new System.Drawing.Point(71, 116);
            Label_product.Name = "Label_product";
            Label_product.Size = new System.Drawing.Size(48, 12);
            Label_product.TabIndex = 199;
            Label_product.Text = "( 0 품목)";
            // 
            // Panel_wait
            // 
            Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            Panel_wait.Appearance.Options.UseBackColor = true;
            Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            Panel_wait.Location = new System.Drawing.Point(188, 154);
            Panel_wait.Name = "Panel_wait";
            Panel_wait.Size = new System.Drawing.Size(256, 56);
            Panel_wait.TabIndex = 200;
            Panel_wait.Visible = false;
            Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(Panel_wait_Paint);
            // 
            // Link_del
            // 
            Link_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Link_del.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Link_del.Appearance.ForeColor = System.Drawing.Color.Black;
            Link_del.Appearance.Options.UseFont = true;
            Link_del.Appearance.Options.UseForeColor = true;
            Link_del.Location = new System.Drawing.Point(582, 110);
            Link_del.Name = "Link_del";
            Link_del.Size = new System.Drawing.Size(37, 20);
            Link_del.TabIndex = 203;
            Link_del.Text = "삭제";
            Link_del.Click += new System.EventHandler(Item_product_del_Click_1);
            // 
            // Link_fix
            // 
            Link_fix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Link_fix.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Link_fix.Appearance.ForeColor = System.Drawing.Color.Black;
            Link_fix.Appearance.Options.UseFont = true;
            Link_fix.Appearance.Options.UseForeColor = true;
            Link_fix.Location = new System.Drawing.Point(539, 110);
            Link_fix.Name = "Link_fix";
            Link_fix.Size = new System.Drawing.Size(37, 20);
            Link_fix.TabIndex = 202;
            Link_fix.Text = "수정";
            Link_fix.Click += new System.EventHandler(Item_product_fix_Click);
            // 
            // Link_add
            // 
            Link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Link_add.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Link_add.Appearance.ForeColor = System.Drawing.Color.Black;
            Link_add.Appearance.Options.UseFont = true;
            Link_add.Appearance.Options.UseForeColor = true;
            Link_add.Location = new System.Drawing.Point(496, 110);
            Link_add.Name = "Link_add";
            Link_add.Size = new System.Drawing.Size(37, 20);
            Link_add.TabIndex = 201;
            Link_add.Text = "추가";
            Link_add.Click += new System.EventHandler(Item_product_add_Click);
            // 
            // Linklabel_print2
            // 
            Linklabel_print2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Linklabel_print2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Linklabel_print2.Appearance.ForeColor = System.Drawing.Color.Black;
            Linklabel_print2.Appearance.Options.UseFont = true;
            Linklabel_print2.Appearance.Options.UseForeColor = true;
            Linklabel_print2.Location = new System.Drawing.Point(412, 8);
            Linklabel_print2.Name = "Linklabel_print2";
            Linklabel_print2.Size = new System.Drawing.Size(76, 20);
            Linklabel_print2.TabIndex = 204;
            Linklabel_print2.Text = "납품서 출력";
            Linklabel_print2.Click += new System.EventHandler(Linklabel_print2_Click);
            // 
            // Linklabel_print
            // 
            Linklabel_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Linklabel_print.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Linklabel_print.Appearance.ForeColor = System.Drawing.Color.Black;
            Linklabel_print.Appearance.Options.UseFont = true;
            Linklabel_print.Appearance.Options.UseForeColor = true;
            Linklabel_print.Location = new System.Drawing.Point(494, 8);
            Linklabel_print.Name = "Linklabel_print";
            Linklabel_print.Size = new System.Drawing.Size(60, 20);
            Linklabel_print.TabIndex = 205;
            Linklabel_print.Text = "출력하기";
            Linklabel_print.Click += new System.EventHandler(Linklabel_print_Click);
            // 
            // Linklabel_move
            // 
            Linklabel_move.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Linklabel_move.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Linklabel_move.Appearance.ForeColor = System.Drawing.Color.Black;
            Linklabel_move.Appearance.Options.UseFont = true;
            Linklabel_move.Appearance.Options.UseForeColor = true;
            Linklabel_move.Location = new System.Drawing.Point(560, 8);
            Linklabel_move.Name = "Linklabel_move";
            Linklabel_move.Size = new System.Drawing.Size(60, 20);
            Linklabel_move.TabIndex = 206;
            Linklabel_move.Text = "전표작성";
            Linklabel_move.Click += new System.EventHandler(Linklabel_move_Click);
            // 
            // gridMain
            // 
            gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            gridMain.Font = new System.Drawing.Font("굴림", 9F);
            gridMain.Location = new System.Drawing.Point(8, 134);
            gridMain.LookAndFeel.SkinName = "VS2010";
            gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            gridMain.MainView = gviewMain;
            gridMain.Name = "gridMain";
            gridMain.Size = new System.Drawing.Size(610, 140);
            gridMain.TabIndex = 208;
            gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gviewMain});
            gridMain.DoubleClick += new System.EventHandler(Item_product_fix_Click);
            gridMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(gridMain_KeyPress);
            // 
            // gviewMain
            // 
            gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                columnNumber,
                columnVender,
                columnUser,
                columnTrade,
                columnPrice,
                columnMemo,
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn4,
                gridColumn5,
                columnPnum});
            gviewMain.GridControl = gridMain;
            gviewMain.Name = "gviewMain";
            gviewMain.OptionsBehavior.Editable = false;
            gviewMain.OptionsMenu.EnableColumnMenu = false;
            gviewMain.OptionsMenu.EnableFooterMenu = false;
            gviewMain.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            gviewMain.OptionsMenu.ShowAutoFilterRowItem = false;
            gviewMain.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gviewMain.OptionsMenu.ShowGroupSortSummaryItems = false;
            gviewMain.OptionsMenu.ShowSplitItem = false;
            gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            gviewMain.OptionsView.ShowGroupPanel = false;
            gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gviewMain_CustomColumnDisplayText);
            // 
            // columnNumber
            // 
            columnNumber.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            columnNumber.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnNumber.AppearanceCell.Options.UseFont = true;
            columnNumber.AppearanceCell.Options.UseForeColor = true;
            columnNumber.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            columnNumber.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnNumber.AppearanceHeader.Options.UseFont = true;
            columnNumber.AppearanceHeader.Options.UseForeColor = true;
            columnNumber.AppearanceHeader.Options.UseTextOptions = true;
            columnNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnNumber.Caption = "번호";
            columnNumber.FieldName = "num";
            columnNumber.Name = "columnNumber";
            columnNumber.OptionsColumn.AllowEdit = false;
            columnNumber.OptionsColumn.AllowFocus = false;
            columnNumber.OptionsFilter.AllowAutoFilter = false;
            columnNumber.OptionsFilter.AllowFilter = false;
            columnNumber.Visible = true;
            columnNumber.VisibleIndex = 0;
            columnNumber.Width = 43;
            // 
            // columnVender
            // 
            columnVender.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            columnVender.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnVender.AppearanceCell.Options.UseFont = true;
            columnVender.AppearanceCell.Options.UseForeColor = true;
            columnVender.AppearanceCell.Options.UseTextOptions = true;
            columnVender.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnVender.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            columnVender.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnVender.AppearanceHeader.Options.UseFont = true;
            columnVender.AppearanceHeader.Options.UseForeColor = true;
            columnVender.AppearanceHeader.Options.UseTextOptions = true;
            columnVender.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnVender.Caption = "구분";
            columnVender.FieldName = "sub_type";
            columnVender.Name = "columnVender";
            columnVender.OptionsColumn.AllowEdit = false;
            columnVender.OptionsColumn.AllowFocus = false;
            columnVender.OptionsFilter.AllowAutoFilter = false;
            columnVender.OptionsFilter.AllowFilter = false;
            columnVender.Visible = true;
            columnVender.VisibleIndex = 1;
            columnVender.Width = 48;
            // 
            // columnUser
            // 
            columnUser.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            columnUser.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnUser.AppearanceCell.Options.UseFont = true;
            columnUser.AppearanceCell.Options.UseForeColor = true;
            columnUser.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            columnUser.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnUser.AppearanceHeader.Options.UseFont = true;
            columnUser.AppearanceHeader.Options.UseForeColor = true;
            columnUser.AppearanceHeader.Options.UseTextOptions = true;
            columnUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnUser.Caption = "상품명";
            columnUser.FieldName = "pname";
            columnUser.Name = "columnUser";
            columnUser.OptionsColumn.AllowEdit = false;
            columnUser.OptionsColumn.AllowFocus = false;
            columnUser.OptionsFilter.AllowAutoFilter = false;
            columnUser.OptionsFilter.AllowFilter = false;
            columnUser.Visible = true;
            columnUser.VisibleIndex = 2;
            columnUser.Width = 79;
            // 
            // columnTrade
            // 
            columnTrade.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            columnTrade.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnTrade.AppearanceCell.Options.UseFont = true;
            columnTrade.AppearanceCell.Options.UseForeColor = true;
            columnTrade.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            columnTrade.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnTrade.AppearanceHeader.Options.UseFont = true;
            columnTrade.AppearanceHeader.Options.UseForeColor = true;
            columnTrade.AppearanceHeader.Options.UseTextOptions = true;
            columnTrade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnTrade.Caption = "규격";
            columnTrade.FieldName = "pstandard";
            columnTrade.Name = "columnTrade";
            columnTrade.OptionsColumn.AllowEdit = false;
            columnTrade.OptionsColumn.AllowFocus = false;
            columnTrade.OptionsFilter.AllowAutoFilter = false;
            columnTrade.OptionsFilter.AllowFilter = false;
            columnTrade.Visible = true;
            columnTrade.VisibleIndex = 3;
            columnTrade.Width = 79;
            // 
            // columnPrice
            // 
            columnPrice.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            columnPrice.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnPrice.AppearanceCell.Options.UseFont = true;
            columnPrice.AppearanceCell.Options.UseForeColor = true;
            columnPrice.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            columnPrice.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnPrice.AppearanceHeader.Options.UseFont = true;
            columnPrice.AppearanceHeader.Options.UseForeColor = true;
            columnPrice.AppearanceHeader.Options.UseTextOptions = true;
            columnPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnPrice.Caption = "상세규격";
            columnPrice.FieldName = "pdstandard";
            columnPrice.Name = "columnPrice";
            columnPrice.OptionsColumn.AllowEdit = false;
            columnPrice.OptionsColumn.AllowFocus = false;
            columnPrice.OptionsFilter.AllowAutoFilter = false;
            columnPrice.OptionsFilter.AllowFilter = false;
            columnPrice.Width = 55;
            // 
            // columnMemo
            // 
            columnMemo.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            columnMemo.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnMemo.AppearanceCell.Options.UseFont = true;
            columnMemo.AppearanceCell.Options.UseForeColor = true;
            columnMemo.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            columnMemo.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            columnMemo.AppearanceHeader.Options.UseFont = true;
            columnMemo.AppearanceHeader.Options.UseForeColor = true;
            columnMemo.AppearanceHeader.Options.UseTextOptions = true;
            columnMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnMemo.Caption = "단위";
            columnMemo.FieldName = "punit";
            columnMemo.Name = "columnMemo";
            columnMemo.OptionsColumn.AllowEdit = false;
            columnMemo.OptionsColumn.AllowFocus = false;
            columnMemo.OptionsFilter.AllowAutoFilter = false;
            columnMemo.OptionsFilter.AllowFilter = false;
            columnMemo.Visible = true;
            columnMemo.VisibleIndex = 4;
            columnMemo.Width = 39;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseForeColor = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "수량";
            gridColumn1.FieldName = "unit";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowFocus = false;
            gridColumn1.OptionsFilter.AllowAutoFilter = false;
            gridColumn1.OptionsFilter.AllowFilter = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 5;
            gridColumn1.Width = 55;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseForeColor = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = "단가";
            gridColumn2.FieldName = "stock_price";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowFocus = false;
            gridColumn2.OptionsFilter.AllowAutoFilter = false;
            gridColumn2.OptionsFilter.AllowFilter = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 6;
            gridColumn2.Width = 63;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseForeColor = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = "공급가액";
            gridColumn3.FieldName = "supply_price";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.AllowFocus = false;
            gridColumn3.OptionsFilter.AllowAutoFilter = false;
            gridColumn3.OptionsFilter.AllowFilter = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 7;
            gridColumn3.Width = 79;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseForeColor = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = "부가세액";
            gridColumn4.FieldName = "tax_price";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.AllowFocus = false;
            gridColumn4.OptionsFilter.AllowAutoFilter = false;
            gridColumn4.OptionsFilter.AllowFilter = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 8;
            gridColumn4.Width = 63;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceCell.Options.UseForeColor = true;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            gridColumn5.Caption = "메모";
            gridColumn5.FieldName = "memo";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.AllowFocus = false;
            gridColumn5.OptionsFilter.AllowAutoFilter = false;
            gridColumn5.OptionsFilter.AllowFilter = false;
            gridColumn5.Width = 146;
            // 
            // columnPnum
            // 
            columnPnum.Caption = "pnum";
            columnPnum.FieldName = "pnum";
            columnPnum.Name = "columnPnum";
            // 
            // ucTitleLbl1
            // 
            ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            ucTitleLbl1.Appearance.Options.UseBackColor = true;
            ucTitleLbl1.Bind_Text = "기본정보";
            ucTitleLbl1.Location = new System.Drawing.Point(8, 14);
            ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            ucTitleLbl1.Name = "ucTitleLbl1";
            ucTitleLbl1.Size = new System.Drawing.Size(160, 14);
            ucTitleLbl1.TabIndex = 209;
            // 
            // ucTitleLbl2
            // 
            ucTitleLbl2.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            ucTitleLbl2.Appearance.Options.UseBackColor = true;
            ucTitleLbl2.Bind_Text = "상품추가";
            ucTitleLbl2.Location = new System.Drawing.Point(8, 116);
            ucTitleLbl2.LookAndFeel.SkinName = "VS2010";
            ucTitleLbl2.Name = "ucTitleLbl2";
            ucTitleLbl2.Size = new System.Drawing.Size(60, 14);
            ucTitleLbl2.TabIndex = 210;
            // 
            // ucTitleLbl3
            // 
            ucTitleLbl3.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            ucTitleLbl3.Appearance.Options.UseBackColor = true;
            ucTitleLbl3.Bind_Text = "상품대금관련";
            ucTitleLbl3.Location = new System.Drawing.Point(8, 282);
            ucTitleLbl3.LookAndFeel.SkinName = "VS2010";
            ucTitleLbl3.Name = "ucTitleLbl3";
            ucTitleLbl3.Size = new System.Drawing.Size(100, 14);
            ucTitleLbl3.TabIndex = 211;
            // 
            // ucTitleLbl4
            // 
            ucTitleLbl4.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            ucTitleLbl4.Appearance.Options.UseBackColor = true;
            ucTitleLbl4.Bind_Text = "기타비용";
            ucTitleLbl4.Location = new System.Drawing.Point(178, 282);
            ucTitleLbl4.LookAndFeel.SkinName = "VS2010";
            ucTitleLbl4.Name = "ucTitleLbl4";
            ucTitleLbl4.Size = new System.Drawing.Size(100, 14);
            ucTitleLbl4.TabIndex = 212;
            // 
            // ucTitleLbl5
            // 
            ucTitleLbl5.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            ucTitleLbl5.Appearance.Options.UseBackColor = true;
            ucTitleLbl5.Bind_Text = "비고 (Ctrl+Enter키로 다음라인으로 이동)";
            ucTitleLbl5.Location = new System.Drawing.Point(348, 282);
            ucTitleLbl5.LookAndFeel.SkinName = "VS2010";
            ucTitleLbl5.Name = "ucTitleLbl5";
            ucTitleLbl5.Size = new System.Drawing.Size(250, 14);
            ucTitleLbl5.TabIndex = 213;
            // 
            // ucTitleLbl6
            // 
            ucTitleLbl6.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            ucTitleLbl6.Appearance.Options.UseBackColor = true;
            ucTitleLbl6.Bind_Text = "기타";
            ucTitleLbl6.Location = new System.Drawing.Point(8, 421);
            ucTitleLbl6.LookAndFeel.SkinName = "VS2010";
            ucTitleLbl6.Name = "ucTitleLbl6";
            ucTitleLbl6.Size = new System.Drawing.Size(200, 14);
            ucTitleLbl6.TabIndex = 214;
            // 
            // INPUTORDER
            // 
            Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(628, 534);
            Controls.Add(Listbox_office);
            Controls.Add(ucTitleLbl6);
            Controls.Add(ucTitleLbl5);
            Controls.Add(ucTitleLbl4);
            Controls.Add(ucTitleLbl3);
            Controls.Add(ucTitleLbl2);
            Controls.Add(ucTitleLbl1);
            Controls.Add(Listbox_user);
            Controls.Add(panel3);
            Controls.Add(panel6);
            Controls.Add(panel13);
            Controls.Add(panel12);
            Controls.Add(panel11);
            Controls.Add(panel9);
            Controls.Add(panel15);
            Controls.Add(Panel_wait);
            Controls.Add(gridMain);
            Controls.Add(Linklabel_move);
            Controls.Add(Linklabel_print);
            Controls.Add(Linklabel_print2);
            Controls.Add(Link_del);
            Controls.Add(Link_fix);
            Controls.Add(Link_add);
            Controls.Add(Label_product);
            Controls.Add(Button_savego);
            Controls.Add(Button_cancel);
            Controls.Add(Button_save);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            LookAndFeel.SkinName = "VS2010";
            LookAndFeel.UseDefaultLookAndFeel = false;
            MaximizeBox = false;
            Name = "INPUTORDER";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "INPUTORDER";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(INPUTORDER_Closing);
            Load += new System.EventHandler(INPUTORDER_Load);
            KeyUp += new System.Windows.Forms.KeyEventHandler(INPUTTRADE_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(Textbox_title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_user.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Combobox_bamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_office.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateTimePicker1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_baamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_enddate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_enddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_validate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_validate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_etcorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_sale_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_betc_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panel3)).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_manager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panel9)).EndInit();
            panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panel6)).EndInit();
            panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panel11)).EndInit();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panel12)).EndInit();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panel13)).EndInit();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_order_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panel15)).EndInit();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(check_validate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(check_enddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gviewMain)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
