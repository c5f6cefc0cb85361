/*
 * A dialog for adjusting stock on a chosen date. Changing the date looks up an existing record
 * number through Dbconn.Move_get_num, reloads that record's memo through update_set, and then
 * fills the grid through Dbconn.Move_update_product. The user edits 조정수량 and 단가 in the grid, and
 * each quantity edit recomputes 조정후수량. Saving builds a one-row summary table from the edited rows
 * and passes it, with the grid table, pc_num and update, to Dbconn.Move_product_save. Printing
 * prints the grid with a date and memo header, either through a preview window or through the
 * print dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace selvalin
{
    public class MOVECHANGE3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Its running flag is set to true while a product load is in progress and reset to false
        /// afterward.
        /// </summary>
        MAIN Main;
        DBCONN Dbconn;
        /// <summary>
        /// dt_product is the grid's data source, so the rows the user edits are the same rows that
        /// save_product reads and sends on. dt_data holds the single summary row.
        /// </summary>
        System.Data.DataTable dt_product, dt_data;
        /// <summary>
        /// Set to true when update_set receives a nonzero record number for the current date. It is
        /// passed to Move_product_save together with pc_num.
        /// </summary>
        bool update;
        /// <summary>
        /// A value of 0 means no record was found for the current date. Date_input_ValueChanged_1
        /// resets it before each lookup.
        /// </summary>
        long pc_num;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// Makes the Load handler apply the constructor's date only once, even if Load runs again.
        /// </summary>
        bool first = true;
        /// <summary>
        /// Date text from the caller. Load parses it, and if parsing throws it uses the current
        /// time.
        /// </summary>
        string datess = "";

        /// <summary>
        /// Exceptions during setup are logged through Dbconn.exception and not thrown, so the
        /// caller still receives the form.
        /// </summary>
        public MOVECHANGE3(MAIN main, DBCONN Dbconn, string dates)
        {
            try
            {
                InitializeComponent();
                Main = main;
                this.Dbconn = Dbconn;
                SelvaLin_Common.Set_Form_Icon(this, "재고조정");
                datess = dates;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Runs synchronously before a load on the UI thread. Refresh paints the wait panel right
        /// away, because the load that follows keeps the thread busy and no paint messages would be
        /// handled until it ends.
        /// </summary>
        void thread_start()
        {
            Date_input.Enabled = false;
            Button_save.Enabled = false;
            Panel_wait.Show();
            Panel_wait.Refresh();

            Main.running = true;
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// fill_product calls this after its catch block, so the controls are re-enabled and the
        /// running flag is cleared whether the load succeeds or fails.
        /// </summary>
        void thread_end()
        {
            Panel_wait.Hide();
            this.Cursor = Cursors.Arrow;

            Main.running = false;
            Date_input.Enabled = true;
            Button_save.Enabled = true;
        }

        void fill_product()
        {
            try
            {
                thread_start();
                dt_product = new System.Data.DataTable("product");
                // The date string comes from the current culture's short date format cut to ten
                // characters. If that format is shorter than ten characters, Substring throws; the
                // catch logs it and thread_end still runs.
                dt_product = Dbconn.Move_update_product(0, Date_input.DateTime.ToShortDateString().Substring(0, 10), pc_num);
                gridMain.DataSource = dt_product;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            thread_end();
        }


        private void MOVECHANGE3_Resize(object sender, EventArgs e)
        {
            try
            {
                // Keeps panel3 32 pixels narrower than the form. For example, a form width of 700
                // gives a panel width of 668.
                panel3.Width = this.Width - 32;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// A row counts as adjusted when Dbconn.com(..., true, "unit") of its 조정수량 differs from the
        /// same call on "0". A value that formats as zero is therefore treated as unadjusted.
        /// </summary>
        void save_product()
        {
            

            dt_data = new System.Data.DataTable("data");
            dt_data.Columns.Add("pc_date");
            dt_data.Columns.Add("pc_memo");
            dt_data.Columns.Add("p_num");
            dt_data.Columns.Add("pc_count");
            dt_data.Columns.Add("total_price");


            DataRow dr;
            
            String first_p_num="";
            long count=0;
            double total=0;




            try
            {
                dr = dt_data.NewRow();
                dr["pc_date"] = Date_input.DateTime.ToShortDateString().Substring(0,10);
                dr["pc_memo"] = Textbox_memo.Text;

                for (int i = 0; i < dt_product.Rows.Count; i++)
                {
                    // The loop walks dt_product in table order, not the grid's sorted order. The
                    // first adjusted row in that order supplies p_num.
                    if (first_p_num=="" && Dbconn.com(dt_product.Rows[i]["조정수량"].ToString(), true, "unit") != Dbconn.com("0", true, "unit"))
                    {
                        first_p_num = dt_product.Rows[i]["pnum"].ToString();
                    }

                    if (Dbconn.com(dt_product.Rows[i]["조정수량"].ToString(), true, "unit") != Dbconn.com("0", true, "unit"))
                    {
                        count++;
                        total += Convert.ToDouble(dt_product.Rows[i]["단가"].ToString()) * Convert.ToDouble(dt_product.Rows[i]["조정수량"].ToString());
                    }
                    else
                    {
                        total += 0;
                    }
                }
                if (first_p_num=="")
                {
                    // When no row is adjusted, the summary holds p_num "0", count 0 and total 0,
                    // and the save still goes ahead.
                    first_p_num = "0";
                }
                dr["p_num"] = first_p_num;
                dr["pc_count"] = count;
                dr["total_price"] = total;

                dt_data.Rows.Add(dr);

            

                // pc_num and update come from the last date lookup, so the save uses the record
                // found for the date now shown, if there is one.
                if (Dbconn.Move_product_save(dt_product, dt_data, pc_num ,update))
                {
                    MessageBox.Show(count + "개 상품 재고조정되었습니다." + "\n" + "정확한 원가산출을 위해, 조정이 된 상품은 상품원가재계산을 실행하기를 권장합니다.");
                }
                else
                {
                    // Move_product_save has logged its own error; throwing keeps the dialog open.
                    throw new Exception("재고조정 저장에 실패했습니다.");
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
                // The exception is logged here and logged again by Button_save_Click.
                throw;
            }
        }

        bool num_check(string str)
        {
            int pos = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        if (!str.Substring(0, 1).Equals("-"))
                        {
                            if (str.Substring(i, 1) == ".")
                            {
                                if (pos > 1)
                                {
                                    return false;
                                }
                                pos++;
                            }
                            else
                            {
                                return false;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }

        void Button_cancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// MOVECHANGE3_KeyUp also calls this for Ctrl+S and passes the form as sender, so the
        /// handler must not rely on sender being the button.
        /// </summary>
        private void Button_save_Click(object sender, EventArgs e)
        {
            try
            {
                // save_product logs and rethrows its exceptions, so the dialog stays open when the
                // save fails.
                save_product();
                this.Close();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MOVECHANGE3));
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.Textbox_memo = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_input = new DevExpress.XtraEditors.DateEdit();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDStandard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChaUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpinChaUnit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpinRightUnit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SpinUnit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            this.ucTitleLbl2 = new selvalin.UC.ucTitleLbl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.printProduct = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinChaUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinRightUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label21.Location = new System.Drawing.Point(21, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0, 12);
            this.label21.TabIndex = 160;
            // 
            // panel3
            // 
            this.panel3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Appearance.Options.UseBackColor = true;
            this.panel3.Controls.Add(this.Textbox_memo);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.Date_input);
            this.panel3.Location = new System.Drawing.Point(8, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(677, 50);
            this.panel3.TabIndex = 170;
            // 
            // Textbox_memo
            // 
            this.Textbox_memo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Textbox_memo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_memo.Location = new System.Drawing.Point(161, 24);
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
            this.label3.Location = new System.Drawing.Point(161, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "적요(조정사유)";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "조정일자:";
            // 
            // Date_input
            // 
            this.Date_input.EditValue = new System.DateTime(2012, 1, 1, 19, 18, 0, 0);
            this.Date_input.Location = new System.Drawing.Point(8, 24);
            this.Date_input.Name = "Date_input";
            this.Date_input.Properties.AllowMouseWheel = false;
            this.Date_input.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Date_input.Properties.Appearance.Options.UseFont = true;
            this.Date_input.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_input.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_input.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_input.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_input.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_input.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Date_input.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_input.Size = new System.Drawing.Size(140, 18);
            this.Date_input.TabIndex = 0;
            this.Date_input.EditValueChanged += new System.EventHandler(this.Date_input_ValueChanged_1);
            this.Date_input.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_input_KeyUp);
            // 
            // Button_save
            // 
            this.Button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(531, 403);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(75, 25);
            this.Button_save.TabIndex = 6;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(612, 403);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 7;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.label4.Location = new System.Drawing.Point(71, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(278, 12);
            this.label4.TabIndex = 169;
            this.label4.Text = "(상품단가에는 상품별 평균매입금액이 표시됩니다.)";
            // 
            // gridMain
            // 
            this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMain.Location = new System.Drawing.Point(8, 102);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.SpinUnit,
            this.SpinChaUnit,
            this.SpinPrice,
            this.SpinRightUnit});
            this.gridMain.Size = new System.Drawing.Size(678, 286);
            this.gridMain.TabIndex = 170;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPnum,
            this.colPcode,
            this.colPname,
            this.colStandard,
            this.colDStandard,
            this.colUnit,
            this.colChaUnit,
            this.colPrice,
            this.colRightUnit});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewMain.OptionsFind.AlwaysVisible = true;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gviewMain.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gviewMain.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gviewMain.OptionsMenu.ShowSplitItem = false;
            this.gviewMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gviewMain_RowCellStyle);
            this.gviewMain.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewMain_CellValueChanged);
            this.gviewMain.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gviewMain_CustomColumnSort);
            // 
            // colPnum
            // 
            this.colPnum.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPnum.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colPnum.AppearanceCell.Options.UseFont = true;
            this.colPnum.AppearanceCell.Options.UseForeColor = true;
            this.colPnum.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPnum.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colPnum.AppearanceHeader.Options.UseFont = true;
            this.colPnum.AppearanceHeader.Options.UseForeColor = true;
            this.colPnum.Caption = "pnum";
            this.colPnum.FieldName = "pnum";
            this.colPnum.Name = "colPnum";
            this.colPnum.OptionsFilter.AllowAutoFilter = false;
            this.colPnum.OptionsFilter.AllowFilter = false;
            // 
            // colPcode
            // 
            this.colPcode.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPcode.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colPcode.AppearanceCell.Options.UseFont = true;
            this.colPcode.AppearanceCell.Options.UseForeColor = true;
            this.colPcode.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPcode.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colPcode.AppearanceHeader.Options.UseFont = true;
            this.colPcode.AppearanceHeader.Options.UseForeColor = true;
            this.colPcode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPcode.Caption = "상품코드";
            this.colPcode.FieldName = "상품코드";
            this.colPcode.Name = "colPcode";
            this.colPcode.OptionsColumn.AllowEdit = false;
            this.colPcode.OptionsColumn.AllowFocus = false;
            this.colPcode.OptionsColumn.ReadOnly = true;
            this.colPcode.OptionsFilter.AllowAutoFilter = false;
            this.colPcode.OptionsFilter.AllowFilter = false;
            this.colPcode.Visible = true;
            this.colPcode.VisibleIndex = 0;
            this.colPcode.Width = 60;
            // 
            // colPname
            // 
            this.colPname.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPname.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colPname.AppearanceCell.Options.UseFont = true;
            this.colPname.AppearanceCell.Options.UseForeColor = true;
            this.colPname.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPname.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colPname.AppearanceHeader.Options.UseFont = true;
            this.colPname.AppearanceHeader.Options.UseForeColor = true;
            this.colPname.AppearanceHeader.Options.UseTextOptions = true;
            this.colPname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPname.Caption = "품목명";
            this.colPname.FieldName = "품목명";
            this.colPname.Name = "colPname";
            this.colPname.OptionsColumn.AllowEdit = false;
            this.colPname.OptionsColumn.AllowFocus = false;
            this.colPname.OptionsColumn.ReadOnly = true;
            this.colPname.OptionsFilter.AllowAutoFilter = false;
            this.colPname.OptionsFilter.AllowFilter = false;
            this.colPname.Visible = true;
            this.colPname.VisibleIndex = 1;
            this.colPname.Width = 120;
            // 
            // colStandard
            // 
            this.colStandard.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colStandard.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colStandard.AppearanceCell.Options.UseFont = true;
            this.colStandard.AppearanceCell.Options.UseForeColor = true;
            this.colStandard.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colStandard.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colStandard.AppearanceHeader.Options.UseFont = true;
            this.colStandard.AppearanceHeader.Options.UseForeColor = true;
            this.colStandard.AppearanceHeader.Options.UseTextOptions = true;
            this.colStandard.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStandard.Caption = "규격";
            this.colStandard.FieldName = "규격";
            this.colStandard.Name = "colStandard";
            this.colStandard.OptionsColumn.AllowEdit = false;
            this.colStandard.OptionsColumn.AllowFocus = false;
            this.colStandard.OptionsColumn.ReadOnly = true;
            this.colStandard.OptionsFilter.AllowAutoFilter = false;
            this.colStandard.OptionsFilter.AllowFilter = false;
            this.colStandard.Visible = true;
            this.colStandard.VisibleIndex = 2;
            this.colStandard.Width = 90;
            // 
            // colDStandard
            // 
            this.colDStandard.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colDStandard.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colDStandard.AppearanceCell.Options.UseFont = true;
            this.colDStandard.AppearanceCell.Options.UseForeColor = true;
            this.colDStandard.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colDStandard.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colDStandard.AppearanceHeader.Options.UseFont = true;
            this.colDStandard.AppearanceHeader.Options.UseForeColor = true;
            this.colDStandard.AppearanceHeader.Options.UseTextOptions = true;
            this.colDStandard.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDStandard.Caption = "상세규격";
            this.colDStandard.FieldName = "상세규격";
            this.colDStandard.Name = "colDStandard";
            this.colDStandard.OptionsColumn.AllowEdit = false;
            this.colDStandard.OptionsColumn.AllowFocus = false;
            this.colDStandard.OptionsColumn.ReadOnly = true;
            this.colDStandard.OptionsFilter.AllowAutoFilter = false;
            this.colDStandard.OptionsFilter.AllowFilter = false;
            this.colDStandard.Visible = true;
            this.colDStandard.VisibleIndex = 3;
            this.colDStandard.Width = 90;
            // 
            // colUnit
            // 
            this.colUnit.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colUnit.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colUnit.AppearanceCell.Options.UseFont = true;
            this.colUnit.AppearanceCell.Options.UseForeColor = true;
            this.colUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnit.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colUnit.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colUnit.AppearanceHeader.Options.UseFont = true;
            this.colUnit.AppearanceHeader.Options.UseForeColor = true;
            this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnit.Caption = "현재수량";
            this.colUnit.FieldName = "현재수량";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowFocus = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.OptionsFilter.AllowAutoFilter = false;
            this.colUnit.OptionsFilter.AllowFilter = false;
            this.colUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 4;
            this.colUnit.Width = 71;
            // 
            // colChaUnit
            // 
            this.colChaUnit.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colChaUnit.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colChaUnit.AppearanceCell.Options.UseFont = true;
            this.colChaUnit.AppearanceCell.Options.UseForeColor = true;
            this.colChaUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colChaUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colChaUnit.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colChaUnit.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colChaUnit.AppearanceHeader.Options.UseFont = true;
            this.colChaUnit.AppearanceHeader.Options.UseForeColor = true;
            this.colChaUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colChaUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChaUnit.Caption = "조정수량";
            this.colChaUnit.ColumnEdit = this.SpinChaUnit;
            this.colChaUnit.FieldName = "조정수량";
            this.colChaUnit.Name = "colChaUnit";
            this.colChaUnit.OptionsFilter.AllowAutoFilter = false;
            this.colChaUnit.OptionsFilter.AllowFilter = false;
            this.colChaUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colChaUnit.Visible = true;
            this.colChaUnit.VisibleIndex = 5;
            this.colChaUnit.Width = 71;
            // 
            // SpinChaUnit
            // 
            this.SpinChaUnit.AllowMouseWheel = false;
            this.SpinChaUnit.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinChaUnit.Appearance.Options.UseFont = true;
            this.SpinChaUnit.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinChaUnit.AppearanceDisabled.Options.UseFont = true;
            this.SpinChaUnit.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinChaUnit.AppearanceFocused.Options.UseFont = true;
            this.SpinChaUnit.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinChaUnit.AppearanceReadOnly.Options.UseFont = true;
            this.SpinChaUnit.AutoHeight = false;
            this.SpinChaUnit.Name = "SpinChaUnit";
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPrice.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colPrice.AppearanceCell.Options.UseFont = true;
            this.colPrice.AppearanceCell.Options.UseForeColor = true;
            this.colPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPrice.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colPrice.AppearanceHeader.Options.UseFont = true;
            this.colPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.Caption = "단가";
            this.colPrice.ColumnEdit = this.SpinPrice;
            this.colPrice.FieldName = "단가";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsFilter.AllowAutoFilter = false;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 6;
            this.colPrice.Width = 71;
            // 
            // SpinPrice
            // 
            this.SpinPrice.AllowMouseWheel = false;
            this.SpinPrice.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinPrice.Appearance.Options.UseFont = true;
            this.SpinPrice.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinPrice.AppearanceDisabled.Options.UseFont = true;
            this.SpinPrice.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinPrice.AppearanceFocused.Options.UseFont = true;
            this.SpinPrice.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinPrice.AppearanceReadOnly.Options.UseFont = true;
            this.SpinPrice.AutoHeight = false;
            this.SpinPrice.Name = "SpinPrice";
            // 
            // colRightUnit
            // 
            this.colRightUnit.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colRightUnit.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colRightUnit.AppearanceCell.Options.UseFont = true;
            this.colRightUnit.AppearanceCell.Options.UseForeColor = true;
            this.colRightUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colRightUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRightUnit.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colRightUnit.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colRightUnit.AppearanceHeader.Options.UseFont = true;
            this.colRightUnit.AppearanceHeader.Options.UseForeColor = true;
            this.colRightUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colRightUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRightUnit.Caption = "조정후수량";
            this.colRightUnit.ColumnEdit = this.SpinRightUnit;
            this.colRightUnit.FieldName = "조정후수량";
            this.colRightUnit.Name = "colRightUnit";
            this.colRightUnit.OptionsColumn.AllowEdit = false;
            this.colRightUnit.OptionsColumn.AllowFocus = false;
            this.colRightUnit.OptionsColumn.ReadOnly = true;
            this.colRightUnit.OptionsFilter.AllowAutoFilter = false;
            this.colRightUnit.OptionsFilter.AllowFilter = false;
            this.colRightUnit.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colRightUnit.Visible = true;
            this.colRightUnit.VisibleIndex = 7;
            this.colRightUnit.Width = 87;
            // 
            // SpinRightUnit
            // 
            this.SpinRightUnit.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinRightUnit.Appearance.Options.UseFont = true;
            this.SpinRightUnit.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinRightUnit.AppearanceDisabled.Options.UseFont = true;
            this.SpinRightUnit.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinRightUnit.AppearanceFocused.Options.UseFont = true;
            this.SpinRightUnit.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.SpinRightUnit.AppearanceReadOnly.Options.UseFont = true;
            this.SpinRightUnit.AutoHeight = false;
            this.SpinRightUnit.Name = "SpinRightUnit";
            // 
            // SpinUnit
            // 
            this.SpinUnit.AutoHeight = false;
            this.SpinUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinUnit.Name = "SpinUnit";
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "일반";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 8);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(50, 14);
            this.ucTitleLbl1.TabIndex = 171;
            // 
            // ucTitleLbl2
            // 
            this.ucTitleLbl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl2.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl2.Bind_Text = "조정품목";
            this.ucTitleLbl2.Location = new System.Drawing.Point(8, 84);
            this.ucTitleLbl2.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl2.Name = "ucTitleLbl2";
            this.ucTitleLbl2.Size = new System.Drawing.Size(60, 14);
            this.ucTitleLbl2.TabIndex = 172;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(450, 403);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 25);
            this.simpleButton1.TabIndex = 173;
            this.simpleButton1.Text = "출 력";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // printProduct
            // 
            this.printProduct.Links.AddRange(new object[] {
            this.printLink});
            // 
            // printLink
            // 
            this.printLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printLink.ImageCollection.ImageStream")));
            this.printLink.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(null, new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129))), DevExpress.XtraPrinting.BrickAlignment.Center));
            this.printLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printLink.PrintingSystem = this.printProduct;
            this.printLink.PrintingSystemBase = this.printProduct;
            // 
            // MOVECHANGE3
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(696, 436);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.ucTitleLbl2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ucTitleLbl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.gridMain);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(672, 268);
            this.Name = "MOVECHANGE3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MOVECHANGE3";
            this.Load += new System.EventHandler(this.MOVECHANGE3_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVECHANGE3_KeyUp);
            this.Resize += new System.EventHandler(this.MOVECHANGE3_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinChaUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinRightUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region etc Code

        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.TextEdit Textbox_memo;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.DateEdit Date_input;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.LabelControl label4;

        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colPnum, colPname, colStandard, colDStandard, colUnit, colChaUnit, colPrice, colRightUnit, colPcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit SpinChaUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit SpinPrice;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit SpinRightUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit SpinUnit;
        private UC.ucTitleLbl ucTitleLbl1;
        private UC.ucTitleLbl ucTitleLbl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraPrinting.PrintingSystem printProduct;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Chooses between the preview window and the print dialog in simpleButton1_Click. It
        /// defaults to true.
        /// </summary>
        bool preview = true;

        /// <summary>
        /// pc_num is cleared first so a number from the previous date is not kept when the new date
        /// has no record. The memo is cleared only when leaving update mode. update_set must run
        /// before fill_product, because fill_product passes pc_num to the query.
        /// </summary>
        private void Date_input_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                pc_num = 0;
                if (update)
                {
                    update = false;
                    Textbox_memo.Text = "";
                }
                update_set(Dbconn.Move_get_num(Date_input.DateTime));
                fill_product();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys arrive even when a child control has focus. Ctrl+Escape
        /// enters the Control branch and does nothing.
        /// </summary>
        private void MOVECHANGE3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_save_Click(sender, e);
                }
            }
            else if (!e.Alt && e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// When F12 is pressed, posts a raw window message to the sender's handle through
        /// SendMessage. Any exception is logged.
        /// </summary>
        private void Date_input_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    SendMessage(((DateTimePicker)sender).Handle, 0x0100, 115, 4063233);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// A value of 0 leaves pc_num, update and the memo as they are, which is why the date
        /// handler resets them before calling this. values[1] supplies the memo text.
        /// </summary>
        public void update_set(long pc_num)
        {
            try
            {
                if (pc_num != 0)
                {
                    this.pc_num = pc_num;
                    update = true;

                    String[] values;
                    values = Dbconn.Move_update_general(pc_num);
                    Textbox_memo.Text = values[1];
                    Textbox_memo.Focus();
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }


        /// <summary>
        /// thread_start's Refresh triggers this paint. It draws the two text lines at fixed offsets
        /// inside the panel.
        /// </summary>
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush brushBrush = new SolidBrush(Color.Black);
            e.Graphics.DrawString("처리중입니다.", this.Font, brushBrush, 80, 10);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, brushBrush, 50, 28);
        }

        /// <summary>
        /// The quantity columns use Dbconn.u_num as their decimal count, and the price column uses
        /// Dbconn.p_num. For example, a u_num of 2 gives "N2", so 1234.5 shows as 1,234.50.
        /// </summary>
        private void MOVECHANGE3_Load(object sender, EventArgs e)
        {
            if (first)
            {
                first = false;

                try
                {
                    Date_input.DateTime = System.Convert.ToDateTime(datess);
                }
                catch
                {
                    Date_input.DateTime = System.DateTime.Now;
                }
            }

            colUnit.DisplayFormat.FormatString = "N" + Dbconn.u_num;
            colUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            SpinChaUnit.Mask.EditMask = "n" + Dbconn.u_num;
            SpinChaUnit.Mask.UseMaskAsDisplayFormat = true;

            SpinPrice.Mask.EditMask = "n" + Dbconn.p_num;
            SpinPrice.Mask.UseMaskAsDisplayFormat = true;

            SpinRightUnit.Mask.EditMask = "n" + Dbconn.u_num;
            SpinRightUnit.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Negative handles belong to non-data rows and are skipped. The focused row is the row
        /// being edited inline. For example, 현재수량 10 and 조정수량 -3 give 7, which is passed through
        /// Dbconn.com(..., false, "unit") before it is stored.
        /// </summary>
        private void gviewMain_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            DataRow row = gviewMain.GetFocusedDataRow();

            if (e.Column.ColumnEditName == "SpinChaUnit")
                row["조정후수량"] = Dbconn.com((Convert.ToDouble(row["현재수량"]) + Convert.ToDouble(row["조정수량"])).ToString(), false, "unit");

        }

        /// <summary>
        /// Shows the two editable columns in blue text.
        /// </summary>
        private void gviewMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "조정수량" || e.Column.FieldName == "단가")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
            }
        }

        private void xml_load()
        {
            try
            {
                XmlTextReader xmlr = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                xmlr.XmlResolver = null;
                while (xmlr.Read())
                {
                    if (xmlr.NodeType == XmlNodeType.Element && xmlr.Name == "preview")
                    {
                        xmlr.Read();
                        preview = System.Convert.ToBoolean(xmlr.Value);
                    }
                }
                xmlr.Close();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

       

       
    

        /// <summary>
        /// The RTF template holds the placeholders "second" and "third". These are swapped for the
        /// date and memo through the Text property, and the Rtf is then read back as the report
        /// header. ClearDocument drops the output of any previous print.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            printLink.ClearDocument();
            printLink.Component = gridMain;

            RichTextBox r1 = new RichTextBox();
            String rstr;
            rstr = @"{\rtf1\ansi\ansicpg949\deff0\deflang1033\deflangfe1042{\fonttbl{\f0\fnil\fcharset129 \'b1\'bc\'b8\'b2;}}\viewkind4\uc1\pard\lang1042\f0\fs18 ";
            rstr += "second " + @" \par third}";


            r1.Rtf = rstr;
            r1.Text = r1.Text.Replace("second", "조정일자: " + Date_input.DateTime.ToString("yyyy-MM-dd"));
            r1.Text = r1.Text.Replace("third", "적요(조정사유): " + Textbox_memo.Text);

            printLink.RtfReportHeader = r1.Rtf;

            // The three-entry arrays fill the left, center and right page areas. "[Date Printed]"
            // and "[Page # of Pages #]" are print-time placeholders.
            printLink.PageHeaderFooter = new PageHeaderFooter(
                       new PageHeaderArea(new string[] { "재고조정리스트", "", "[Date Printed]" },
                           new System.Drawing.Font("굴림", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129))), DevExpress.XtraPrinting.BrickAlignment.Far),
                       new PageFooterArea(new string[] { "\r\n[Page # of Pages #]", "", "\r\n"},
                       new System.Drawing.Font("굴림", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129))), DevExpress.XtraPrinting.BrickAlignment.Center));

            // The same header text and the grid are stored on clsExcel through its type name, so
            // any code that reads those members later sees these values.
            clsExcel.strHeader = "조정일자: " + Date_input.DateTime.ToString("yyyy-MM-dd") +
                                        "\r\n적요(조정사유): " + Textbox_memo.Text;
            clsExcel.strFooter = "";
            clsExcel.Get_GridControl = gridMain;

            // The preview window is shown without blocking and is owned by this form. The other
            // branch opens the print dialog directly.
            if (preview)
            {
                Print_diagram f = new Print_diagram(printProduct, "재고조정리스트", false);
                f.Show(this);
            }
            else
            {
                printProduct.PrintDlg();
            }

        }

        /// <summary>
        /// Applies to the columns whose SortMode is Custom. A row with a non-empty RowError
        /// compares as greater in ascending order and as smaller in descending order. Right-aligned
        /// columns compare as numbers, so 10 sorts after 9, and other columns compare as strings.
        /// If conversion throws, the exception is logged and e.Handled is left unset.
        /// </summary>
        private void gviewMain_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {

            

            try
            {
                if (gviewMain.GetDataRow(e.ListSourceRowIndex1) != null
                    && gviewMain.GetDataRow(e.ListSourceRowIndex1).RowError != "")
                {
                    if (e.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                    {
                        e.Result = 1;
                    }
                    else
                    {
                        e.Result = -1;
                    }
                }
                else if (gviewMain.GetDataRow(e.ListSourceRowIndex2) != null
                   && gviewMain.GetDataRow(e.ListSourceRowIndex2).RowError != "")
                {
                    if (e.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                    {
                        e.Result = -1;
                    }
                    else
                    {
                        e.Result = 1;
                    }
                }
                else
                {
                    if (e.Column.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far)
                    {
                        e.Result = (Convert.ToDouble(e.Value1)).CompareTo(Convert.ToDouble(e.Value2));
                    }
                    else
                    {
                        e.Result = (e.Value1.ToString()).CompareTo(e.Value2.ToString());
                    }
                }
                e.Handled = true;

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }




        #endregion
    }
}
