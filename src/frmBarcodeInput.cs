/*
 * Lets the user type a barcode, a name and two option values by hand, then hands them to the
 * owning frmBarcode form. If getDR is set before the form is shown, loading copies that row into
 * the fields and saving writes the edits back into the same row. Otherwise saving builds a new
 * one-row table. Both save buttons go through Bind_frmBarcode_Grid: one then closes the form, and
 * the other clears the fields for another entry. Enter or Down in a text field moves focus to the
 * next field by TabIndex.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace selvalin
{
    public class frmBarcodeInput : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row to edit, which the caller sets before the form loads; null means a new entry.
        /// </summary>
        public DataRow getDR;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txt_barcode;
        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraEditors.LabelControl lbl_barcode;
        private DevExpress.XtraEditors.LabelControl lbl_option1;
        private DevExpress.XtraEditors.SimpleButton btn_conadd;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.SimpleButton btn_add;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txt_option2;
        private DevExpress.XtraEditors.TextEdit txt_option1;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.LabelControl lbl_option2;
        private selvalin.UC.ucTitleLbl ucTitleLbl1;

        public frmBarcodeInput()
        {
            InitializeComponent();
        }

        private void Init()
        { 
            txt_barcode.Focus();
            txt_barcode.SelectAll();
        }
        private void Clear_Control()
        {
            txt_barcode.Text = string.Empty;
            txt_name.Text = string.Empty;
            txt_option1.Text = string.Empty;
            txt_option2.Text = string.Empty;
            txt_barcode.Focus();
        }
        /// <summary>
        /// getDR must contain barcode, name, option1 and option2 columns, or the indexer throws.
        /// </summary>
        private void Bind_Control()
        {
            txt_barcode.EditValue = getDR["barcode"];
            txt_name.EditValue = getDR["name"];
            txt_option1.EditValue = getDR["option1"];
            txt_option2.EditValue = getDR["option2"];
            txt_barcode.Focus();
        }

        /// <summary>
        /// Focus goes to the group's text field whose TabIndex is exactly one higher: barcode 1,
        /// then name 2, then option1 3, then option2 4. No field follows 4, so option2 has its own
        /// handler instead.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                TextEdit txt_S = sender as TextEdit;
                if (txt_S == null) { return; }
                if (this.Controls.Contains(groupControl1))
                {
                    foreach (Control item in groupControl1.Controls)
                    {
                        if (item.Name.Contains("txt_"))
                        {
                            TextEdit txt_I = item as TextEdit;
                            if (txt_S.TabIndex + 1 == txt_I.TabIndex)
                            {
                                txt_I.Focus();
                                txt_I.SelectAll();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Enter in the last field moves focus to the save button (TabIndex 5) instead of to
        /// another field; Down does nothing here.
        /// </summary>
        private void txt_option2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TextEdit txt_S = sender as TextEdit;
                if (txt_S == null) { return; }
                btn_add.Focus();
            }
        }


        /// <summary>
        ///  폼로드
        /// </summary>
        private void frmBarcodeInput_Load(object sender, EventArgs e)
        {
            // Init runs first, and Bind_Control then fills the fields only when an existing row
            // was supplied.
            Init();
            if (getDR != null) Bind_Control();
        }
        /// <summary>
        ///  추가버튼 클릭
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            try
            {
                Bind_frmBarcode_Grid();
                Close();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }
        /// <summary>
        ///  저장후 추가 버튼 클릭
        /// </summary>
        private void btn_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                Bind_frmBarcode_Grid();
                // The form stays open for the next entry, and because getDR is already null, the
                // next save adds a new row.
                Clear_Control();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a table with the seven columns the owner expects and passes it to the owner's
        /// Fill_Data. For a new entry the table carries one row taken from the fields. For an edit
        /// the table stays empty and the existing row is changed in place. The owner must be a
        /// frmBarcode or the cast throws; both button handlers catch that and pass it to their
        /// error handler.
        /// </summary>
        private void Bind_frmBarcode_Grid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("num", Type.GetType("System.Int32"));
            dt.Columns.Add("type", Type.GetType("System.String"));
            dt.Columns.Add("barcode", Type.GetType("System.String"));
            dt.Columns.Add("name", Type.GetType("System.String"));
            dt.Columns.Add("option1", Type.GetType("System.String"));
            dt.Columns.Add("option2", Type.GetType("System.String"));
            dt.Columns.Add("option3", Type.GetType("System.String"));

            if (getDR == null)
            {
                DataRow dr = dt.NewRow();
                dr["num"] = 0;
                dr["type"] = "직접입력";
                dr["barcode"] = txt_barcode.Text;
                dr["name"] = txt_name.Text;
                dr["option1"] = txt_option1.Text;
                dr["option2"] = txt_option2.Text;
                dr["option3"] = string.Empty;
                dt.Rows.Add(dr);
            }
            else
            {
                // The caller's row object itself is modified rather than copied, and no row is
                // added to dt.
                DataRow dr = getDR;
                dr["num"] = 0;
                dr["type"] = "직접입력";
                dr["barcode"] = txt_barcode.Text;
                dr["name"] = txt_name.Text;
                dr["option1"] = txt_option1.Text;
                dr["option2"] = txt_option2.Text;
                dr["option3"] = string.Empty;
                // Clearing getDR means a following save-and-add builds a new row instead of
                // overwriting this one again.
                getDR = null;
            }

            ((frmBarcode)this.Owner).Fill_Data(dt, null);
        }

        /// <summary>
        ///  취소
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the barcode mask accepts up to 8 letters followed by up to 13 digits,
        /// capped at 13 characters in total, e.g. AB1234567890 (12 characters) is allowed.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_barcode = new DevExpress.XtraEditors.TextEdit();
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.lbl_barcode = new DevExpress.XtraEditors.LabelControl();
            this.lbl_option1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_conadd = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_option2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_option1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.lbl_option2 = new DevExpress.XtraEditors.LabelControl();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_barcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_option2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_option1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_barcode
            // 
            this.txt_barcode.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt_barcode.Location = new System.Drawing.Point(71, 6);
            this.txt_barcode.Name = "txt_barcode";
            this.txt_barcode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_barcode.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_barcode.Properties.Appearance.Options.UseBackColor = true;
            this.txt_barcode.Properties.Appearance.Options.UseFont = true;
            this.txt_barcode.Properties.Mask.EditMask = "[a-zA-Z]{0,8}[0-9]{0,13}";
            this.txt_barcode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_barcode.Properties.MaxLength = 13;
            this.txt_barcode.Size = new System.Drawing.Size(175, 18);
            this.txt_barcode.TabIndex = 1;
            this.txt_barcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // lbl_name
            // 
            this.lbl_name.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_name.Location = new System.Drawing.Point(8, 30);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(60, 12);
            this.lbl_name.TabIndex = 35;
            this.lbl_name.Text = "명칭 :";
            // 
            // lbl_barcode
            // 
            this.lbl_barcode.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_barcode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_barcode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_barcode.Location = new System.Drawing.Point(8, 8);
            this.lbl_barcode.Name = "lbl_barcode";
            this.lbl_barcode.Size = new System.Drawing.Size(60, 12);
            this.lbl_barcode.TabIndex = 46;
            this.lbl_barcode.Text = "바코드 :";
            // 
            // lbl_option1
            // 
            this.lbl_option1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_option1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_option1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_option1.Location = new System.Drawing.Point(8, 52);
            this.lbl_option1.Name = "lbl_option1";
            this.lbl_option1.Size = new System.Drawing.Size(60, 12);
            this.lbl_option1.TabIndex = 47;
            this.lbl_option1.Text = "옵션1 :";
            // 
            // btn_conadd
            // 
            this.btn_conadd.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_conadd.Appearance.Options.UseFont = true;
            this.btn_conadd.Location = new System.Drawing.Point(25, 126);
            this.btn_conadd.Name = "btn_conadd";
            this.btn_conadd.Size = new System.Drawing.Size(75, 25);
            this.btn_conadd.TabIndex = 7;
            this.btn_conadd.Text = "저장후추가";
            this.btn_conadd.Click += new System.EventHandler(this.btn_conadd_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_cancel.Appearance.Options.UseFont = true;
            this.btn_cancel.Location = new System.Drawing.Point(187, 126);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "취 소";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_add
            // 
            this.btn_add.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_add.Appearance.Options.UseFont = true;
            this.btn_add.Location = new System.Drawing.Point(106, 126);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 25);
            this.btn_add.TabIndex = 5;
            this.btn_add.Text = "저 장";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.txt_option2);
            this.groupControl1.Controls.Add(this.txt_option1);
            this.groupControl1.Controls.Add(this.txt_name);
            this.groupControl1.Controls.Add(this.lbl_option2);
            this.groupControl1.Controls.Add(this.lbl_barcode);
            this.groupControl1.Controls.Add(this.lbl_name);
            this.groupControl1.Controls.Add(this.txt_barcode);
            this.groupControl1.Controls.Add(this.lbl_option1);
            this.groupControl1.Location = new System.Drawing.Point(8, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(254, 96);
            this.groupControl1.TabIndex = 0;
            // 
            // txt_option2
            // 
            this.txt_option2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt_option2.Location = new System.Drawing.Point(71, 72);
            this.txt_option2.Name = "txt_option2";
            this.txt_option2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_option2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_option2.Properties.Appearance.Options.UseBackColor = true;
            this.txt_option2.Properties.Appearance.Options.UseFont = true;
            this.txt_option2.Properties.MaxLength = 30;
            this.txt_option2.Size = new System.Drawing.Size(175, 18);
            this.txt_option2.TabIndex = 4;
            this.txt_option2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_option2_KeyUp);
            // 
            // txt_option1
            // 
            this.txt_option1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt_option1.Location = new System.Drawing.Point(71, 50);
            this.txt_option1.Name = "txt_option1";
            this.txt_option1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_option1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_option1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_option1.Properties.Appearance.Options.UseFont = true;
            this.txt_option1.Properties.MaxLength = 30;
            this.txt_option1.Size = new System.Drawing.Size(175, 18);
            this.txt_option1.TabIndex = 3;
            this.txt_option1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // txt_name
            // 
            this.txt_name.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt_name.Location = new System.Drawing.Point(71, 28);
            this.txt_name.Name = "txt_name";
            this.txt_name.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_name.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_name.Properties.Appearance.Options.UseBackColor = true;
            this.txt_name.Properties.Appearance.Options.UseFont = true;
            this.txt_name.Properties.MaxLength = 30;
            this.txt_name.Size = new System.Drawing.Size(175, 18);
            this.txt_name.TabIndex = 2;
            this.txt_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_KeyUp);
            // 
            // lbl_option2
            // 
            this.lbl_option2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_option2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_option2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_option2.Location = new System.Drawing.Point(8, 74);
            this.lbl_option2.Name = "lbl_option2";
            this.lbl_option2.Size = new System.Drawing.Size(60, 12);
            this.lbl_option2.TabIndex = 48;
            this.lbl_option2.Text = "옵션2 :";
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "항목";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 8);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(120, 12);
            this.ucTitleLbl1.TabIndex = 8;
            // 
            // frmBarcodeInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 158);
            this.Controls.Add(this.ucTitleLbl1);
            this.Controls.Add(this.btn_conadd);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBarcodeInput";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "직접입력";
            this.Load += new System.EventHandler(this.frmBarcodeInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_barcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_option2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_option1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
