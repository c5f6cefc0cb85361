/*
 * Stock-adjustment form: the user picks a date, views that date's product rows with current
 * quantity, adjustment quantity and unit price, edits the adjustment columns, and saves them.
 * Changing the date asks DBCONN whether a record already exists for that day (update_set), then
 * fill_product reloads dt_product using the resulting pc_num. Editing goes through
 * Datagrid_CurrentCellChanged, which checks and recalculates the row being left, tracked by the
 * shared point index. A search box with a suggestion list selects a product, and its parallel
 * number array supplies the product id that fill_product sends to the database. Saving condenses
 * the grid into a one-row header table and hands both tables to Move_product_save; every handler's
 * errors go to exception, which appends them to err.log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;
using DevExpress.XtraEditors.Repository;

namespace selvalin
{
    public class MOVECHANGE2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Guards MOVECHANGE2_Load so its one-time date setup runs only on the first Load event.
        /// </summary>
        bool first = true;
        /// <summary>
        /// Owning main form; only its running flag is used here, set while a load is in progress.
        /// </summary>
        MAIN Main;
        DBCONN Dbconn;
        /// <summary>
        /// Rows currently bound to the grid; fill_product replaces it with each load, and the
        /// search, row-check and save code all read it.
        /// </summary>
        private System.Data.DataTable dt_product;
        /// <summary>
        /// One-row header table built by save_product and passed with dt_product to
        /// Move_product_save.
        /// </summary>
        private System.Data.DataTable dt_data;
        /// <summary>
        /// Date text given to the constructor; MOVECHANGE2_Load parses it into Date_input, falling
        /// back to the current date.
        /// </summary>
        private string datess = "";

        /// <summary>
        /// True when update_set found an existing record for the chosen date; sent to
        /// Move_product_save with pc_num.
        /// </summary>
        private bool update;

        /// <summary>
        /// Record number for the chosen date, 0 when none was found; reset on every date change.
        /// </summary>
        private long pc_num;

        /// <summary>
        /// Grid row last highlighted by Button_search_Click, so it can be unselected before the
        /// next match is selected; -1 means none.
        /// </summary>
        private int selected = -1;
        /// <summary>
        /// Product ids from the last quick search, in the same order as the Listbox_office items,
        /// so a list index also indexes this array.
        /// </summary>
        private int[] number;

        /// <summary>
        /// Table index of the row the current cell was on, checked by Datagrid_CurrentCellChanged
        /// when the cell moves away; -1 after each reload so no row of a replaced table is touched.
        /// </summary>
        private int point = -1;
        //------------------------------------------------



        public MOVECHANGE2(MAIN main, DBCONN Dbconn, string dates)
        {
            // The order matters: setting_grid_product needs the column objects from
            // Dg_columns_set. Date_input_ValueChanged_1 is already wired in InitializeComponent,
            // so assigning the date can fire it and load data while the constructor is still
            // running.
            try
            {
                this.InitializeComponent();
                this.style(this);
                this.Main = main;
                this.Dbconn = Dbconn;
                // Checks the database connection once when the form opens; save_product checks it
                // again just before writing.
                this.Dbconn.dbConnectionCheck(false);

                SelvaLin_Common.Set_Form_Icon(this, "재고조정");
                // This replaces the fixed date set in InitializeComponent. The value from the
                // caller is applied later in MOVECHANGE2_Load.
                this.Date_input.DateTime = System.DateTime.Now;
                this.event_conect();
                this.Dg_columns_set();
                this.setting_grid_product();
                // Stored only here and read once in MOVECHANGE2_Load.
                this.datess = dates;
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Walks the whole control tree depth-first. Every WinForms Button or Label gets
        /// FlatStyle.System, and every control, matched or not, is searched for children.
        /// </summary>
        private void style(System.Windows.Forms.Control parent)
        {
            try
            {
                foreach (System.Windows.Forms.Control ctrl in parent.Controls)
                {
                    System.Windows.Forms.Button name = ctrl as System.Windows.Forms.Button;
                    System.Windows.Forms.Label name2 = ctrl as System.Windows.Forms.Label;
                    if (name != null)
                    {
                        name.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                    else if (name2 != null)
                    {
                        name2.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                    // Recursion reaches nested containers such as panel2 → panel3.
                    this.style(ctrl);
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Standard designer disposal; components stays null in this form, so only the base class
        /// releases anything.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label47 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.Textbox_memo = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_input = new DevExpress.XtraEditors.DateEdit();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Label_search = new DevExpress.XtraEditors.LabelControl();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Datagrid = new System.Windows.Forms.DataGrid();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            this.SuspendLayout();
            // 
            // label47
            // 
            this.label47.Appearance.Font = new System.Drawing.Font("굴림", 5F);
            this.label47.Location = new System.Drawing.Point(11, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(6, 7);
            this.label47.TabIndex = 161;
            this.label47.Text = "■";
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label21.Location = new System.Drawing.Point(21, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 12);
            this.label21.TabIndex = 160;
            this.label21.Text = "일반";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 5F);
            this.label1.Location = new System.Drawing.Point(11, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(6, 7);
            this.label1.TabIndex = 163;
            this.label1.Text = "■";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(21, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 12);
            this.label2.TabIndex = 162;
            this.label2.Text = "조정품목";
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(8, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(679, 52);
            this.panel2.TabIndex = 164;
            // 
            // panel3
            // 
            this.panel3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Appearance.Options.UseBackColor = true;
            this.panel3.Controls.Add(this.Textbox_memo);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.Date_input);
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(677, 50);
            this.panel3.TabIndex = 170;
            // 
            // Textbox_memo
            // 
            this.Textbox_memo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Textbox_memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_memo.Location = new System.Drawing.Point(161, 25);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_memo.Properties.MaxLength = 32145;
            this.Textbox_memo.Size = new System.Drawing.Size(507, 18);
            this.Textbox_memo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Location = new System.Drawing.Point(158, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "적요(조정사유)";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Location = new System.Drawing.Point(8, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "조정일자:";
            // 
            // Date_input
            // 
            this.Date_input.EditValue = new System.DateTime(2012, 1, 1, 19, 18, 0, 0);
            this.Date_input.Location = new System.Drawing.Point(8, 25);
            this.Date_input.Name = "Date_input";
            this.Date_input.Properties.AllowMouseWheel = false;
            this.Date_input.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Date_input.Properties.Appearance.Options.UseFont = true;
            this.Date_input.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_input.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_input.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_input.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_input.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_input.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Date_input.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_input.Size = new System.Drawing.Size(140, 18);
            this.Date_input.TabIndex = 0;
            this.Date_input.EditValueChanged += new System.EventHandler(this.Date_input_ValueChanged_1);
            this.Date_input.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_input_KeyUp);
            // 
            // Button_search
            // 
            this.Button_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Location = new System.Drawing.Point(580, 86);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(75, 23);
            this.Button_search.TabIndex = 4;
            this.Button_search.Text = "검 색";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // Label_search
            // 
            this.Label_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_search.Location = new System.Drawing.Point(378, 91);
            this.Label_search.Name = "Label_search";
            this.Label_search.Size = new System.Drawing.Size(44, 12);
            this.Label_search.TabIndex = 167;
            this.Label_search.Text = "상품명: ";
            // 
            // Listbox_office
            // 
            this.Listbox_office.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox_office.ItemHeight = 12;
            this.Listbox_office.Location = new System.Drawing.Point(428, 104);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(148, 62);
            this.Listbox_office.TabIndex = 3;
            this.Listbox_office.Visible = false;
            // 
            // Textbox_search
            // 
            this.Textbox_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_search.Location = new System.Drawing.Point(428, 87);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.MaxLength = 40;
            this.Textbox_search.Size = new System.Drawing.Size(146, 18);
            this.Textbox_search.TabIndex = 2;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // Button_save
            // 
            this.Button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Location = new System.Drawing.Point(532, 403);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(75, 24);
            this.Button_save.TabIndex = 6;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new System.Drawing.Point(612, 403);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 24);
            this.Button_cancel.TabIndex = 7;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Datagrid
            // 
            this.Datagrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Datagrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Datagrid.CaptionVisible = false;
            this.Datagrid.CausesValidation = false;
            this.Datagrid.DataMember = "";
            this.Datagrid.Font = new System.Drawing.Font("굴림", 9F);
            this.Datagrid.GridLineColor = System.Drawing.Color.Gray;
            this.Datagrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.Datagrid.Location = new System.Drawing.Point(8, 111);
            this.Datagrid.Name = "Datagrid";
            this.Datagrid.ParentRowsBackColor = System.Drawing.Color.White;
            this.Datagrid.Size = new System.Drawing.Size(680, 283);
            this.Datagrid.TabIndex = 5;
            this.Datagrid.CurrentCellChanged += new System.EventHandler(this.Datagrid_CurrentCellChanged);
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Panel_wait.Location = new System.Drawing.Point(220, 163);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
            this.Panel_wait.TabIndex = 168;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Location = new System.Drawing.Point(72, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(278, 12);
            this.label4.TabIndex = 169;
            this.label4.Text = "(상품단가에는 상품별 평균매입금액이 표시됩니다.)";
            // 
            // MOVECHANGE2
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(696, 436);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.Datagrid);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.Button_search);
            this.Controls.Add(this.Label_search);
            this.Controls.Add(this.Textbox_search);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label21);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(672, 268);
            this.Name = "MOVECHANGE2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MOVECHANGE2";
            this.Load += new System.EventHandler(this.MOVECHANGE2_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVECHANGE2_KeyUp);
            this.Resize += new System.EventHandler(this.MOVECHANGE2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        //상품정보---------------------------------------------------------------------------------------------------------------
        System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn1;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn2;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn3;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn4;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn5;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn6;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn7;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn8;
        DataGridColoredTextBoxColumn dataGridTextBoxColumn9;
        DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.LabelControl label4;
        /// <summary>
        /// Only creates the table style and the nine column objects. setting_grid_product adds them
        /// to the grid and configures them, so this must run first or that method fails on null
        /// references.
        /// </summary>
        private void Dg_columns_set()
        {
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn2 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn3 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn4 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn5 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn6 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn7 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn8 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn9 = new selvalin.DataGridColoredTextBoxColumn();
        }

        /// <summary>
        /// The column order here fixes the grid's display order. The arithmetic in
        /// Datagrid_CurrentCellChanged, however, reads table columns by position (5 to 8), so the
        /// table from Move_update_product must list its columns in the same order.
        /// </summary>
        private void setting_grid_product()
        {
            try
            {
                this.Datagrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle1 });
                this.dataGridTableStyle1.DataGrid = this.Datagrid;
                this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { 
                                                                                                            this.dataGridTextBoxColumn1,
                                                                                                            this.dataGridTextBoxColumn2,
                                                                                                            this.dataGridTextBoxColumn3,
                                                                                                            this.dataGridTextBoxColumn4,
                                                                                                            this.dataGridTextBoxColumn5,
                                                                                                            this.dataGridTextBoxColumn6,
                                                                                                            this.dataGridTextBoxColumn7,
                                                                                                            this.dataGridTextBoxColumn8,
                                                                                                            this.dataGridTextBoxColumn9 });
                // A table style applies only to a bound table whose TableName matches, so this has
                // to equal the name of the table returned by Move_update_product.
                this.dataGridTableStyle1.MappingName = "product";
                this.dataGridTableStyle1.RowHeadersVisible = true;
                this.dataGridTableStyle1.GridLineColor = System.Drawing.Color.Gray;
                //--------------------------------------------------------------------
                //pnum
                this.dataGridTextBoxColumn1.HeaderText = "pnum";
                this.dataGridTextBoxColumn1.MappingName = "pnum";
                this.dataGridTextBoxColumn1.NullText = "";
                // Width 0 keeps pnum in the grid but out of sight; save_product still reads it
                // from the table.
                this.dataGridTextBoxColumn1.Width = 0;
                this.dataGridTextBoxColumn1.ReadOnly = true;
                //--------------------------------------------------------------------
                //상품코드
                this.dataGridTextBoxColumn2.HeaderText = "상품코드";
                this.dataGridTextBoxColumn2.MappingName = "상품코드";
                this.dataGridTextBoxColumn2.NullText = "";
                this.dataGridTextBoxColumn2.Width = 60;
                this.dataGridTextBoxColumn2.ReadOnly = true;
                //--------------------------------------------------------------------
                //품목명
                this.dataGridTextBoxColumn3.HeaderText = "품목명";
                this.dataGridTextBoxColumn3.MappingName = "품목명";
                this.dataGridTextBoxColumn3.NullText = "";
                this.dataGridTextBoxColumn3.Width = 100;
                this.dataGridTextBoxColumn3.ReadOnly = true;
                //--------------------------------------------------------------------
                //규격
                this.dataGridTextBoxColumn4.HeaderText = "규격";
                this.dataGridTextBoxColumn4.MappingName = "규격";
                this.dataGridTextBoxColumn4.NullText = "";
                this.dataGridTextBoxColumn4.Width = 70;
                this.dataGridTextBoxColumn4.ReadOnly = true;
                //--------------------------------------------------------------------
                //상세규격
                this.dataGridTextBoxColumn5.HeaderText = "상세규격";
                this.dataGridTextBoxColumn5.MappingName = "상세규격";
                this.dataGridTextBoxColumn5.NullText = "";
                this.dataGridTextBoxColumn5.Width = 100;
                this.dataGridTextBoxColumn5.ReadOnly = true;
                //--------------------------------------------------------------------
                //현재수량
                this.dataGridTextBoxColumn6.HeaderText = "현재수량";
                this.dataGridTextBoxColumn6.MappingName = "현재수량";
                this.dataGridTextBoxColumn6.Width = 80;
                this.dataGridTextBoxColumn6.ReadOnly = true;
                //--------------------------------------------------------------------
                //조정수량
                this.dataGridTextBoxColumn7.HeaderText = "조정수량";
                this.dataGridTextBoxColumn7.MappingName = "조정수량";
                this.dataGridTextBoxColumn7.Width = 80;
                // Not ReadOnly, so the adjustment quantity can be edited. It is validated and used
                // to compute 조정후수량 when the cursor leaves the row.
                this.dataGridTextBoxColumn7.apply = true;
                //--------------------------------------------------------------------
                //단가
                this.dataGridTextBoxColumn8.HeaderText = "단가";
                this.dataGridTextBoxColumn8.MappingName = "단가";
                // Empty price cells show the current date as yyyy-MM-dd: the "u" format begins
                // with the date, and the first ten characters are kept.
                this.dataGridTextBoxColumn8.NullText = System.DateTime.Now.ToString("u").Substring(0, 10);
                this.dataGridTextBoxColumn8.Width = 80;
                this.dataGridTextBoxColumn8.apply = true;
                //--------------------------------------------------------------------
                //조정후수량
                this.dataGridTextBoxColumn9.HeaderText = "조정후수량";
                this.dataGridTextBoxColumn9.MappingName = "조정후수량";
                this.dataGridTextBoxColumn9.Width = 80;
                // Read-only because Datagrid_CurrentCellChanged computes it as 현재수량 + 조정수량.
                this.dataGridTextBoxColumn9.ReadOnly = true;
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Wires the suggestion-list and search-box handlers that InitializeComponent does not set
        /// up.
        /// </summary>
        private void event_conect()
        {
            try
            {
                this.Listbox_office.KeyUp += new KeyEventHandler(Listbox_office_KeyUp);
                this.Listbox_office.SelectedValueChanged += new EventHandler(Listbox_office_SelectedValueChanged);
                this.Listbox_office.MouseUp += new MouseEventHandler(Listbox_office_MouseUp);
                this.Listbox_office.Leave += new EventHandler(Listbox_office_Leave);
                this.Textbox_search.Leave += new EventHandler(Textbox_search_Leave);
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// A mouse click on a list entry hides the list and jumps to that product in the grid. The
        /// text was already copied by SelectedValueChanged.
        /// </summary>
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.Listbox_office.SelectedItem != null)
                {
                    if (Listbox_office.Visible)
                    {
                        this.Listbox_office.Visible = false;
                    }
                    this.Button_search_Click(sender, e);
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Copies the highlighted suggestion into the search box whenever the selection moves,
        /// including arrow-key moves, so Return and the search button work on that text.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Listbox_office.SelectedIndex != -1)
                {
                    this.Textbox_search.Text = this.Listbox_office.SelectedItem.ToString();
                    Textbox_search.SelectAll();
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Return confirms the current entry. Up on the first entry, or any key when nothing is
        /// selected, returns focus to the search box; the list stays visible in the first case and
        /// is hidden in the second.
        /// </summary>
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.Listbox_office.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        this.Textbox_search.Text = this.Listbox_office.SelectedItem.ToString();
                        Listbox_office.Visible = false;
                        this.Button_search_Click(sender, e);
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.Up && this.Listbox_office.SelectedItem == this.Listbox_office.Items[0])
                    {
                        Textbox_search.Focus();
                        Textbox_search.SelectAll();
                    }
                }
                else
                {
                    Textbox_search.Focus();
                    Listbox_office.Visible = false;
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// The list hides when focus leaves it, unless focus moved back to the search box.
        /// </summary>
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.Textbox_search.Focused)
                {
                    this.Listbox_office.Visible = false;
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Mirrors Listbox_office_Leave: moving from the search box into the list keeps the list
        /// open.
        /// </summary>
        private void Textbox_search_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.Listbox_office.Focused && this.Listbox_office.Visible)
                {
                    this.Listbox_office.Visible = false;
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Every other keystroke re-runs the product quick search and rebuilds the suggestion list
        /// and the number array together. Up, Down and Return only move focus or confirm a choice.
        /// </summary>
        private void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // ProcessKey is the key code reported while an IME is composing, as with Hangul
                // input here, so unfinished characters do not start a search.
                if (e.KeyCode == System.Windows.Forms.Keys.ProcessKey)
                {
                    return;
                }
                // Up enters the list only when it is showing. Down enters even when it is hidden.
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    if (this.Listbox_office.Visible)
                    {
                        this.Listbox_office.Focus();
                        if (this.Listbox_office.Items.Count != 0)
                        {
                            this.Listbox_office.SelectedItem = this.Listbox_office.Items[0];
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    this.Listbox_office.Focus();
                    if (this.Listbox_office.Items.Count != 0)
                    {
                        this.Listbox_office.SelectedItem = this.Listbox_office.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    this.Listbox_office.Visible = false;
                    this.Button_search_Click(sender, e);
                }
                else
                {
                    try
                    {
                        this.Listbox_office.Items.Clear();
                        // A blank or whitespace-only query clears and hides the list instead of
                        // querying the database.
                        if (this.Textbox_search.Text.Trim() != "")
                        {
                            DataTable temp = new DataTable("aaa");
                            temp = this.Dbconn.quick_search_product(this.Textbox_search.Text.ToString());
                            // Column 0 of each result holds the product id and the name column
                            // holds the display text. The array is rebuilt even when it stays
                            // empty, so its indexes always match the current list items.
                            this.number = new int[temp.Rows.Count];
                            if (temp.Rows.Count != 0)
                            {
                                for (int i = 0; i < temp.Rows.Count; i++)
                                {
                                    this.number[i] = Convert.ToInt32(temp.Rows[i][0].ToString());
                                    this.Listbox_office.Items.Add(temp.Rows[i]["name"]);
                                }
                            }
                            // Shown even when the search returned nothing, leaving an empty list
                            // below the box.
                            this.Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (this.Listbox_office.Visible)
                            {
                                this.Listbox_office.Visible = false;
                            }
                        }
                    }
                    catch (System.Exception ee)
                    {
                        this.exception(ee.ToString());
                    }
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Despite the name, no thread is started: the load runs on the UI thread. This disables
        /// the inputs that could start another load or save, sets Main.running and shows the wait
        /// panel. Refresh paints the panel right away, because no Paint messages are handled until
        /// the work finishes.
        /// </summary>
        private void thread_start()
        {
            this.Textbox_search.Enabled = false;
            this.Date_input.Enabled = false;
            this.Button_search.Enabled = false;
            this.Button_save.Enabled = false;
            Panel_wait.Show(); Panel_wait.Refresh();
            Main.running = true;
            this.Cursor = Cursors.WaitCursor;
            this.Datagrid.Cursor = Cursors.WaitCursor;
        }
        /// <summary>
        /// Undoes every step of thread_start. fill_product calls it after its catch block, so the
        /// controls are re-enabled even when the load fails.
        /// </summary>
        private void thread_end()
        {
            this.Datagrid.Refresh();
            Panel_wait.Hide();
            this.Datagrid.Cursor = Cursors.Arrow;
            this.Cursor = Cursors.Arrow;
            Main.running = false;
            this.Textbox_search.Enabled = true;
            this.Date_input.Enabled = true;
            this.Button_search.Enabled = true;
            this.Button_save.Enabled = true;
        }
        /// <summary>
        /// Loads the adjustment rows for Date_input's date and the current pc_num. If a suggestion
        /// is selected, its product id (number[SelectedIndex]) is also passed; otherwise 0.
        /// </summary>
        private void fill_product()
        {
            try
            {
                thread_start();
                this.dt_product = new DataTable("product");
                if (this.Listbox_office.SelectedItems.Count != 0)
                {
                    // The date is sent as the first ten characters of the short date string, so
                    // its format follows the machine's culture settings.
                    this.dt_product = this.Dbconn.Move_update_product(number[this.Listbox_office.SelectedIndex], Date_input.DateTime.ToShortDateString().Substring(0, 10), pc_num);
                }
                else
                {
                    this.dt_product = this.Dbconn.Move_update_product(0, Date_input.DateTime.ToShortDateString().Substring(0, 10), pc_num);
                }
                try
                {
                    this.dt_product.DefaultView.AllowDelete = false;
                    this.dt_product.DefaultView.AllowNew = false;
                    // Reset before rebinding. Otherwise the next CurrentCellChanged would check
                    // and write a row index belonging to the old table.
                    this.point = -1;
                    this.Datagrid.DataSource = this.dt_product;
                }
                catch (System.Exception ee)
                {
                    exception(ee.ToString());
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
            thread_end();
        }
        /// <summary>
        /// Finds the first row whose 품목명 exactly equals the search text, makes it the current row
        /// and highlights it. Without an exact match nothing changes, and if no table has been
        /// loaded yet, dt_product is null and the exception is logged.
        /// </summary>
        private void Button_search_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dt_product.Rows.Count != 0)
                {
                    for (int i = 0; i < this.dt_product.Rows.Count; i++)
                    {
                        if (this.dt_product.Rows[i]["품목명"].ToString() == this.Textbox_search.Text)
                        {
                            if (this.selected != -1)
                            {
                                Datagrid.UnSelect(selected);
                            }
                            // The table index i is used directly as a grid row number, so this
                            // lands on the right row only while the view shows rows in table
                            // order.
                            this.Datagrid.CurrentRowIndex = i;
                            this.Datagrid.Select(i);
                            this.selected = i;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Fixed margins follow the form size. For example, the designer width 696 gives panel2
        /// 671, panel3 669 and a grid width of 672.
        /// </summary>
        private void MOVECHANGE2_Resize(object sender, EventArgs e)
        {
            try
            {
                this.panel2.Width = this.Width - 25;
                this.panel3.Width = this.panel2.Width - 2;
                this.Datagrid.Width = this.Width - 24;
                this.Datagrid.Height = this.Height - 190;
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Runs each time the current cell moves and checks the row just left (point). A numeric
        /// 조정수량 (column 6) sets 조정후수량 (column 8) to 현재수량 (column 5) plus it, e.g. 10 + -3 gives 7.
        /// A non-numeric 조정수량 is reset to "0" and column 8 is left as it was. A non-numeric 단가
        /// (column 7) is reset to "0".
        /// </summary>
        private void Datagrid_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (point != -1)
                {
                    if (num_check(dt_product.Rows[point][6].ToString()))
                    {
                        dt_product.Rows[point][8] = Dbconn.ConvertInt64(dt_product.Rows[point][5].ToString()) + Dbconn.ConvertInt64(dt_product.Rows[point][6].ToString());
                    }
                    else
                    {
                        dt_product.Rows[point][6] = "0";
                    }
                    if (!num_check(dt_product.Rows[point][7].ToString()))
                    {
                        dt_product.Rows[point][7] = "0";
                    }
                }
                // Goes through DefaultView because the grid's row number follows the view order,
                // which can differ from the table order once the user sorts; IndexOf turns it back
                // into a table index.
                point = dt_product.Rows.IndexOf(dt_product.DefaultView[Datagrid.CurrentCell.RowNumber].Row);
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// The header row gets the date text, the memo and the pnum of the first row whose 조정수량 is
        /// nonzero (or "0" if none). It also gets the count of nonzero rows and the sum of 단가 ×
        /// 조정수량 over those rows. For example, rows (1000, 2), (500, -1) and (800, 0) give count 2
        /// and total 1500.
        /// </summary>
        private void save_product()
        {
            dt_data = new DataTable("data");
            dt_data.Columns.Add("pc_date");
            dt_data.Columns.Add("pc_memo");
            dt_data.Columns.Add("p_num");
            dt_data.Columns.Add("pc_count");
            dt_data.Columns.Add("total_price");
            DataRow nrow;
            string n = "";
            long count = 0;
            double Total_price_sum = 0;
            try
            {
                nrow = dt_data.NewRow();
                nrow["pc_date"] = Date_input.DateTime.ToShortDateString().Substring(0, 10);
                nrow["pc_memo"] = this.Textbox_memo.Text;
                for (int i = 0; i < dt_product.Rows.Count; i++)
                {
                    // Zero is detected by comparing the value formatted by Dbconn.com with a
                    // formatted "0", not by a numeric compare, so any text that formats the same
                    // as zero counts as no adjustment.
                    if (n == "" && Dbconn.com(dt_product.Rows[i]["조정수량"].ToString(), true, "unit") != Dbconn.com("0", true, "unit"))
                    {
                        n = dt_product.Rows[i]["pnum"].ToString();
                    }
                    if (Dbconn.com(dt_product.Rows[i]["조정수량"].ToString(), true, "unit") != Dbconn.com("0", true, "unit"))
                    {
                        count = count + 1;
                        Total_price_sum = Total_price_sum + (System.Convert.ToDouble(dt_product.Rows[i]["단가"].ToString()) * System.Convert.ToDouble(dt_product.Rows[i]["조정수량"].ToString()));
                    }
                    else
                    {
                        Total_price_sum = Total_price_sum + 0;
                    }
                }
                if (n == "")
                {
                    n = "0";
                }
                nrow["p_num"] = n;
                nrow["pc_count"] = count;
                nrow["total_price"] = Total_price_sum;
                dt_data.Rows.Add(nrow);
                // Checks the connection just before writing, since the form may have stayed open a
                // long time since the last database call.
                Dbconn.dbConnectionCheck(false);
                if (Dbconn.Move_product_save(this.dt_product, dt_data, this.pc_num, this.update))
                {
                    // count is the number of adjusted products, matching pc_count in the header
                    // row.
                    System.Windows.Forms.MessageBox.Show(count + "개 상품 재고조정되었습니다.\n정확한 원가산출을 위해, 조정이 된 상품은 상품원가재계산을 실행하기를 권장합니다.");
                }
                else
                {
                    // Move_product_save has logged its own error; throwing keeps the form open.
                    throw new System.Exception("재고조정 저장에 실패했습니다.");
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
                // Rethrowing after logging lets Button_save_Click skip Close. That caller logs the
                // same exception a second time.
                throw;
            }
        }
        /// <summary>
        /// Returns true when the text looks numeric: digits, a decimal point, or a leading minus
        /// sign. An empty string passes because the loop never runs. If checking throws, the error
        /// is logged and true is still returned.
        /// </summary>
        private bool num_check(string str)
        {
            int check_point = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    // char.IsNumber also accepts Unicode numeric characters beyond 0–9.
                    if (!char.IsNumber(str, i) && !(str.Substring(0, 1) == "-"))
                    {
                        if (str.Substring(i, 1) == ".")
                        {
                            if (check_point > 1)
                            {
                                return false;
                            }
                            check_point++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
            return true;
        }
        private void Button_cancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Ctrl+S in MOVECHANGE2_KeyUp also comes here, so it goes through the same
        /// close-only-on-success path.
        /// </summary>
        private void Button_save_Click(object sender, EventArgs e)
        {
            try
            {
                this.save_product();
                // save_product logs and rethrows its exceptions, so the form stays open when the
                // save fails.
                this.Close();
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// A zero argument changes nothing, so a date without a record keeps the cleared state set
        /// by Date_input_ValueChanged_1. Otherwise the record's number and update flag are stored,
        /// and element 1 of Move_update_general's result fills the memo.
        /// </summary>
        public void update_set(long pc_num)
        {
            try
            {
                if (pc_num != 0)
                {
                    this.pc_num = pc_num;
                    this.update = true;
                    string[] temp = Dbconn.Move_update_general(pc_num);
                    this.Textbox_memo.Text = temp[1];

                    this.Textbox_memo.Focus();
                }
            }
            catch (System.Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        private void Date_input_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a date without a record doesn't keep the previous pc_num, or
                // the update flag and memo of a loaded record.
                // update_set must run before fill_product, which passes pc_num on.
                pc_num = 0;
                if (update)
                {
                    update = false;
                    this.Textbox_memo.Text = "";
                }
                this.update_set(Dbconn.Move_get_num(Date_input.DateTime));
                // Must come after update_set, so the reload uses the pc_num just found for this
                // date (or 0).
                this.fill_product();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// KeyPreview is true, so this sees key releases from every child control. Ctrl+S saves,
        /// and Escape closes unless Alt is held.
        /// </summary>
        private void MOVECHANGE2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    this.Button_save_Click(sender, e);
                }
            }
            else
            {
                if (!e.Alt)
                {
                    if (e.KeyCode == Keys.Escape)
                    {
                        this.Close();
                    }
                }
            }
        }
        /// <summary>
        /// When F12 is released in the date editor, a fixed window message is sent to the editor's
        /// own handle through SendMessage.
        /// </summary>
        private void Date_input_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    SendMessage(((System.Windows.Forms.Control)sender).Handle, 0x100, 115, 4063233);
                }
            }
            catch (Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        /// <summary>
        /// Appends a timestamped entry to err.log next to the executable. The file is read as a
        /// DataSet, a log table with a list column is created if missing, and the whole file is
        /// written back, so each call gets slower as the log grows. Every failure is swallowed, so
        /// logging never throws back into the handlers that call it.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet err = new DataSet();
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                {
                    err.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                }
                if (!err.Tables.Contains("log"))
                {
                    err.Tables.Add("log");
                }
                if (!err.Tables["log"].Columns.Contains("list"))
                {
                    err.Tables["log"].Columns.Add("list");
                }
                DataRow nrow = err.Tables["log"].NewRow();
                nrow["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                err.Tables["log"].Rows.Add(nrow);
                err.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws the two wait-message lines at fixed offsets within the 256×56 panel.
        /// </summary>
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush b = new System.Drawing.SolidBrush(Color.Black);
            e.Graphics.DrawString("처리중입니다.", this.Font, b, 80f, 10f);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, b, 50f, 28f);
        }
        /// <summary>
        /// Runs once, and only while Button_search is enabled, meaning no load is in progress.
        /// Assigning the date from datess fires Date_input_ValueChanged_1, which loads the rows. A
        /// datess that cannot be parsed falls back to the current date.
        /// </summary>
        private void MOVECHANGE2_Load(object sender, EventArgs e)
        {
            if (first)
            {
                first = false;
                if (Button_search.Enabled)
                {
                    try
                    {
                        this.Date_input.DateTime = System.Convert.ToDateTime(this.datess);
                    }
                    catch
                    {
                        this.Date_input.DateTime = System.DateTime.Now;
                    }
                    // Called directly with placeholder arguments: point is -1 after the load, so
                    // this only records the current row's table index in point, and the first real
                    // cell move then checks that row.
                    this.Datagrid_CurrentCellChanged(new object(), new EventArgs());
                }
            }
        }



        private DevExpress.XtraEditors.SimpleButton Button_search;
        private DevExpress.XtraEditors.LabelControl Label_search;
        private System.Windows.Forms.ListBox Listbox_office;
        private DevExpress.XtraEditors.TextEdit Textbox_search;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.TextEdit Textbox_memo;
        private DevExpress.XtraEditors.DateEdit Date_input;
        private System.Windows.Forms.DataGrid Datagrid;
        private DevExpress.XtraEditors.LabelControl label47;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label6;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.Container components = null;


    }
}
