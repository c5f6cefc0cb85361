/*
 * Edits the carried-over opening figures of one of three kinds, chosen by the type string given to
 * the constructor: product stock with quantity and unit price, receivable and payable amounts per
 * company, or bank account balances. The constructor builds the matching grid columns, loads rows
 * through DBCONN into the DataTable dt, and wires a search box whose suggestion list is also
 * filled from DBCONN. When the grid's current cell changes, when the grid is entered or left, or
 * when the form closes, the row recorded in save_num is validated. If it differs from its
 * snapshot, it is normalised and written back with a DBCONN update call, and then the new current
 * row is snapshotted into the save_ fields. Every save, check and update method shares that
 * snapshot state, so each fill method resets save_num to -1 before it loads a new table.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.Text.RegularExpressions;

namespace selvalin
{
    /// <summary>
    /// Almost every branch tests type against 상품재고이월, 미수미지급금이월 or 은행잔고이월. With any other value, the
    /// constructor sets up no grid columns, loads no table and connects no list-box events.
    /// </summary>
    public class INPUTMOVEGRID : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.ImageList i2;
        private System.Windows.Forms.ContextMenu Menus;
        private System.Windows.Forms.MenuItem Menuitem_insert;
        private System.Windows.Forms.MenuItem Menuitem_fix;
        private System.Windows.Forms.MenuItem Menuitem_del;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Drop-down of suggestions under Textbox_search. It is hidden at design time, filled by
        /// Textbox_search_KeyUp from the name column of a quick-search table, and hidden again by
        /// the Leave and key handlers below.
        /// </summary>
        private ListBox Listbox_office;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton Button_search;
        private DevExpress.XtraEditors.SimpleButton Button_date_search;
        private DevExpress.XtraEditors.LabelControl Label_search;
        private DevExpress.XtraEditors.TextEdit Textbox_search;
        private DevExpress.XtraEditors.DateEdit Date_picker;
        /// <summary>
        /// Row indexes read from this grid are used directly as indexes into dt.Rows. This holds
        /// because the table style turns sorting off and dt's default view forbids adding and
        /// deleting rows.
        /// </summary>
        private System.Windows.Forms.DataGrid Datagrid;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The seven column styles are shared by all three layouts and mean different things per
        /// type. For example, column 3 is 이월일자 for 미수미지급금이월, 규격 for products and 계좌번호 for banks, so
        /// the save and check code addresses dt by column name and never through these objects.
        /// </summary>
        private DataGridColoredTextBoxColumn dataGridTextBoxColumn1 = new DataGridColoredTextBoxColumn();
        private DataGridColoredTextBoxColumn dataGridTextBoxColumn2 = new DataGridColoredTextBoxColumn();
        private DataGridColoredTextBoxColumn dataGridTextBoxColumn3 = new DataGridColoredTextBoxColumn();
        private DataGridColoredTextBoxColumn dataGridTextBoxColumn4 = new DataGridColoredTextBoxColumn();
        private DataGridColoredTextBoxColumn dataGridTextBoxColumn5 = new DataGridColoredTextBoxColumn();
        private DataGridColoredTextBoxColumn dataGridTextBoxColumn6 = new DataGridColoredTextBoxColumn();
        private DataGridColoredTextBoxColumn dataGridTextBoxColumn7 = new DataGridColoredTextBoxColumn();
        /// <summary>
        /// Only one setting_grid_ method runs per form, so this single style is registered once.
        /// Its MappingName decides which table name it applies to.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();

        /// <summary>
        /// While true, the product and bank check methods skip both the error message box and the
        /// restore of the snapshot value. Datagrid_CurrentCellChanged sets it back to false after
        /// each save attempt.
        /// </summary>
        private bool block_double_massage = false;
        /// <summary>
        /// Index in dt.Rows of the row whose snapshot is held. A value of -1 means no row is held;
        /// save_product then skips validation and only tries to restore save_cell.
        /// </summary>
        private int save_num = -1;
        /// <summary>
        /// Snapshot of the row's 이월수량 as text. It is also sent to Db_move_product_update as the
        /// quantity before the edit.
        /// </summary>
        private string save_count = "";
        /// <summary>
        /// Snapshot of the row's main amount as text: 이월단가 for products, 미수금 for the
        /// receivable/payable layout and 이월계좌잔고 for banks. For banks, bank_fix also sends it as the
        /// previous balance.
        /// </summary>
        private string save_price = "";
        /// <summary>
        /// Snapshot of 미지급금, used only by the receivable/payable layout.
        /// </summary>
        private string save_price2 = "";
        /// <summary>
        /// Snapshot of 이월일자. Comparing it with the row, together with the amount snapshots, decides
        /// whether a save sends an update.
        /// </summary>
        private string save_date = "";
        /// <summary>
        /// Grid cell the snapshot was taken from. A failed save moves the grid back to it so the
        /// user stays on the rejected row.
        /// </summary>
        private DataGridCell save_cell;

        private DBCONN Dbconn;
        private MAIN Main;

        /// <summary>
        /// Table bound to Datagrid. Each fill_ call replaces it with the table DBCONN returns, and
        /// all save, check and update methods index it with save_num.
        /// </summary>
        private DataTable dt;
        private DataRow drs;

        public string serial;
        private string type;
        /// <summary>
        /// Resource icon number, chosen per type in the constructor and read by set_icon to load an
        /// embedded icon named icons.&lt;number&gt;.ico.
        /// </summary>
        private string icon;

        /// <summary>
        /// id, group and type are the three values that can_open passes to Dbconn.can_open; group
        /// is fixed to 초기이월정보 in the constructor.
        /// </summary>
        private string id;
        private string group;

        /// <summary>
        /// Native SendMessage from user32, called only by Date_picker_KeyUp to send a key-down
        /// message to a control's window handle.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// type selects the layout and data set, mainform is stored in Main, and Dbconn is used for
        /// every query, update and error report. Any exception raised while building the form goes
        /// to Dbconn.exception instead of leaving the constructor, so the form is still created
        /// when loading fails.
        /// </summary>
        public INPUTMOVEGRID(string type, MAIN mainform,string id,DBCONN Dbconn)
        {
            InitializeComponent();
            // Replaces the fixed date set in InitializeComponent, so the bulk date button starts
            // from the current date and time.
            Date_picker.DateTime = DateTime.Now;
            try
            {
                this.style(this);
                this.Main = mainform;
                this.group = "초기이월정보";
                this.id = id;
                this.type = type;
                this.Dbconn = Dbconn;

                // Runs before the first query that a fill_ method issues.
                this.Dbconn.dbConnectionCheck(false);
                // Each branch runs the same order: connect the list-box events, register the table
                // style and columns, then load rows. Because the style is in place before fill_
                // binds dt, the bound table meets the configured columns and widths from the first
                // bind.
                if (type == "상품재고이월")
                {
                    this.Label_search.Text = "상품명:";
                    this.event_conect();
                    this.setting_grid_product();
                    this.fill_product();
                    this.icon = "022";
                }
                else if (type == "미수미지급금이월")
                {
                    this.Label_search.Text = "업체명:";
                    this.event_conect();
                    this.setting_grid_nright();
                    this.fill_nright();
                    this.icon = "023";
                }
                else if (type == "은행잔고이월")
                {
                    this.Label_search.Text = "은행명:";
                    this.event_conect();
                    this.setting_grid_bank();
                    this.fill_bank();
                    this.icon = "025";
                }

                // Sets the form icon through the shared helper whatever the type, including one
                // that matched no branch.
                SelvaLin_Common.Set_Form_Icon(this, "이월");
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the icon from a resource embedded next to this type, named after the icon field. A
        /// missing resource raises an exception, which is reported through Dbconn.exception, and
        /// the current icon stays.
        /// </summary>
        private void set_icon()
        {
            try
            {
                this.Icon = new System.Drawing.Icon(this.GetType(), "icons." + this.icon + ".ico");
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        #region event connect & disconnect

        /// <summary>
        /// Attaches the suggestion list and search-box handlers that InitializeComponent doesn't
        /// wire. Each constructor branch calls it once; a second call would attach every handler
        /// again, so each would run twice.
        /// </summary>
        private void event_conect()
        {
            this.Listbox_office.KeyUp += new KeyEventHandler(Listbox_office_KeyUp);
            this.Listbox_office.SelectedValueChanged += new System.EventHandler(this.Listbox_office_SelectedValueChanged);
            this.Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_office_MouseUp);
            this.Listbox_office.Leave += new System.EventHandler(this.Listbox_office_Leave);
            this.Textbox_search.Leave += new System.EventHandler(this.Textbox_search_Leave);
        }

        #endregion

        #region 부가 기능

        /// <summary>
        /// When Dbconn.can_open(id, group, type) returns true, this shows the no-permission message
        /// and returns false; when it returns false, this returns true. If that call throws, the
        /// error is reported and true is returned.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (this.Dbconn.can_open(id, group, type))
                {
                   MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", 
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// 컨트롤모양 변경
        /// </summary>
        /// <param name="parent"></param>
        private void style(Control parent)
        {
            // Recurses into every child, so nested panels are covered. Only controls that are a
            // WinForms Button or Label, or derive from one, are changed; the DevExpress buttons,
            // labels and editors on this form are neither.
            try
            {
                foreach (Control c in parent.Controls)
                {
                    //버튼 속성변경
                    Button btn = c as Button;
                    Label lab = c as Label;
                    if (btn != null)
                    {
                        btn.FlatStyle = FlatStyle.System;
                    }
                    else if (lab != null)
                    {
                        lab.FlatStyle = FlatStyle.System;
                    }
                    //컨트롤이 자식을 가지고 있다면 제귀를 호출한다.
                    style(c);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        #endregion 

        #region grid

        /// <summary>
        /// Configures five columns bound to 업체코드, 업체명, 이월일자, 미수금 and 미지급금. Only the date and the
        /// two amounts are editable.
        /// </summary>
        private void setting_grid_nright()
        {
            Button_date_search.Visible = true;
            Date_picker.Visible = true;
            Datagrid.TableStyles.AddRange(new DataGridTableStyle[] { dataGridTableStyle1 });
            dataGridTableStyle1.AllowSorting = false;
            dataGridTableStyle1.DataGrid = Datagrid;
            dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] { this.dataGridTextBoxColumn1, 
            this.dataGridTextBoxColumn2, this.dataGridTextBoxColumn3, this.dataGridTextBoxColumn4, this.dataGridTextBoxColumn5});
            // The DataGrid applies a table style only to a list whose name equals MappingName. The
            // table from Db_move_nright_new must therefore be named buysell for these columns to
            // show.
            dataGridTableStyle1.MappingName = "buysell";
            dataGridTableStyle1.RowHeadersVisible = false;
            dataGridTableStyle1.GridLineColor = Color.Gray;

            dataGridTextBoxColumn1.HeaderText = "업체코드";
            dataGridTextBoxColumn1.MappingName = "업체코드";
            dataGridTextBoxColumn1.NullText = "";
            dataGridTextBoxColumn1.Width = 60;
            dataGridTextBoxColumn1.ReadOnly = true;

            dataGridTextBoxColumn2.HeaderText = "업체명";
            dataGridTextBoxColumn2.MappingName = "업체명";
            dataGridTextBoxColumn2.NullText = "";
            dataGridTextBoxColumn2.Width = 200;
            dataGridTextBoxColumn2.ReadOnly = true;

            dataGridTextBoxColumn3.HeaderText = "이월일자";
            dataGridTextBoxColumn3.MappingName = "이월일자";
            // NullText only changes what an empty cell displays. A DBNull date shows today's date
            // as yyyy-MM-dd, but the row keeps DBNull until a check method writes that date into
            // it. The u format prints local time without converting it, so the first ten
            // characters are the local date.
            dataGridTextBoxColumn3.NullText = DateTime.Now.ToString("u").Substring(0,10);
            dataGridTextBoxColumn3.Width = 120;

            dataGridTextBoxColumn4.HeaderText = "미수금";
            dataGridTextBoxColumn4.MappingName = "미수금";
            dataGridTextBoxColumn4.NullText = "0";
            dataGridTextBoxColumn4.Width = 100;
            dataGridTextBoxColumn4.apply = true;

            dataGridTextBoxColumn5.HeaderText = "미지급금";
            dataGridTextBoxColumn5.MappingName = "미지급금";
            dataGridTextBoxColumn5.NullText = "0";
            dataGridTextBoxColumn5.Width = 100;
            dataGridTextBoxColumn5.apply = true;
        }

        /// <summary>
        /// Sets up seven columns: code, name and two read-only size fields, then the editable 이월일자,
        /// 이월수량 and 이월단가. dt must be named product for the style to apply.
        /// </summary>
        private void setting_grid_product()
        {
            Button_date_search.Visible = true;
            Date_picker.Visible = true;
            Datagrid.TableStyles.AddRange(new DataGridTableStyle[] { dataGridTableStyle1 });
            dataGridTableStyle1.AllowSorting = false;
            dataGridTableStyle1.DataGrid = Datagrid;
            dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] { this.dataGridTextBoxColumn1, 
            this.dataGridTextBoxColumn2, this.dataGridTextBoxColumn3, this.dataGridTextBoxColumn4, this.dataGridTextBoxColumn5,
                dataGridTextBoxColumn6,dataGridTextBoxColumn7});
            dataGridTableStyle1.MappingName = "product";
            dataGridTableStyle1.RowHeadersVisible = false;
            dataGridTableStyle1.GridLineColor = Color.Gray;

            dataGridTextBoxColumn1.HeaderText = "상품코드";
            dataGridTextBoxColumn1.MappingName = "상품코드";
            dataGridTextBoxColumn1.NullText = "";
            dataGridTextBoxColumn1.Width = 60;
            dataGridTextBoxColumn1.ReadOnly = true;

            dataGridTextBoxColumn2.HeaderText = "상품명";
            dataGridTextBoxColumn2.MappingName = "상품명";
            dataGridTextBoxColumn2.NullText = "";
            dataGridTextBoxColumn2.Width = 200;
            dataGridTextBoxColumn2.ReadOnly = true;

            dataGridTextBoxColumn3.HeaderText = "규격";
            dataGridTextBoxColumn3.MappingName = "규격";
            dataGridTextBoxColumn3.NullText = "";
            dataGridTextBoxColumn3.Width = 150;
            dataGridTextBoxColumn3.ReadOnly = true;

            dataGridTextBoxColumn4.HeaderText = "상세규격";
            dataGridTextBoxColumn4.MappingName = "상세규격";
            dataGridTextBoxColumn4.NullText = "";
            dataGridTextBoxColumn4.Width = 130;
            dataGridTextBoxColumn4.ReadOnly = true;

            dataGridTextBoxColumn5.HeaderText = "이월일자";
            dataGridTextBoxColumn5.MappingName = "이월일자";
            dataGridTextBoxColumn5.NullText = DateTime.Now.ToString("u").Substring(0, 10);
            dataGridTextBoxColumn5.Width = 120;

            dataGridTextBoxColumn6.HeaderText = "이월수량";
            dataGridTextBoxColumn6.MappingName = "이월수량";
            dataGridTextBoxColumn6.NullText = "0";
            dataGridTextBoxColumn6.Width = 80;
            dataGridTextBoxColumn6.apply = true;

            dataGridTextBoxColumn7.HeaderText = "이월단가";
            dataGridTextBoxColumn7.MappingName = "이월단가";
            dataGridTextBoxColumn7.NullText = "0";
            dataGridTextBoxColumn7.Width = 100;
            dataGridTextBoxColumn7.apply = true;

            Datagrid.Refresh();
        }

        /// <summary>
        /// Sets up five columns: code, bank name and account number, all read-only, then the
        /// editable 이월일자 and 이월계좌잔고. dt must be named bank for the style to apply.
        /// </summary>
        private void setting_grid_bank()
        {
            Button_date_search.Visible = true;
            Date_picker.Visible = true;
            Datagrid.TableStyles.AddRange(new DataGridTableStyle[] { dataGridTableStyle1 });
            dataGridTableStyle1.AllowSorting = false;
            dataGridTableStyle1.DataGrid = Datagrid;
            dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] { this.dataGridTextBoxColumn1, 
            this.dataGridTextBoxColumn2, this.dataGridTextBoxColumn3, this.dataGridTextBoxColumn4, this.dataGridTextBoxColumn5});
            dataGridTableStyle1.MappingName = "bank";
            dataGridTableStyle1.RowHeadersVisible = false;
            dataGridTableStyle1.GridLineColor = Color.Gray;

            dataGridTextBoxColumn1.HeaderText = "계좌코드";
            dataGridTextBoxColumn1.MappingName = "계좌코드";
            dataGridTextBoxColumn1.NullText = "";
            dataGridTextBoxColumn1.Width = 60;
            dataGridTextBoxColumn1.ReadOnly = true;

            dataGridTextBoxColumn2.HeaderText = "은행명";
            dataGridTextBoxColumn2.MappingName = "은행명";
            dataGridTextBoxColumn2.NullText = "";
            dataGridTextBoxColumn2.Width = 250;
            dataGridTextBoxColumn2.ReadOnly = true;

            dataGridTextBoxColumn3.HeaderText = "계좌번호";
            dataGridTextBoxColumn3.MappingName = "계좌번호";
            dataGridTextBoxColumn3.NullText = "";
            dataGridTextBoxColumn3.Width = 300;
            dataGridTextBoxColumn3.ReadOnly = true;

            dataGridTextBoxColumn4.HeaderText = "이월일자";
            dataGridTextBoxColumn4.MappingName = "이월일자";
            dataGridTextBoxColumn4.NullText = DateTime.Now.ToString("u").Substring(0, 10);
            dataGridTextBoxColumn4.Width = 120;

            dataGridTextBoxColumn5.HeaderText = "이월계좌잔고";
            dataGridTextBoxColumn5.MappingName = "이월계좌잔고";
            dataGridTextBoxColumn5.NullText = "0";
            dataGridTextBoxColumn5.Width = 100;
            dataGridTextBoxColumn5.apply = true;
        }

        /// <summary>
        /// Reloads the product rows for the current search text and binds them. save_num is reset
        /// to -1 first, so the Datagrid_CurrentCellChanged call below takes a fresh snapshot
        /// without saving an index from the old table against the new one.
        /// </summary>
        private void fill_product()
        {
            try
            {
                this.Datagrid.Refresh();
                save_num = -1;
                save_count = "0";
                save_date = "";
                save_price = "0";

                dt = new DataTable("product");
                // A blank search passes an empty string to the query, the same value the trimmed
                // text would give.
                if (Textbox_search.Text.Trim() == "")
                {
                    dt = Dbconn.Db_move_product_new("");
                }
                else
                {
                    dt = Dbconn.Db_move_product_new(Textbox_search.Text.Trim());
                }

                // Blocking new and deleted rows keeps dt.Rows aligned with the grid's row indexes,
                // which save_num relies on.
                dt.DefaultView.AllowDelete = false;
                dt.DefaultView.AllowNew = false;

                DateTime.Now.ToString("u").ToString().Substring(0, 10);

                Datagrid.DataSource = dt;

                // When rows are present, the handler is called directly to snapshot the current
                // row. On an empty table the handler would return at once.
                if(dt.Rows.Count != 0)
                {
                    Datagrid_CurrentCellChanged(new object(),new EventArgs());
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            } 
        }

        /// <summary>
        /// Same steps as fill_product, for the 미수미지급금이월 layout through Db_move_nright_new. The
        /// local table created here is replaced by whatever DBCONN returns.
        /// </summary>
        private void fill_nright()
        {
            try
            {
                this.Datagrid.Refresh();
                save_num = -1;
                save_count = "0";
                save_date = "";
                save_price = "0";

                dt = new DataTable("nright");
                if (Textbox_search.Text.Trim() == "")
                {
                    dt = Dbconn.Db_move_nright_new("");
                }
                else
                {
                    dt = Dbconn.Db_move_nright_new(Textbox_search.Text.Trim());
                }

                dt.DefaultView.AllowDelete = false;
                dt.DefaultView.AllowNew = false;

                DateTime.Now.ToString("u").ToString().Substring(0, 10);

                Datagrid.DataSource = dt;

                if (dt.Rows.Count != 0)
                {
                    Datagrid_CurrentCellChanged(new object(), new EventArgs());
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Same steps as fill_product, for bank balances through Db_move_bank_new.
        /// </summary>
        private void fill_bank()
        {
            try
            {
                this.Datagrid.Refresh();
                save_num = -1;
                save_count = "0";
                save_date = "";
                save_price = "0";

                dt = new DataTable("bank");
                if (Textbox_search.Text.Trim() == "")
                {
                    dt = Dbconn.Db_move_bank_new("");
                }
                else
                {
                    dt = Dbconn.Db_move_bank_new(Textbox_search.Text.Trim());
                }

                dt.DefaultView.AllowDelete = false;
                dt.DefaultView.AllowNew = false;

                DateTime.Now.ToString("u").ToString().Substring(0, 10);

                Datagrid.DataSource = dt;

                if (dt.Rows.Count != 0)
                {
                    Datagrid_CurrentCellChanged(new object(), new EventArgs());
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        #endregion 

        #region 저장

        /// <summary>
        /// Commits the snapshotted product row if it passes check_value_product and its quantity,
        /// price or date changed. Both numbers are normalised with com, without thousands
        /// separators, before product_fix sends them. If validation fails, or no row is held, the
        /// grid is moved back to save_cell.
        /// </summary>
        private void save_product()
        {
            try
            {
                if (save_num != -1 && check_value_product())//값체크
                {
                    // The comparison is on text, so a value retyped in a different form, such as 5
                    // against 5.00, counts as a change and is sent again.
                    if (save_count != dt.Rows[save_num]["이월수량"].ToString()
                        || save_price != dt.Rows[save_num]["이월단가"].ToString()
                        || save_date != dt.Rows[save_num]["이월일자"].ToString())
                    {
                        // Worked example with u_num 2 and u_pro 2: a typed 3.14159 is truncated to
                        // 3.14, stored back into the row and then sent.
                        dt.Rows[save_num]["이월수량"] = com(dt.Rows[save_num]["이월수량"].ToString(),false,"unit");
                        dt.Rows[save_num]["이월단가"] = com(dt.Rows[save_num]["이월단가"].ToString(),false, "price");
                        product_fix(save_num);
                    }
                }
                else
                {
                    try
                    {
                        // Setting CurrentCell raises CurrentCellChanged again while the first call
                        // is still running. The same row is therefore checked once more, and the
                        // snapshot is taken from the restored cell.
                        Datagrid.CurrentCell = save_cell;
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Commits the receivable/payable row when check_value_nright passes and 미수금, 미지급금 or 이월일자
        /// differ from the snapshot.
        /// </summary>
        private void save_nright()
        {
            try
            {
                if (check_value_nright())//값체크
                {
                    if (save_price != dt.Rows[save_num]["미수금"].ToString()
                        || save_price2 != dt.Rows[save_num]["미지급금"].ToString()
                        || save_date != dt.Rows[save_num]["이월일자"].ToString())
                    {
                        // Whatever ConvertInt64 returns replaces the typed text, so the row holds
                        // the same values that nright_fix sends.
                        dt.Rows[save_num]["미수금"] = Dbconn.ConvertInt64(dt.Rows[save_num]["미수금"].ToString());
                        dt.Rows[save_num]["미지급금"] = Dbconn.ConvertInt64(dt.Rows[save_num]["미지급금"].ToString());

                        nright_fix(save_num);
                    }
                }
                else
                {
                    try
                    {
                        Datagrid.CurrentCell = save_cell;
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Commits a bank row. On a failed check the grid returns to save_cell and nothing is sent;
        /// otherwise a changed balance or date is normalised and sent through bank_fix.
        /// </summary>
        private void save_bank()
        {
            try
            {
                // Every balance goes through check_value_bank, which also sets a blank balance
                // to 0.
                if(!check_value_bank())
                {
                    try
                    {
                        Datagrid.CurrentCell = save_cell;
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                    return;
                }

                // The comparison is on text and is made before com_clong normalises the balance.
                if (save_price != dt.Rows[save_num]["이월계좌잔고"].ToString()
                    || save_date != dt.Rows[save_num]["이월일자"].ToString())
                {
                    // com_clong with com false rounds up to a whole number through Mathup. For
                    // example, 1200.5 becomes 1201 because floor(1200.5 + 0.9) is 1201, while
                    // 1200.05 stays 1200.
                    dt.Rows[save_num]["이월계좌잔고"] = com_clong(dt.Rows[save_num]["이월계좌잔고"].ToString(), false);
                    bank_fix(save_num);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region update

        /// <summary>
        /// Sends one product row. The row's RowError text is passed as both the first and the last
        /// argument, along with the edited quantity, price and date and the quantity snapshot taken
        /// before the edit.
        /// </summary>
        private void product_fix(int select_num)
        {
            try
            {
                Dbconn.Db_move_product_update(dt.Rows[select_num].RowError, 
                    dt.Rows[select_num]["이월수량"].ToString(), 
                    dt.Rows[select_num]["이월단가"].ToString(),
                    dt.Rows[select_num]["이월일자"].ToString(), 
                    save_count, dt.Rows[select_num].RowError);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Sends the row as two updates through the same call: first the 미수금 amount with 92, then
        /// the 미지급금 amount with 91, each with the row's RowError and 업체명. If the first call throws,
        /// the second is skipped and the error goes to Dbconn.exception.
        /// </summary>
        private void nright_fix(int select_num)
        {
            try
            {
                Dbconn.Db_move_nright_update(dt.Rows[select_num].RowError, 
                    dt.Rows[select_num]["업체명"].ToString(), 
                    dt.Rows[select_num]["미수금"].ToString(), 
                    dt.Rows[select_num]["이월일자"].ToString(), 
                    92);

                Dbconn.Db_move_nright_update(dt.Rows[select_num].RowError, 
                    dt.Rows[select_num]["업체명"].ToString(), 
                    dt.Rows[select_num]["미지급금"].ToString(), 
                    dt.Rows[select_num]["이월일자"].ToString(), 
                    91);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Sends bank name, account number, new balance and date, plus save_price as the balance
        /// the row had before the edit. save_bank has already compared the two.
        /// </summary>
        private void bank_fix(int select_num)
        {
            try
            {
                Dbconn.Db_move_bank_update(dt.Rows[select_num].RowError, 
                    dt.Rows[select_num]["은행명"].ToString(), 
                    dt.Rows[select_num]["계좌번호"].ToString(), 
                    dt.Rows[select_num]["이월계좌잔고"].ToString(),
                    dt.Rows[select_num]["이월일자"].ToString(), 
                    save_price);
            }
            catch(Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Ctrl+F runs the search. Without Ctrl or Alt, Escape closes the form, F1 opens probe.chm
        /// from the startup folder at the 초기이월작업 keyword, and F5 calls Refresh.
        /// </summary>
        private void INPUTMOVEGRID_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.F: //검색
                        Button_search_Click(new object(), new EventArgs());
                        break;
                }
            }
            else if (!e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape: //닫기
                        this.Close();
                        break;
                    case Keys.F1:
                        Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "초기이월작업");
                        break;
                    case Keys.F5: //새로고침
                        // This is Control.Refresh, which repaints the form; it doesn't call run,
                        // so no rows are reloaded.
                        Refresh();
                        break;
                }
            }
        }

        #region 포맷체크
        /// <summary>
        /// Validates the snapshotted product row in a fixed order (이월수량, then 이월단가, then 이월일자) and
        /// stops at the first failure. On failure it shows one message, restores that field from
        /// its snapshot and sets block_double_massage. If the flag is already set, no message is
        /// shown and the bad value stays in the row.
        /// </summary>
        private bool check_value_product()
        {
            // A blank quantity or price is replaced with 0 before num_check runs, because
            // num_check rejects blank text.
            if (dt.Rows[save_num]["이월수량"].ToString().Trim() == "")
            {
                dt.Rows[save_num]["이월수량"] = 0;
            }

            if (dt.Rows[save_num]["이월단가"].ToString().Trim() == "")
            {
                dt.Rows[save_num]["이월단가"] = 0;
            }

            if (num_check(dt.Rows[save_num]["이월수량"].ToString()))
            {
                try
                {
                    Convert.ToDouble(dt.Rows[save_num]["이월수량"].ToString());
                }
                catch
                {
                    if (!block_double_massage)
                    {
                        MessageBox.Show("'" + dt.Rows[save_num]["이월수량"].ToString() + "' " + "값이 너무 큽니다");

                        dt.Rows[save_num]["이월수량"] = save_count;
                    }
                    block_double_massage = true;
                    return false;
                }

                if (num_check(dt.Rows[save_num]["이월단가"].ToString()))
                {
                    try
                    {
                        Convert.ToDouble(dt.Rows[save_num]["이월단가"].ToString());
                    }
                    catch
                    {
                        if (!block_double_massage)
                        {
                            MessageBox.Show("'" + dt.Rows[save_num]["이월단가"].ToString() + "' " + "값이 너무 큽니다");
                            dt.Rows[save_num]["이월단가"] = save_price;
                        }
                        block_double_massage = true;
                        return false;
                    }

                    try
                    {
                        // An empty date becomes today's local date as yyyy-MM-dd. Any other text
                        // must parse with Convert.ToDateTime under the current culture, or the row
                        // is rejected.
                        if (dt.Rows[save_num]["이월일자"].ToString() == "")
                        {
                            dt.Rows[save_num]["이월일자"] = DateTime.Now.ToString("u").Substring(0, 10);
                        }
                        else
                        {
                            Convert.ToDateTime(dt.Rows[save_num]["이월일자"].ToString());
                        }
                        return true;
                    }
                    catch
                    {
                        if (!block_double_massage)
                        {
                            MessageBox.Show("'" + dt.Rows[save_num]["이월일자"].ToString() + "' " + "값이 잘못 입력되었습니다");
                            dt.Rows[save_num]["이월일자"] = save_date;
                        }
                        block_double_massage = true;
                        return false;
                    }
                }
                else
                {
                    if (!block_double_massage)
                    {
                        MessageBox.Show("'" + dt.Rows[save_num]["이월단가"].ToString() + "' " + "값이 잘못 입력되었습니다");

                        dt.Rows[save_num]["이월단가"] = save_price;
                    }
                    block_double_massage = true;
                    return false;
                }
                
            }
            else
            {
                if (!block_double_massage)
                {
                    MessageBox.Show("'" + dt.Rows[save_num]["이월수량"].ToString() + "' " + "값이 잘못 입력되었습니다");

                    dt.Rows[save_num]["이월수량"] = save_count;
                }
                block_double_massage = true;
                return false;
            }
        }

        /// <summary>
        /// Checks both amounts and the date without stopping at the first failure, so one call can
        /// show up to three messages and restore each bad field. Unlike the product and bank
        /// checks, it never sets block_double_massage, so in this layout the flag stays false and
        /// every failure shows its message.
        /// </summary>
        private bool check_value_nright()
        {
            bool result = true;

            if (dt.Rows[save_num]["미수금"].ToString().Trim() == "")
            {
                dt.Rows[save_num]["미수금"] = 0;
            }

            if (dt.Rows[save_num]["미지급금"].ToString().Trim() == "")
            {
                dt.Rows[save_num]["미지급금"] = 0;
            }

            if (num_check(dt.Rows[save_num]["미수금"].ToString()))
            {
                try
                {
                    // An amount must convert through Dbconn.ConvertInt64, the same conversion
                    // save_nright later stores. A failure restores 미수금 from save_price.
                    Dbconn.ConvertInt64(dt.Rows[save_num]["미수금"].ToString());
                }
                catch
                {
                    if (!block_double_massage)
                    {
                        MessageBox.Show("'" + dt.Rows[save_num]["미수금"].ToString() + "' " + "값이 너무 큽니다");

                        dt.Rows[save_num]["미수금"] = save_price;
                        result = false;
                    }
                }
            }
            else
            {
                if (!block_double_massage)
                {
                    MessageBox.Show("'" + dt.Rows[save_num]["미수금"].ToString() + "' " + "값이 잘못 입력되었습니다");

                    dt.Rows[save_num]["미수금"] = save_price;
                    result = false;
                }
            }

            if (num_check(dt.Rows[save_num]["미지급금"].ToString()))
            {
                try
                {
                    Dbconn.ConvertInt64(dt.Rows[save_num]["미지급금"].ToString());
                }
                catch
                {
                    if (!block_double_massage)
                    {
                        MessageBox.Show("'" + dt.Rows[save_num]["미지급금"].ToString() + "' " + "값이 너무 큽니다");
                        dt.Rows[save_num]["미지급금"] = save_price2;
                        result = false;
                    }
                }
            }
            else
            {
                if (!block_double_massage)
                {
                    MessageBox.Show("'" + dt.Rows[save_num]["미지급금"].ToString() + "' " + "값이 잘못 입력되었습니다");

                    dt.Rows[save_num]["미지급금"] = save_price2;
                    result = false;
                }
            }

            // The date is checked even when an amount has failed; result carries the earlier
            // failure out through either return.
            try
            {
                if (dt.Rows[save_num]["이월일자"].ToString() == "")
                {
                    dt.Rows[save_num]["이월일자"] = DateTime.Now.ToString("u").Substring(0, 10);
                }
                else
                {
                    Convert.ToDateTime(dt.Rows[save_num]["이월일자"].ToString());
                }
                return result;
            }
            catch
            {
                if (!block_double_massage)
                {
                    MessageBox.Show("'" + dt.Rows[save_num]["이월일자"].ToString() + "' " + "값이 잘못 입력되었습니다");
                    dt.Rows[save_num]["이월일자"] = save_date;
                    result = false;
                }
            }        
            return result;
        }

        /// <summary>
        /// Validates the bank balance, then the date, and returns at the first failure. A blank
        /// balance becomes 0 and a blank date becomes today's date. A balance that num_check
        /// rejects is restored from save_price without any message, unlike the other failures here.
        /// </summary>
        private bool check_value_bank()
        {
            if (dt.Rows[save_num]["이월계좌잔고"].ToString().Trim() == "")
            {
                dt.Rows[save_num]["이월계좌잔고"] = 0;
            }

            if (num_check(dt.Rows[save_num]["이월계좌잔고"].ToString()))
            {
                try
                {
                    // Dbconn.ConvertInt64 must accept the balance, but save_bank stores the Mathup
                    // result rather than this conversion.
                    Dbconn.ConvertInt64(dt.Rows[save_num]["이월계좌잔고"].ToString());
                }
                catch
                {
                    if (!block_double_massage)
                    {
                        MessageBox.Show("'" + dt.Rows[save_num]["이월계좌잔고"].ToString() + "' " + "값이 너무 큽니다");

                        dt.Rows[save_num]["이월계좌잔고"] = save_price;
                    }
                    block_double_massage = true;
                    return false;
                }

                try
                {
                    if (dt.Rows[save_num]["이월일자"].ToString() == "")
                    {
                        dt.Rows[save_num]["이월일자"] = DateTime.Now.ToString("u").Substring(0, 10);
                    }
                    else
                    {
                        Convert.ToDateTime(dt.Rows[save_num]["이월일자"].ToString());
                    }
                    return true;
                }
                catch
                {
                    if (!block_double_massage)
                    {
                        MessageBox.Show("'" + dt.Rows[save_num]["이월일자"].ToString() + "' " + "값이 잘못 입력되었습니다");
                        dt.Rows[save_num]["이월일자"] = save_date;
                    }
                    block_double_massage = true;
                    return false;
                }
            }
            else
            {
                if (!block_double_massage)
                {
                    dt.Rows[save_num]["이월계좌잔고"] = save_price;
                }
                block_double_massage = true;
                return false;
            }
        }

        #endregion

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// Builds the designer layout: a top panel with the search label, text box, search button,
        /// and the hidden date picker and bulk-date button; the grid fills the rest, and
        /// Listbox_office sits just below the text box. Listbox_office is added to the form first,
        /// so it stays in front of the grid when shown. The grid's CurrentCellChanged, Enter and
        /// Leave events all go to Datagrid_CurrentCellChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTMOVEGRID));
            this.i2 = new System.Windows.Forms.ImageList();
            this.Menus = new System.Windows.Forms.ContextMenu();
            this.Menuitem_insert = new System.Windows.Forms.MenuItem();
            this.Menuitem_fix = new System.Windows.Forms.MenuItem();
            this.Menuitem_del = new System.Windows.Forms.MenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Button_date_search = new DevExpress.XtraEditors.SimpleButton();
            this.Label_search = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.Date_picker = new DevExpress.XtraEditors.DateEdit();
            this.Datagrid = new System.Windows.Forms.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).BeginInit();
            this.SuspendLayout();
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // Menus
            // 
            this.Menus.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Menuitem_insert,
            this.Menuitem_fix,
            this.Menuitem_del});
            // 
            // Menuitem_insert
            // 
            this.Menuitem_insert.Index = 0;
            this.Menuitem_insert.Text = "추가(&I)";
            // 
            // Menuitem_fix
            // 
            this.Menuitem_fix.Index = 1;
            this.Menuitem_fix.Text = "수정(&R)";
            // 
            // Menuitem_del
            // 
            this.Menuitem_del.Index = 2;
            this.Menuitem_del.Text = "삭제(&D)";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_office.ItemHeight = 12;
            this.Listbox_office.Location = new System.Drawing.Point(111, 25);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(160, 62);
            this.Listbox_office.TabIndex = 139;
            this.Listbox_office.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_search);
            this.panel1.Controls.Add(this.Button_date_search);
            this.panel1.Controls.Add(this.Label_search);
            this.panel1.Controls.Add(this.Textbox_search);
            this.panel1.Controls.Add(this.Date_picker);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 34);
            this.panel1.TabIndex = 140;
            // 
            // Button_search
            // 
            this.Button_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.Location = new System.Drawing.Point(272, 6);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(75, 22);
            this.Button_search.TabIndex = 1;
            this.Button_search.Text = "검 색(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // Button_date_search
            // 
            this.Button_date_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_date_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_date_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_date_search.Appearance.Options.UseFont = true;
            this.Button_date_search.Appearance.Options.UseForeColor = true;
            this.Button_date_search.Location = new System.Drawing.Point(752, 6);
            this.Button_date_search.Name = "Button_date_search";
            this.Button_date_search.Size = new System.Drawing.Size(84, 22);
            this.Button_date_search.TabIndex = 3;
            this.Button_date_search.Text = "날짜전체입력";
            this.Button_date_search.Visible = false;
            this.Button_date_search.Click += new System.EventHandler(this.Button_date_search_Click);
            // 
            // Label_search
            // 
            this.Label_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_search.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_search.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_search.Location = new System.Drawing.Point(8, 11);
            this.Label_search.Name = "Label_search";
            this.Label_search.Size = new System.Drawing.Size(100, 12);
            this.Label_search.TabIndex = 11;
            this.Label_search.Text = "상품명:";
            // 
            // Textbox_search
            // 
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_search.Location = new System.Drawing.Point(111, 8);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_search.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_search.Properties.MaxLength = 40;
            this.Textbox_search.Size = new System.Drawing.Size(146, 18);
            this.Textbox_search.TabIndex = 0;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // Date_picker
            // 
            this.Date_picker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_picker.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Date_picker.Location = new System.Drawing.Point(618, 8);
            this.Date_picker.Name = "Date_picker";
            this.Date_picker.Properties.AllowMouseWheel = false;
            this.Date_picker.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Date_picker.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Date_picker.Properties.Appearance.Options.UseFont = true;
            this.Date_picker.Properties.Appearance.Options.UseForeColor = true;
            this.Date_picker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_picker.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_picker.Size = new System.Drawing.Size(128, 18);
            this.Date_picker.TabIndex = 2;
            this.Date_picker.Visible = false;
            this.Date_picker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_picker_KeyUp);
            // 
            // Datagrid
            // 
            this.Datagrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Datagrid.CaptionVisible = false;
            this.Datagrid.CausesValidation = false;
            this.Datagrid.DataMember = "";
            this.Datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Datagrid.GridLineColor = System.Drawing.Color.Gray;
            this.Datagrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.Datagrid.Location = new System.Drawing.Point(0, 34);
            this.Datagrid.Name = "Datagrid";
            this.Datagrid.ParentRowsBackColor = System.Drawing.Color.White;
            this.Datagrid.Size = new System.Drawing.Size(844, 612);
            this.Datagrid.TabIndex = 141;
            this.Datagrid.CurrentCellChanged += new System.EventHandler(this.Datagrid_CurrentCellChanged);
            this.Datagrid.Enter += new System.EventHandler(this.Datagrid_CurrentCellChanged);
            this.Datagrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datagrid_KeyUp);
            this.Datagrid.Leave += new System.EventHandler(this.Datagrid_CurrentCellChanged);
            // 
            // INPUTMOVEGRID
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(844, 646);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.Datagrid);
            this.Controls.Add(this.panel1);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(600, 214);
            this.Name = "INPUTMOVEGRID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUTMOVEGRID";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTMOVEGRID_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTMOVEGRID_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Every search path ends here, including key and list-box handlers that pass their own
        /// sender and arguments.
        /// </summary>
        private void Button_search_Click(object sender, EventArgs e)
        {
            run();
        }

        /// <summary>
        /// Reloads rows for the current type and search text through the matching fill_ method.
        /// </summary>
        private void run()
        {
            if (type == "상품재고이월")
            {
                fill_product();
            }
            else if (type == "미수미지급금이월")
            {
                fill_nright();
            }
            else if (type == "은행잔고이월")
            {
                fill_bank();
            }
        }

        /// <summary>
        /// Writes the picker's date, as yyyy-MM-dd, into every row of dt, then issues the matching
        /// bulk date update for the type. The current row's save_date snapshot keeps the old date,
        /// so the next save for that row sees a change and sends its own update as well.
        /// </summary>
        private void Button_date_search_Click(object sender, EventArgs e)
        {
            try
            {
                if (type == "상품재고이월")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Same yyyy-MM-dd text that the check methods write for a blank date,
                        // taken from the picker instead of the clock.
                        dt.Rows[i]["이월일자"] = Date_picker.DateTime.ToString("u").Substring(0, 10);
                    }
                    Dbconn.Db_move_product_update_all_date(Date_picker.DateTime.ToString("u").Substring(0, 10));
                    this.Datagrid.DataSource = dt;
                }
                else if (type == "미수미지급금이월")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["이월일자"] = Date_picker.DateTime.ToString("u").Substring(0, 10);
                    }
                    Dbconn.Db_move_nright_update_all_date(Date_picker.DateTime.ToString("u").Substring(0, 10));
                    this.Datagrid.DataSource = dt;
                }
                else if (type == "은행잔고이월")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["이월일자"] = Date_picker.DateTime.ToString("u").Substring(0, 10);
                    }
                    Dbconn.Db_move_bank_update_all_date(Date_picker.DateTime.ToString("u").Substring(0, 10));
                    this.Datagrid.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Central handler, run on cell change, on grid Enter and Leave, and directly after each
        /// fill. It first saves the row held in save_num, then makes the current grid row the new
        /// snapshot. This save-then-snapshot order lets an edit be compared with the values the row
        /// had when the user arrived on it.
        /// </summary>
        private void Datagrid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                // An empty table leaves save_num and the snapshots as they were.
                if (dt.Rows.Count == 0)
                {
                    return;
                }

                if (type == "상품재고이월")
                {
                    // save_num is -1 right after a fill, so the first call only takes a snapshot.
                    if (save_num != -1)
                    {
                        save_product();
                    }
                    // Cleared after the save so the next validation shows its messages again.
                    block_double_massage = false;

                    drs = dt.Rows[Datagrid.CurrentRowIndex];
                    save_num = Datagrid.CurrentRowIndex;
                    save_cell = Datagrid.CurrentCell;
                    save_count = dt.Rows[save_num]["이월수량"].ToString();
                    save_price = dt.Rows[save_num]["이월단가"].ToString();
                    save_date = dt.Rows[save_num]["이월일자"].ToString();
                }
                else if (type == "미수미지급금이월")
                {
                    if (save_num != -1)
                    {
                        save_nright();
                    }
                    block_double_massage = false;
                    // This layout reads the row from CurrentCell.RowNumber rather than
                    // CurrentRowIndex; both give the grid's current row.
                    save_num = Datagrid.CurrentCell.RowNumber;
                    save_cell = Datagrid.CurrentCell;
                    save_price = dt.Rows[save_num]["미수금"].ToString();
                    save_price2 = dt.Rows[save_num]["미지급금"].ToString();
                    save_date = dt.Rows[save_num]["이월일자"].ToString();
                }
                else if (type == "은행잔고이월")
                {
                    if (save_num != -1)
                    {
                        save_bank();
                    }
                    block_double_massage = false;
                    drs = dt.Rows[Datagrid.CurrentRowIndex];
                    save_num = Datagrid.CurrentRowIndex;
                    save_cell = Datagrid.CurrentCell;
                    save_price = dt.Rows[save_num]["이월계좌잔고"].ToString();
                    save_date = dt.Rows[save_num]["이월일자"].ToString();
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Character screen for a numeric field. Blank text fails and the exact text 0 passes;
        /// otherwise the loop accepts a non-numeral character only when it is a dot or the string
        /// starts with a minus sign.
        /// </summary>
        private bool num_check(string str)
        {
            int pointcount = 0;
            if (str.Trim() == "")
            {
                return false;
            }
            if (str.Trim() == "0")
            {
                return true;
            }
            try
            {
                for (int i = 0; i < str.Length; i++)
                {

                    if (Char.IsNumber(str, i) != true)
                    {
                        if (str.Substring(0, 1) == "-") continue;
                        if (str.Substring(i, 1) == ".")
                        {
                            if (pointcount > 1)
                            {
                                return false;
                            }
                            else
                            {
                                pointcount = pointcount + 1;
                            }
                        }
                        else
                        {
                            return false;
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

        /// <summary>
        /// Formats a number string to the decimal places set in DBCONN: type price reads p_num and
        /// p_pro, type unit reads u_num and u_pro, and any other type uses 0 and 0. num is the
        /// digit count after the dot, p picks the reduction used when the input has more digits
        /// than num, and com adds thousands separators. On an exception, the error is reported and
        /// str is returned as it stood.
        /// </summary>
        public string com(string str, bool com, string type)//userpper 사용하기 위해 public
        {
            int num = 0;
            int p = 0;

            if (type == "price")
            {
                num = Dbconn.p_num;
                p = Dbconn.p_pro;
            }
            else if (type == "unit")
            {
                num = Dbconn.u_num;
                p = Dbconn.u_pro;
            }

            // A p of 3 is handled exactly like 1, the Roundup branch.
            if (p == 3)
            {
                p = 1;
            }

            // null, empty and NaN are all formatted as zero; with num 2, for example, the result
            // is 0.00.
            if (str == null || str == "" || str == "NaN")
            {
                str = "0";
            }

            // Only array[0], the integer part, and array[1], the typed fraction, are used below.
            string[] array = str.Split('.');

            try
            {
                #region point firstcheck
                if (array.Length == 1)//dot이 없으면 -> int
                {
                    if (com)
                    {
                        if (num == 0)
                        {
                            // The lookahead puts a comma before each group of three digits counted
                            // from the end, and the lookbehind requires a digit before it. So
                            // 1234567 becomes 1,234,567, and a leading minus sign gets no comma
                            // after it.
                            return Regex.Replace(array[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        }
                        else
                        {
                            // An integer input is padded with num zeros; with num 2, 1234567
                            // becomes 1,234,567.00.
                            return Regex.Replace(array[0], @"(?<=\d)(?=(\d\d\d)+$)", ",")
                               + ".".PadRight(num + 1, '0');
                        }
                    }
                    else
                    {
                        if (num == 0)
                        {
                            return array[0];
                        }
                        else
                        {
                            return array[0] + ".".PadRight(num + 1, '0');
                        }
                    }
                }
                else///소숫점자리 판단
                {
                    // A fraction that already fits within num digits is rejoined to the integer
                    // part without rounding.
                    if (array[1].Length <= num)//실수의 소숫점자리포가 >= 설정된 자리수 (정상적일경우 return)
                    {
                        if (com)
                        {
                            return Regex.Replace(array[0], @"(?<=\d)(?=(\d\d\d)+$)", ",")
                            + "." + array[1].PadRight(num - array[1].Length, '0');
                        }
                        else
                        {
                            return array[0] + "." + array[1].PadRight(num - array[1].Length, '0');
                        }

                    }
                    #endregion

                    /////////////////////////해당 소숫점자리보다 큰경우//////////////////////////
                    else
                    {
                        // p 0 rounds the magnitude up through Mathup, p 1 rounds half away from
                        // zero through Roundup, and p 2 cuts off the extra digits. Any other p
                        // leaves str as typed.
                        if (p == 0)//mathupper
                        {
                            str = Mathup(str, num);
                        }
                        else if (p == 1)//roundup
                        {
                            str = Roundup(str, num);
                        }
                        else if (p == 2)//trancate
                        {
                            if (num == 0)//소숫점자리없이 잘라야한다면
                            {
                                str = array[0];//그냥 소숫점 좌측에 입력된 소리만 str에 저장된다
                            }
                            else//아니라면
                            {
                                // array[1] is longer than num in this branch, so Substring stays
                                // in range; 3.14159 with num 2 gives 3.14.
                                str = array[0] + "." + array[1].Substring(0, num);//설정값만큼만 입력받아 저장한다
                            }
                        }

                        // Roundup and Mathup return double text, which can lose the dot. For
                        // example, 3.96875 with num 1 rounds to 4, so the no-dot branch formats it
                        // and no zero is padded.
                        if (com)//콤마여부
                        {
                            if (str.Split('.').Length == 1)
                            {
                                return Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            }
                            else
                            {
                                return Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                            }
                        }
                        else
                        {
                            if (str.Split('.').Length == 1)//소숫점자리가 없다면 
                            {
                                return str;
                            }
                            else
                            {
                                return str.Split('.')[0] + "." + str.Split('.')[1];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

            return str;
        }

        /// <summary>
        /// Rounds half away from zero to digits places using double arithmetic. For example, -1.25
        /// with 1 digit gives floor(12.5 + 0.5) = 13, then -1.3. Text that doesn't parse is
        /// returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double v = Convert.ToDouble(value);
                int sign = Math.Sign(v);
                double t = Math.Pow(10, digits);
                double b = Math.Floor(Math.Abs(v) * t + 0.5);
                double r = sign * b / t;
                return r.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Works like Roundup but adds 0.9 before flooring, so the magnitude rises to the next step
        /// once the part beyond digits reaches about a tenth of a step. With 0 digits, 2.1 gives 3
        /// and 2.05 gives 2. Text that doesn't parse is returned unchanged.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double v = Convert.ToDouble(value);
                int sign = Math.Sign(v);
                double t = Math.Pow(10, digits);
                double b = Math.Floor(Math.Abs(v) * t + 0.9);
                double r = sign * b / t;
                return r.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Produces the whole-number form of a balance. Blank text is returned as is; com true
        /// rounds half away from zero and adds thousands separators, while com false rounds up with
        /// Mathup and adds none.
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            if (aa.Trim() == "")
            {
                return aa;//원본출력
            }
            try
            {
                if (com)
                {
                    return Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                }
                else
                {
                    return Mathup(aa, 0);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return aa;//원본출력
        }

        /// <summary>
        /// Removes the separators that com inserts; for example, 1,234,567.00 becomes 1234567.00.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }

        /// <summary>
        /// Saves the held row one last time for the current type before the form closes. A save
        /// that fails validation doesn't cancel the close.
        /// </summary>
        private void INPUTMOVEGRID_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // When the grid had focus, moving focus off it raises its Leave event, which runs
            // Datagrid_CurrentCellChanged and saves and re-snapshots the row. The explicit save
            // below then finds the row equal to its fresh snapshot and sends no second update.
            Textbox_search.Focus();

            if (type == "상품재고이월")
            {
                save_product();
            }
            else if (type == "미수미지급금이월")
            {
                save_nright();
            }
            else if (type == "은행잔고이월")
            {
                save_bank();
            }
        }

        /// <summary>
        /// Clicking a suggestion runs the search with it; the text box already holds the item
        /// because SelectedValueChanged copied it there.
        /// </summary>
        private void Listbox_office_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Listbox_office.SelectedItem != null)
            {
                if (Listbox_office.Visible)
                {
                    Listbox_office.Visible = false;
                }
                Button_search_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies each highlighted suggestion into the search box and selects the text, so further
        /// typing replaces it.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                Textbox_search.Text = Listbox_office.SelectedItem.ToString();
                Textbox_search.SelectAll();
            }
        }

        /// <summary>
        /// Enter searches with the highlighted suggestion, and Up on the first item returns to the
        /// search box. Any key pressed while nothing is selected returns focus to the search box
        /// and hides the list.
        /// </summary>
        private void Listbox_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    Textbox_search.Text = Listbox_office.SelectedItem.ToString();
                    Listbox_office.Visible = false;
                    Button_search_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0])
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

        /// <summary>
        /// Hides the list when it loses focus, unless the search box reports focus at that moment.
        /// </summary>
        private void Listbox_office_Leave(object sender, System.EventArgs e)
        {
            if (!Textbox_search.Focused)
            {
                Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// Hides a shown list when the search box loses focus, unless the list itself has focus.
        /// </summary>
        private void Textbox_search_Leave(object sender, System.EventArgs e)
        {
            if (!Listbox_office.Focused && Listbox_office.Visible)
            {
                Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// Drives the suggestion list while typing: arrow keys move into the list, Enter hides it
        /// and searches, and any other key re-queries suggestions for the current text.
        /// </summary>
        private void Textbox_search_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // ProcessKey is the key code reported while an IME is composing, as with Hangul input,
            // so half-built characters don't trigger a query.
            if (e.KeyCode == Keys.ProcessKey)
            {
                return;
            }
            // Every type the constructor handles passes this test; the else branch below runs only
            // for another type string.
            if (type == "상품재고이월" || type == "미수미지급금이월" || type == "은행잔고이월")
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_office.Visible)
                    {
                        Listbox_office.Focus();
                        if (Listbox_office.Items.Count != 0)
                        {
                            Listbox_office.SelectedItem = Listbox_office.Items[0];
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves into the list even when it is hidden, unlike Up, which requires
                    // it to be visible.
                    Listbox_office.Focus();
                    if (Listbox_office.Items.Count != 0)
                    {
                        Listbox_office.SelectedItem = Listbox_office.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    Listbox_office.Visible = false;
                    Button_search_Click(sender, e);
                }
                else
                {
                    try
                    {
                        // The list is rebuilt from scratch on every other key, so each keystroke
                        // with non-blank text issues one quick-search query.
                        Listbox_office.Items.Clear();

                        if (Textbox_search.Text.Trim() != "")
                        {
                            DataTable temp = new DataTable("aaa");
                            if (type == "상품재고이월")
                            {
                                temp = Dbconn.quick_search_product(Textbox_search.Text);
                            }
                            else if (type == "미수미지급금이월")
                            {
                                temp = Dbconn.quick_search_office(Textbox_search.Text, "", 0);
                            }
                            else if (type == "은행잔고이월")
                            {
                                temp = Dbconn.quick_search_bank(Textbox_search.Text);
                            }

                            // Each result row must have a name column, whose value becomes the
                            // list item. The list is shown even when no row matched.
                            if (temp.Rows.Count != 0)
                            {
                                for (int i = 0; i < temp.Rows.Count; i++)
                                {
                                    Listbox_office.Items.Add(temp.Rows[i]["name"]);
                                }
                            }

                            Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (Listbox_office.Visible)
                            {
                                Listbox_office.Visible = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                }
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    Button_search_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Escape in the product grid takes the row's current values as the new snapshot, so the
        /// next save compares against them and sends no update for them.
        /// </summary>
        private void Datagrid_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (type == "상품재고이월" && save_num != -1 && dt.Rows.Count != 0)
                {
                    save_count = dt.Rows[save_num]["이월수량"].ToString();
                    save_price = dt.Rows[save_num]["이월단가"].ToString();
                    save_date = dt.Rows[save_num]["이월일자"].ToString();
                }
            }
        }

        /// <summary>
        /// F12 sends a WM_KEYDOWN for F4 to the sender's window handle through SendMessage. Any
        /// exception on the way is passed to Dbconn.exception.
        /// </summary>
        private void Date_picker_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    const uint WM_KEYDOWN = 0x100;
                    SendMessage(((System.Windows.Forms.DateTimePicker)sender).Handle, WM_KEYDOWN, (int)Keys.F4, 0x3E0001);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
    }
}
