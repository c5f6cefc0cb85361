/*
 * Runs a dialog that creates, reloads or amends one sales or purchase tax invoice and saves it
 * through Dbconn as a MySQL command. The invoice lines live in ds, a table of exactly four rows
 * bound to Datagrid. They are either typed in directly or built by fill_detail_search from the
 * transactions ticked in Checklist, which check_list copies into the check column of dt_search.
 * The field keys is the invoice record key, 0 until Db_insert obtains one, and it is also the
 * value a dt_search row carries in check when that row belongs to this invoice. Most edit handlers
 * set form_exit to false and a load or save sets it to true; FORMTAX_Closing reads it to decide
 * whether to ask before closing.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace selvalin {

    public partial class FORMTAX : DevExpress.XtraEditors.XtraForm {
        #region 전역변수 선언
        /// <summary>
        /// One table named "product" with seven untyped columns and four rows, built by
        /// setting_grid and bound to Datagrid. update_fill_data and Db_insert address Rows[0] to
        /// Rows[3] by position, so the row count has to stay four.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Candidate transactions returned by Dbconn.select_tax_infomation. Checklist item i
        /// displays row i, so check_list and db_check depend on the list being cleared and refilled
        /// whenever this table is replaced.
        /// </summary>
        private DataTable dt_search;
        /// <summary>
        /// Decimal places and rounding mode that com uses for "unit" values; p_num and p_pro do the
        /// same for "price". In com, mode 0 rounds with Mathup, modes 1 and 3 with Roundup, and
        /// mode 2 cuts the extra digits.
        /// </summary>
        private int u_num;
        private int u_pro;
        private int p_num;
        private int p_pro;
        private DBCONN Dbconn;
        /// <summary>
        /// Zero stands for an invoice not yet stored. Db_insert replaces it with a new key,
        /// update_fill_data sets it from the loaded record, and Clear_tax returns it to zero.
        /// </summary>
        private long keys = 0; //프로그램 전반적으로 사용하는 인덱스
        /// <summary>
        /// True when the form issues an amended invoice. It enables the cause selector, makes
        /// update_fill_data load the lines into the direct-entry grid, and sets MODY_CODE and
        /// tax_option_sub in Db_insert.
        /// </summary>
        private bool boolinRemodify;
        #endregion

        /// <summary>
        /// A type of "매출" makes a sales invoice and any other string makes a purchase invoice;
        /// update_fill_data may later reset type from the loaded record.
        /// </summary>
        public FORMTAX(DBCONN Dbconn, string type, bool boolRemodify = false) {
            this.Dbconn = Dbconn;
            this.type = type;
            // Starts as Cancel, so a caller that shows the form modally sees Cancel unless
            // Button_save_Click later sets OK.
            base.DialogResult = DialogResult.Cancel;
            boolinRemodify = boolRemodify;

            InitializeComponent();


            // Button_save_Click tests groupRewrite.Enabled, not boolinRemodify, when deciding
            // whether a cause must be chosen.
            groupRewrite.Enabled = boolinRemodify;
            if (boolinRemodify) {
                this.Text = "수정세금계산서 발행";
                // Index 0 is the prompt item, which Button_save_Click rejects. The guidance
                // handler is attached only at the end of update_fill_data, so this assignment
                // shows no message.
                Combo_tax_cause.SelectedIndex = 0;
                // Save-and-add is withheld for amended invoices, and FORMTAX_KeyDown checks
                // Enabled before it honours Ctrl+N.
                Button_savego.Enabled = false;
            }

            // Created before the setters below because the change handlers they can raise read
            // dt_search.Rows, which would fail on a null table.
            this.dt_search = new DataTable("search");
            setting_grid();

            // tax_type is set before the date assignment that follows, because
            // Datetime_pdate_ValueChanged passes it to Db_tax_serial. Sales use "2" and purchases
            // "1".
            if (this.type == "매출") {
                tax_type = "2";
                this.Text = "매출 " + this.Text;
            } else {
                tax_type = "1";
                this.Text = "매입 " + this.Text;
                // For purchases only the page caption changes. The same text boxes are used, and
                // Db_insert sends their values under the mo-prefixed parameter names.
                this.Tab_orner.Text = "공급자";
            }

            // These assignments can raise Datetime_pdate_ValueChanged and
            // Datetime_search_date1_ValueChanged. Because office_num is still "0", the search
            // handler runs no query and relists the empty dt_search.
            this.Datetime_search_date1.DateTime = this.Datetime_search_date2.DateTime = this.Datetime_pdate.DateTime = DateTime.Now;
            // The "u" format begins "yyyy-MM-dd", so its first 8 characters are "yyyy-MM-", the
            // prefix for this month's serials. Db_tax_serial gives "yyyy-MM-NNNN-01"; its first 12
            // characters, "yyyy-MM-NNNN", fit the MaxLength of 12 on Textbox_number.
            this.Textbox_number.Text = this.Dbconn.Db_tax_serial(this.Datetime_pdate.DateTime.ToString("u").Substring(0, 8), tax_type).Substring(0, 12);

            // Each assignment that changes an index raises its handler. The detail type rebuilds
            // the blank grid, the search options rerun the search, and the tax option sets the
            // rate back to 10.
            this.Combo_detail_type.SelectedIndex = 0;
            this.Combo_search_option1.SelectedIndex = 0;
            this.Combo_search_option2.SelectedIndex = 0;
            this.Combo_tax_option.SelectedIndex = 0;
            // Checking the box raises Check_automoney_CheckedChanged, which recomputes every row.
            // The blank rows fail number conversion and are skipped by that handler's inner catch.
            this.Check_automoney.Checked = true;
            this.Radio_pay_type_2.Checked = true;
            // Panel_1 holds the tax-method controls used in direct entry, and Panel_2 holds the
            // detail-layout choice used in transaction mode. Both sit in the same spot, so one is
            // shown to match the selected write type.
            this.Panel_1.Visible = false;
            this.Panel_2.Visible = true;
        }

        /// <summary>
        /// Walks the control tree depth first and gives System.Windows.Forms buttons and labels the
        /// system flat style. An exception is logged and ends the walk at the level where it
        /// occurs.
        /// </summary>
        private void style(Control parent) {
            try {
                foreach (Control i in parent.Controls) {
                    Button button = i as Button;
                    Label label = i as Label;
                    if (button != null) {
                        // Buttons with these names keep their own FlatStyle.
                        if (button.Name != "Button_search_office" && button.Name != "Button_search_user" && button.Name != "Button_fix" && button.Name != "Button_del" && button.Name != "Button_Input" && button.Name != "button2" && button.Name != "button3" && button.Name != "button1")
                            button.FlatStyle = FlatStyle.System;
                    } else if (label != null) {
                        label.ForeColor = Color.Black;
                        // A label whose name is shorter than two characters makes Substring throw,
                        // and the catch logs it.
                        if (label.Name.Substring(0, 2) != "el")
                            label.FlatStyle = FlatStyle.System;
                    }
                    // Recurses into every child, matched or not, so controls nested in group boxes
                    // and tab pages are reached.
                    this.style(i);
                } //for
            } catch (Exception ex) { this.exception(ex.ToString()); }
        } //style

        /// <summary>
        /// The Icon(Type, string) constructor looks the name up as an embedded resource in the
        /// namespace of this form's type. A missing resource is logged and the current icon is
        /// kept.
        /// </summary>
        private void icon_set(string icon) {
            try {
                this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
            } catch (Exception ex) { this.exception(ex.ToString()); }
        } //icon_set

        #region 그리기 이벤트

        /// <summary>
        /// Draws a one-pixel black frame around the grid, whose designer BorderStyle is None. The
        /// right and bottom lines sit at Width - 1 and Height - 1 so they fall inside the client
        /// area.
        /// </summary>
        private void Datagrid_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Pen pen = new Pen(Color.Black, 1);
            e.Graphics.DrawLine(pen, 0, 0, Datagrid.Width, 0);
            e.Graphics.DrawLine(pen, 0, 0, 0, Datagrid.Height - 1);
            e.Graphics.DrawLine(pen, 0, Datagrid.Height - 1, Datagrid.Width - 1, Datagrid.Height - 1);
            e.Graphics.DrawLine(pen, Datagrid.Width - 1, 0, Datagrid.Width - 1, Datagrid.Height - 1);
        }

        //Panel_header 그리기
        private void Panel_header_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Panel_header takes the place of the grid's hidden column headers, so its frame and
            // dividers have to follow the column widths set in setting_grid.
            Pen pen = new Pen(Color.Black, 1);
            e.Graphics.DrawLine(pen, 0, 0, Panel_header.Width, 0);
            e.Graphics.DrawLine(pen, 0, 0, 0, Panel_header.Height);
            e.Graphics.DrawLine(pen, Panel_header.Width - 1, 0, Panel_header.Width - 1, Panel_header.Height - 1);

            // Each divider sits one pixel left of a running column edge. Widths 20, 20, 150, 40,
            // 55, 70 and 55 give edges at 20, 40, 190, 230, 285, 355 and 410, so the dividers fall
            // at 19, 39, 189, 229, 284 and 354, and the last edge equals the grid width of 410.
            e.Graphics.DrawLine(pen, 19, 0, 19, Panel_header.Height - 1);
            e.Graphics.DrawLine(pen, 39, 0, 39, Panel_header.Height - 1);
            e.Graphics.DrawLine(pen, 189, 0, 189, Panel_header.Height - 1);
            e.Graphics.DrawLine(pen, 229, 0, 229, Panel_header.Height - 1);
            e.Graphics.DrawLine(pen, 284, 0, 284, Panel_header.Height - 1);
            e.Graphics.DrawLine(pen, 354, 0, 354, Panel_header.Height - 1);


            SolidBrush sb = new SolidBrush(Color.Black);
            // The titles are lined up by padding with spaces in the form's font, so changing a
            // column width means adjusting both the divider positions and this string.
            e.Graphics.DrawString("월  일  품목규격                         수량     단가       공급가액      세액", this.Font, sb, 2, 5);
        }
        #endregion

        #region 탭버튼 이벤트

        /// <summary>
        /// Switches to direct entry. The transaction page is removed, the grid becomes editable,
        /// and the tax-method panel replaces the detail-layout panel.
        /// </summary>
        private void Radio_write_type_1_CheckedChanged(object sender, EventArgs e) {
            if (Radio_write_type_1.Checked) {
                Tab_main.Visible = false;
                // Once Tab_tran is gone the detail page moves to index 2; Tab_main_Enter and
                // Tab_main_SelectedIndexChanged allow for this in their index checks.
                Tab_main.TabPages.Remove(Tab_tran);
                Tab_main.SelectedTabPageIndex = 0;
                Tab_main.Visible = true;
                Datagrid.Enabled = true;
                Check_automoney.Visible = true;
                Panel_2.Visible = false;
                Panel_1.Visible = true;
                this.form_exit = false;
            }
        }

        /// <summary>
        /// Switches to transaction mode, where the grid shows rows built from ticked transactions
        /// and cannot be edited.
        /// </summary>
        private void Radio_write_type_2_CheckedChanged(object sender, EventArgs e) {
            if (Radio_write_type_2.Checked) {
                Tab_main.Visible = false;
                // Three pages means direct entry removed Tab_tran. Removing Tab_detail at index 2
                // and then adding both pages restores the order Tab_setup, Tab_orner, Tab_tran,
                // Tab_detail.
                if (Tab_main.TabPages.Count == 3)
                    Tab_main.TabPages.RemoveAt(2);
                Tab_main.TabPages.Add(Tab_tran);
                Tab_main.TabPages.Add(Tab_detail);
                Tab_main.SelectedTabPageIndex = 0;
                Tab_main.Update();
                Tab_main.Visible = true;
                // fill_detail_search produces the rows from the check list, so typing into them is
                // blocked.
                Datagrid.Enabled = false;
                Check_automoney.Visible = false;
                // Automatic calculation stays on in this mode even though its check box is hidden.
                Check_automoney.Checked = true;
                Panel_1.Visible = false;
                Panel_2.Visible = true;
                this.form_exit = false;
            }
        }

        //거래처 다중으로 검색
        private void Button_search_office_Click(object sender, EventArgs e) {
            try {
                // Opens the multi-search dialog over counterparts of the current type, named by
                // "거래처" followed by type.
                MULTISEARCH search = sender.GetType().Name == "Button" ? new MULTISEARCH("거래처" + type, "", this.Dbconn) : new MULTISEARCH("거래처" + type, "", this.Dbconn);
                // A counterpart that is already chosen and named is passed to the dialog as the
                // current selection.
                if (office_num != "0" && Textbox_onames.Text != "") {
                    search.select_num = office_num;
                    search.selectname = Textbox_onames.Text;
                }
                search.ShowDialog(this);
                // The counterpart changes only on an OK result with a non-empty select_num;
                // cancelling keeps office_num and the fields as they were.
                if (search.DialogResult == System.Windows.Forms.DialogResult.OK && search.select_num != "") {
                    office_num = search.select_num;
                    Textbox_office.Text = search.selectname;
                    // Copies the counterpart's stored details into the text boxes, then moves
                    // focus to the registration number.
                    this.quick_fill_office_data();
                    Textbox_oserial.Focus();
                }
                // If ShowDialog or the fill throws, the catch logs the error and this Dispose call
                // is skipped.
                search.Dispose();
            } catch (Exception ex) { exception(ex.ToString()); }
        }

        private void Link_all_select_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Only Checklist changes here. check_list copies these ticks into dt_search later,
            // when the detail page opens or when the invoice is saved.
            for (int i = 0; i < Checklist.Items.Count; i++) {
                Checklist.SetItemChecked(i, true);
            }
            this.form_exit = false;
        }

        private void Link_all_deselect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            for (int i = 0; i < Checklist.Items.Count; i++) {
                Checklist.SetItemChecked(i, false);
            }
            this.form_exit = false;
        }

        //새로고침 버튼
        private void Link_renew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The list is cleared first so that item i still matches dt_search row i after
            // fill_search_list appends.
            Checklist.Items.Clear();
            // keys is passed with the query so that transactions already linked to this invoice
            // can come back with check equal to keys and be pre-ticked. type is two characters
            // long, so Substring(0, 2) passes it whole.
            if (office_num != "0")
                this.dt_search = Dbconn.select_tax_infomation(office_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime, Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, this.type.Substring(0, 2));
            // With no counterpart chosen, the previous dt_search is listed again rather than
            // cleared.
            this.fill_search_list();
            this.form_exit = false;
        }

        private void Combo_detail_type_SelectedIndexChanged(object sender, EventArgs e) {
            // In direct entry the grid belongs to the user, so a layout change does nothing there.
            if (Radio_write_type_2.Checked) {
                // The order matters: blank the grid, copy the current ticks into dt_search, then
                // rebuild the rows and totals from those marks.
                this.clear_datagrid();
                this.check_list();
                this.fill_detail_search();
                this.form_exit = false;
            }
        }

        //공급가액과 세액 계산
        private void Combo_tax_option_SelectedIndexChanged(object sender, EventArgs e) {
            // Indexes 2 to 4 force a rate of 0, and indexes 0 and 1 set it back to 10. Setting the
            // text raises form_exit_false and replaces any other rate typed earlier.
            if (Combo_tax_option.SelectedIndex > 1) {
                Textbox_tax.Text = "0";
            } else {
                Textbox_tax.Text = "10";
            }
            try {
                // Rows are recalculated only while Check_automoney is on; otherwise the typed
                // amounts stay and only the totals are refreshed.
                if (this.ds.Tables[0].Rows.Count != 0 && Check_automoney.Checked) {
                    for (int i = 0; i < this.ds.Tables[0].Rows.Count; i++) {
                        try {
                            // The amount is quantity times unit price. With option 0 and rate 10,
                            // quantity 3 and price 1000 give 3000, which tax_calculate splits into
                            // supply 3000 and tax 300.
                            string[] value = tax_calculate((Convert.ToDouble(this.ds.Tables[0].Rows[i]["수량"].ToString()) * Convert.ToDouble(this.ds.Tables[0].Rows[i]["단가"].ToString())).ToString());
                            // com_clong with false rounds through Mathup and adds no commas, so
                            // the cells keep plain digits that fill_money can parse.
                            this.ds.Tables[0].Rows[i]["공급가액"] = this.com_clong(value[0], false);
                            this.ds.Tables[0].Rows[i]["세액"] = this.com_clong(value[1], false);
                        } catch { }
                    }
                }
            } catch (Exception ex) { exception(ex.ToString()); }
            // fill_money updates the labels only in direct entry; transaction mode gets its totals
            // from fill_detail_search.
            fill_money();
            this.form_exit = false;
        }

        /// <summary>
        /// Shared by both search dates and, through the option handlers, by both search options;
        /// any change reruns the search and relists the results.
        /// </summary>
        private void Datetime_search_date1_ValueChanged(object sender, EventArgs e) {
            Checklist.Items.Clear();
            if (office_num != "0")
                this.dt_search = this.Dbconn.select_tax_infomation(office_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime, Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, this.type.Substring(0, 2));
            this.fill_search_list();
            this.form_exit = false;
        }

        private void Combo_search_option1_indexchange(object sender, EventArgs e) {
            // Choosing exempt (index 2) on either side forces the other side to exempt. Picking it
            // in option 1 sets option 2, whose handler sets option 1 to 2 again; that index is
            // already 2, so no further event fires and the chain stops, with each handler running
            // the search once.
            if (Combo_search_option1.SelectedIndex == 2) {
                Combo_search_option2.SelectedIndex = 2;
            }
            this.Datetime_search_date1_ValueChanged(sender, e);
        }

        private void Combo_search_option2_indexchange(object sender, EventArgs e) {
            if (Combo_search_option2.SelectedIndex == 2) {
                Combo_search_option1.SelectedIndex = 2;
            }
            this.Datetime_search_date1_ValueChanged(sender, e);
        }

        private void Datagrid_CurrentCellChanged(object sender, EventArgs e) {
            // Leaving a cell reruns the tax-option handler, which is how edited quantities and
            // prices become supply and tax amounts and totals. It also resets the rate text to 10
            // or 0 according to the option.
            this.Combo_tax_option_SelectedIndexChanged(new object(), new EventArgs());
        }

        private void FORMTAX_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is on, so the form sees Escape before the focused control does. Close
            // still goes through FORMTAX_Closing and its prompt.
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }

            // Ctrl+S saves the same way as the button, including the cause check for amended
            // invoices.
            if (e.Control) {
                if (e.KeyCode == Keys.S) {
                    Button_save_Click(sender, e);
                }

                // Ctrl+N is ignored while save-and-add is disabled, as it is for amended invoices.
                if (e.KeyCode == Keys.N && Button_savego.Enabled) {
                    Button_savego_Click(sender, e);
                }
            }
        }

        //포커스 뺏기
        //Tab키 관련해서 특정 탭에서 포커스가 계속 똑같이 되는 버그인지는 확인결과 does not work라고 나옴.
        //그냥 어쩔수 없이 탭키로 테이블이 넘어가는 버그는 해결 할수 없을듯...
        //그러므로 탭버튼을 클릭하면 해당 탭에서 가장 첫번째 포커스를 갖게 만듬. 속도면에서 단순히 포커스를 주는것보다 느린 이유. 탭버튼의 이동시에 무조건 실행되기 때문.
        private void Tab_main_Enter(object sender, EventArgs e) {
            // Focus goes to the first input of the page, chosen by index. Index 2 is the
            // transaction page in transaction mode but the detail page in direct entry, because
            // Tab_tran is removed then.
            if (Tab_main.SelectedTabPageIndex == 0)
                Datetime_pdate.Focus();
            else if (Tab_main.SelectedTabPageIndex == 1)
                Textbox_office.Focus();
            else if (Tab_main.SelectedTabPageIndex == 2) {
                // In direct entry index 2 is the detail page, so the grid takes focus.
                if (this.Radio_write_type_1.Checked)
                    Datagrid.Focus();
                else
                    this.Datetime_search_date1.Focus();
            } else if (Tab_main.SelectedTabPageIndex == 3) {
                // Index 3 exists only in transaction mode, where it is the detail page.
                if (this.Radio_write_type_2.Checked)
                    this.Datagrid.Focus();
            }
        }

        private void FORMTAX_Closing(object sender, FormClosingEventArgs e) {
            // Asks only when there are unsaved edits and Dbconn.message is false; any answer other
            // than Yes cancels the close.
            if (!this.Dbconn.message && !this.form_exit) {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e) {
            // Any character typed into the grid counts as an edit.
            this.form_exit = false;
        }

        private void Tab_main_SelectedIndexChanged(object sender, EventArgs e) {
            // Opening the detail page in transaction mode rebuilds the grid from the current
            // ticks, so the lines shown match the list.
            if (Tab_main.SelectedTabPageIndex == 3) {
                if (Radio_write_type_2.Checked) {
                    this.clear_datagrid();
                    this.check_list();
                    this.fill_detail_search();
                }
            } else if (Tab_main.SelectedTabPageIndex == 2 && this.dt_search.Rows.Count == 0) {
                // The search runs only while dt_search is empty, so going back to the page keeps
                // earlier ticks. In direct entry this index is the detail page, and the same load
                // can run there.
                if (office_num != "0")
                    this.dt_search = Dbconn.select_tax_infomation(office_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime, Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, this.type.Substring(0, 2));
                this.fill_search_list();
            }

            this.Tab_main_Enter(sender, e);
        }
        #endregion

        #region 버튼 이벤트

        private void Button_save_Click(object sender, EventArgs e) {
            // groupRewrite is enabled only in amendment mode, and there a cause other than the
            // prompt item is required.
            if (groupRewrite.Enabled) {
                if (Combo_tax_cause.SelectedIndex == 0) {
                    MessageBox.Show("수정세금계산서 발행 사유를 선택하셔야 합니다.");
                    this.Tab_main.SelectedTabPage = this.Tab_setup;
                    // Takes the user to the setup page and opens the cause list, and the save
                    // stops.
                    this.Combo_tax_cause.ShowPopup();
                    return;
                }
            }


            // Rebuilding here makes the saved lines follow the current ticks even if the detail
            // page was never opened.
            if (Radio_write_type_2.Checked) {
                this.clear_datagrid();
                this.check_list();
                this.fill_detail_search();
            }
            try {
                // Db_insert logs and rethrows, so a failure shows a message and the form stays
                // open with its data.
                this.Db_insert();
            } catch {
                MessageBox.Show("저장하지 못했습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Set before Close so that FORMTAX_Closing lets the form close without asking.
            this.form_exit = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Button_cancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void Button_savego_Click(object sender, EventArgs e) {
            try {
                // Saves whatever the grid holds now. Unlike Button_save_Click, it neither checks a
                // cause nor rebuilds the grid from the ticks first.
                this.Db_insert();
            } catch {
                MessageBox.Show("저장하지 못했습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Resets the form and fetches the next serial so that a new invoice can be entered
            // straight away.
            this.Clear_tax();
            // Clearing raises edit handlers that set form_exit to false, so it is set back to true
            // afterwards.
            this.form_exit = true;
        }

        private void form_exit_false(object sender, EventArgs e) {
            // The designer wires this to many text, radio and rate changes; any of them marks the
            // form as edited.
            this.form_exit = false;
        }

        public void diagram_show(string names, string date, string text, string data1) {
            // Forwards the call to the owner when the owner is a REGISTER_TAX form. this.Owner is
            // read first, so the form must have an owner when this is called.
            if (this.Owner.Name == "REGISTER_TAX") {
                (this.Owner as REGISTER_TAX).diagram_show(names, date, text, data1);
            }
        }

        #endregion
        /// <summary>
        /// Counterpart ids kept parallel to Listbox_office.Items and filled by
        /// Textbox_office_KeyUp; the id of item i is quick_num[i].
        /// </summary>
        int[] quick_num;
        #region 함수

        /// <summary>
        /// The search, fill and reload paths all test this field against the string "0".
        /// </summary>
        string office_num = "0"; //해당 거래처 인덱스
        /// <summary>
        /// Filled from slot 9 of Db_office_load and saved as oemail or moemail.
        /// </summary>
        string office_email = ""; //해당 거래처 이메일 - 전송용
        /// <summary>
        /// Either "매출" or "매입". It decides the save method, the parameter names, the search scope
        /// and the counterpart search category.
        /// </summary>
        string type = "매출";
        /// <summary>
        /// Passed to Db_tax_serial. The constructor sets it from type, and it is not recomputed
        /// when update_fill_data changes type.
        /// </summary>
        string tax_type = "2";
        /// <summary>
        /// True means nothing would be lost by closing; FORMTAX_Closing asks for confirmation only
        /// while it is false.
        /// </summary>
        bool form_exit = true;
        /// <summary>
        /// The last rate, in percent, that passed check_num. tax_calculate writes it back into
        /// Textbox_tax when the text there is not all digits.
        /// </summary>
        double baamount = 10d;
        /// <summary>
        /// Identifiers that update_fill_data fills for an amendment and Db_insert saves under the
        /// same names; otherwise both stay empty.
        /// </summary>
        string bfo_issu_seqno = "";
        string bfo_issu_id = "";

        /// <summary>
        /// Loads the stored invoice with key keyindex into the controls. With boolinRemodify false
        /// it reopens the invoice for editing. With boolinRemodify true and boolinFix false it
        /// starts a new amendment with negated amounts and key 0. With both true it reopens an
        /// existing amendment. Many of the assignments raise their handlers, so form_exit is set
        /// back to true at the end.
        /// </summary>
        public void update_fill_data(string keyindex, bool boolinFix = false) {
            try {
                // keys is parsed as a 64-bit value, but the load receives it through
                // Convert.ToInt32, which throws for values above int.MaxValue; the catch logs
                // that.
                this.keys = this.Dbconn.ConvertInt64(keyindex);
                DataTable dt = this.Dbconn.Db_tax_load(Convert.ToInt32(this.keys));

                // With no matching row nothing is loaded, but the cause handler is still attached
                // and form_exit is still set to true below.
                if (dt.Rows.Count != 0) {
                    DataRow dr = dt.Rows[0];
                    //대금결제
                    if (dr["pay_type"].ToString() == "1")
                        Radio_pay_type_1.Checked = true; else
                        Radio_pay_type_2.Checked = true;
                    //매입/매출 구분
                    if (dr["atype"].ToString() == "1")
                        this.type = "매입"; else
                        this.type = "매출";
                    //발행일자
                    Datetime_pdate.DateTime = Convert.ToDateTime(dr["pdate"].ToString());

                    if (boolinRemodify) {
                        if (boolinFix) {
                            // Reopening an existing amendment keeps its own number and its stored
                            // bfo identifiers.
                            Textbox_number.Text = dr["tax_number"].ToString();
                            bfo_issu_seqno = dr["bfo_issu_seqno"].ToString();
                            bfo_issu_id = dr["bfo_issu_id"].ToString();
                            try {
                                // Db_insert writes MODY_CODE as the cause index padded to two
                                // digits, so "03" gives back index 3. Only the second character is
                                // read, which covers the seven items, indexes 0 to 6.
                                if (dr["MODY_CODE"].ToString().Length == 2) {
                                    Combo_tax_cause.SelectedIndex = Convert.ToInt32(dr["MODY_CODE"].ToString().Substring(1, 1));
                                }
                            } catch { }
                        } else {
                            // A new amendment refers to the loaded invoice, so its issu_seqno and
                            // issu_id become the bfo values. The number stays the fresh serial
                            // from the constructor.
                            bfo_issu_seqno = dr["issu_seqno"].ToString();
                            bfo_issu_id = dr["issu_id"].ToString();
                        }
                        // Forcing write_type to "1" in the loaded row sends every amendment down
                        // the direct-entry branch below.
                        dr["write_type"] = "1";
                        Button_savego.Enabled = false;
                    } else {
                        Textbox_number.Text = dr["tax_number"].ToString();
                    }
                    //비고
                    Textbox_memo.Text = dr["memos"].ToString();
                    // "0" means the record has no linked counterpart.
                    office_num = dr["o_num"].ToString();
                    if (office_num != "0")
                        quick_fill_office_data();
                    // For purchase records ("1"), the fields come from the o-prefixed or the
                    // mo-prefixed columns, depending on which set holds this business's own
                    // serial.
                    if (dr["atype"].ToString() == "1") {
                        // The first serial from Db_load_admin_serial is compared with the stored
                        // moserial after removing dashes and outer spaces, so "1-2-3" and "123"
                        // match.
                        if (this.Dbconn.Db_load_admin_serial()[0].Replace("-", "").Trim() == dr["moserial"].ToString().Replace("-", "").Trim()) {
                            Textbox_oserial.Text = dr["oserial"].ToString();
                            Textbox_onames.Text = dr["onames"].ToString();
                            Textbox_oname.Text = dr["oname"].ToString();
                            Textbox_address1.Text = dr["oaddress1"].ToString();
                            Textbox_address2.Text = dr["oaddress2"].ToString();
                            Textbox_ooption1.Text = dr["ooption1"].ToString();
                            Textbox_ooption2.Text = dr["ooption2"].ToString();
                        } else {
                            Textbox_oserial.Text = dr["moserial"].ToString();
                            Textbox_onames.Text = dr["monames"].ToString();
                            Textbox_oname.Text = dr["moname"].ToString();
                            Textbox_address1.Text = dr["moaddress1"].ToString();
                            Textbox_address2.Text = dr["moaddress2"].ToString();
                            Textbox_ooption1.Text = dr["mooption1"].ToString();
                            Textbox_ooption2.Text = dr["mooption2"].ToString();
                        } //else
                    } //if
                    else {
                        Textbox_oserial.Text = dr["oserial"].ToString();
                        Textbox_onames.Text = dr["onames"].ToString();
                        Textbox_oname.Text = dr["oname"].ToString();
                        Textbox_address1.Text = dr["oaddress1"].ToString();
                        Textbox_address2.Text = dr["oaddress2"].ToString();
                        Textbox_ooption1.Text = dr["ooption1"].ToString();
                        Textbox_ooption2.Text = dr["ooption2"].ToString();
                    } //else
                      //세금계산서 생성법
                    if (dr["write_type"].ToString() == "1") {
                        // Checking this radio runs Radio_write_type_1_CheckedChanged, which
                        // removes the transaction page and makes the grid editable. The lines
                        // below copy month, day, item and quantity from the _0 to _3 columns into
                        // the four grid rows.
                        Radio_write_type_1.Checked = true;
                        //grid 채우기
                        this.ds.Tables[0].Rows[0][0] = dr["month_0"];
                        this.ds.Tables[0].Rows[0][1] = dr["day_0"];
                        this.ds.Tables[0].Rows[0][2] = dr["product_0"];
                        this.ds.Tables[0].Rows[0][3] = dr["unit_0"];

                        this.ds.Tables[0].Rows[1][0] = dr["month_1"];
                        this.ds.Tables[0].Rows[1][1] = dr["day_1"];
                        this.ds.Tables[0].Rows[1][2] = dr["product_1"];
                        this.ds.Tables[0].Rows[1][3] = dr["unit_1"];

                        this.ds.Tables[0].Rows[2][0] = dr["month_2"];
                        this.ds.Tables[0].Rows[2][1] = dr["day_2"];
                        this.ds.Tables[0].Rows[2][2] = dr["product_2"];
                        this.ds.Tables[0].Rows[2][3] = dr["unit_2"];

                        this.ds.Tables[0].Rows[3][0] = dr["month_3"];
                        this.ds.Tables[0].Rows[3][1] = dr["day_3"];
                        this.ds.Tables[0].Rows[3][2] = dr["product_3"];
                        this.ds.Tables[0].Rows[3][3] = dr["unit_3"];

                        // A new amendment carries over the lines of the loaded invoice with price,
                        // supply and tax negated; dates, items and quantities are copied
                        // unchanged.
                        if (boolinRemodify && !boolinFix) {

                            // A blank or "0" value becomes "0"; any other value goes through
                            // ConvertInt64 and is negated, so "12000" becomes "-12000".
                            this.ds.Tables[0].Rows[0][4] = (dr["price_0"].ToString() == "" || dr["price_0"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["price_0"]) * -1).ToString();
                            this.ds.Tables[0].Rows[0][5] = (dr["supply_0"].ToString() == "" || dr["supply_0"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["supply_0"]) * -1).ToString();
                            this.ds.Tables[0].Rows[0][6] = (dr["tax_0"].ToString() == "" || dr["tax_0"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["tax_0"]) * -1).ToString();

                            this.ds.Tables[0].Rows[1][4] = (dr["price_1"].ToString() == "" || dr["price_1"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["price_1"]) * -1).ToString();
                            this.ds.Tables[0].Rows[1][5] = (dr["supply_1"].ToString() == "" || dr["supply_1"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["supply_1"]) * -1).ToString();
                            this.ds.Tables[0].Rows[1][6] = (dr["tax_1"].ToString() == "" || dr["tax_1"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["tax_1"]) * -1).ToString();

                            this.ds.Tables[0].Rows[2][4] = (dr["price_2"].ToString() == "" || dr["price_2"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["price_2"]) * -1).ToString();
                            this.ds.Tables[0].Rows[2][5] = (dr["supply_2"].ToString() == "" || dr["supply_2"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["supply_2"]) * -1).ToString();
                            this.ds.Tables[0].Rows[2][6] = (dr["tax_2"].ToString() == "" || dr["tax_2"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["tax_2"]) * -1).ToString();

                            this.ds.Tables[0].Rows[3][4] = (dr["price_3"].ToString() == "" || dr["price_3"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["price_3"]) * -1).ToString();
                            this.ds.Tables[0].Rows[3][5] = (dr["supply_3"].ToString() == "" || dr["supply_3"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["supply_3"]) * -1).ToString();
                            this.ds.Tables[0].Rows[3][6] = (dr["tax_3"].ToString() == "" || dr["tax_3"].ToString() == "0") ? "0" : (this.Dbconn.ConvertInt64(dr["tax_3"]) * -1).ToString();

                            // Key 0 makes Db_insert create a new record for the amendment instead
                            // of overwriting the loaded one.
                            if (!boolinFix)
                                keys = 0;
                        } else {
                            this.ds.Tables[0].Rows[0][4] = dr["price_0"];
                            this.ds.Tables[0].Rows[0][5] = dr["supply_0"];
                            this.ds.Tables[0].Rows[0][6] = dr["tax_0"];

                            this.ds.Tables[0].Rows[1][4] = dr["price_1"];
                            this.ds.Tables[0].Rows[1][5] = dr["supply_1"];
                            this.ds.Tables[0].Rows[1][6] = dr["tax_1"];

                            this.ds.Tables[0].Rows[2][4] = dr["price_2"];
                            this.ds.Tables[0].Rows[2][5] = dr["supply_2"];
                            this.ds.Tables[0].Rows[2][6] = dr["tax_2"];

                            this.ds.Tables[0].Rows[3][4] = dr["price_3"];
                            this.ds.Tables[0].Rows[3][5] = dr["supply_3"];
                            this.ds.Tables[0].Rows[3][6] = dr["tax_3"];
                        }

                        //부가세 계산 방법 : [공급가액/세액(10%로 계산한 금액)]
                        Textbox_tax.Text = dr["tax"].ToString();
                        // Turning automatic calculation off keeps the stored amounts from being
                        // recomputed by the tax-option handler call that follows.
                        Check_automoney.Checked = false;

                        // tax_option is stored one-based, since Db_insert writes SelectedIndex +
                        // 1. The explicit handler call covers the case where the index did not
                        // change and no event fired, so the totals are filled either way; it also
                        // sets the rate text to 10 or 0 for the option.
                        Combo_tax_option.SelectedIndex = Convert.ToInt32(dr["tax_option"].ToString()) - 1;
                        this.Combo_tax_option_SelectedIndexChanged(new object(), new EventArgs());
                    } else {
                        // Transaction mode: the search settings are restored, the search is rerun,
                        // and the ticks come back from the check column.
                        Radio_write_type_2.Checked = true;
                        // detail_type is stored zero-based, unlike the search and tax options.
                        Combo_detail_type.SelectedIndex = Convert.ToInt32(dr["detail_type"].ToString());
                        //search
                        Combo_search_option1.SelectedIndex = Convert.ToInt32(dr["search_option1"].ToString()) - 1;
                        // The search options are stored one-based, so a stored 1 maps back to
                        // index 0.
                        Combo_search_option2.SelectedIndex = Convert.ToInt32(dr["search_option2"].ToString()) - 1;
                        Datetime_search_date1.DateTime = Convert.ToDateTime(dr["search_date1"].ToString());
                        Datetime_search_date2.DateTime = Convert.ToDateTime(dr["search_date2"].ToString());
                        // Cleared before refilling so that the list items line up with the
                        // dt_search rows.
                        Checklist.Items.Clear();
                        if (office_num != "0")
                            this.dt_search = this.Dbconn.select_tax_infomation(office_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime, Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, this.type.Substring(0, 2));
                        // keys already holds the loaded invoice's key, so rows linked to it come
                        // back with check equal to keys and fill_search_list ticks them.
                        this.fill_search_list();

                        // Ticks rows by index, which relies on the list having just been rebuilt
                        // from this dt_search.
                        this.db_check();
                        this.fill_detail_search();
                        if (boolinRemodify && !boolinFix)
                            this.fill_moneyRe();
                        else
                            fill_money();
                    }//else
                }//if

            } catch (Exception e) { this.exception(e.ToString()); }
            // Attached only here, after the stored cause has been restored, so loading shows no
            // guidance. Each call to this method attaches the handler once more.
            Combo_tax_cause.SelectedIndexChanged += new EventHandler(Combo_tax_cause_SelectedIndexChanged);
            // The loaded state counts as unchanged, even though the setters above raised handlers
            // that set form_exit to false.
            this.form_exit = true;
        }

        /// <summary>
        /// Builds the four-row line table and the grid's column styles. The table style's
        /// MappingName must equal the table name, "product", for these styles to apply.
        /// </summary>
        private void setting_grid() {
            try {
                this.ds = new DataSet("product");
                this.ds.Tables.Add("product");
                this.ds.Tables[0].Columns.Add("월");
                this.ds.Tables[0].Columns.Add("일");
                this.ds.Tables[0].Columns.Add("품목규격");
                this.ds.Tables[0].Columns.Add("수량");
                this.ds.Tables[0].Columns.Add("단가");
                this.ds.Tables[0].Columns.Add("공급가액");
                this.ds.Tables[0].Columns.Add("세액");
                // Four blank rows, one for each of the stored invoice's line slots, _0 to _3.
                DataRow nr = this.ds.Tables[0].NewRow();
                DataRow nr2 = this.ds.Tables[0].NewRow();
                DataRow nr3 = this.ds.Tables[0].NewRow();
                DataRow nr4 = this.ds.Tables[0].NewRow();
                this.ds.Tables[0].Rows.Add(nr);
                this.ds.Tables[0].Rows.Add(nr2);
                this.ds.Tables[0].Rows.Add(nr3);
                this.ds.Tables[0].Rows.Add(nr4);
                this.Datagrid.DataSource = this.ds.Tables[0];
                this.Datagrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
                this.dataGridTableStyle1.AllowSorting = false;
                this.dataGridTableStyle1.DataGrid = this.Datagrid;
                this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3,
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn7});
                this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                this.dataGridTableStyle1.MappingName = "product";
                this.dataGridTableStyle1.RowHeadersVisible = false;
                this.dataGridTableStyle1.GridLineColor = System.Drawing.Color.Black;

                // The widths 20, 20, 150, 40, 55, 70 and 55 add up to 410, the grid's width, and
                // match the dividers drawn in Panel_header_Paint.
                this.dataGridTextBoxColumn1.Format = "";
                this.dataGridTextBoxColumn1.FormatInfo = null;
                this.dataGridTextBoxColumn1.HeaderText = "월";
                this.dataGridTextBoxColumn1.MappingName = "월";
                // NullText "" shows DBNull cells as blank.
                this.dataGridTextBoxColumn1.NullText = "";
                this.dataGridTextBoxColumn1.Width = 20;

                this.dataGridTextBoxColumn2.Format = "";
                this.dataGridTextBoxColumn2.FormatInfo = null;
                this.dataGridTextBoxColumn2.HeaderText = "일";
                this.dataGridTextBoxColumn2.MappingName = "일";
                this.dataGridTextBoxColumn2.NullText = "";
                this.dataGridTextBoxColumn2.Width = 20;

                this.dataGridTextBoxColumn3.Format = "";
                this.dataGridTextBoxColumn3.FormatInfo = null;
                this.dataGridTextBoxColumn3.HeaderText = "품목규격";
                this.dataGridTextBoxColumn3.MappingName = "품목규격";
                this.dataGridTextBoxColumn3.NullText = "";
                this.dataGridTextBoxColumn3.Width = 150;

                this.dataGridTextBoxColumn4.Format = "";
                this.dataGridTextBoxColumn4.FormatInfo = null;
                this.dataGridTextBoxColumn4.HeaderText = "수량";
                this.dataGridTextBoxColumn4.MappingName = "수량";
                this.dataGridTextBoxColumn4.NullText = "";
                this.dataGridTextBoxColumn4.Width = 40;

                this.dataGridTextBoxColumn5.Format = "";
                this.dataGridTextBoxColumn5.FormatInfo = null;
                this.dataGridTextBoxColumn5.HeaderText = "단가";
                this.dataGridTextBoxColumn5.MappingName = "단가";
                this.dataGridTextBoxColumn5.NullText = "";
                this.dataGridTextBoxColumn5.Width = 55;

                this.dataGridTextBoxColumn6.Format = "";
                this.dataGridTextBoxColumn6.FormatInfo = null;
                this.dataGridTextBoxColumn6.HeaderText = "공급가액";
                this.dataGridTextBoxColumn6.MappingName = "공급가액";
                this.dataGridTextBoxColumn6.NullText = "";
                this.dataGridTextBoxColumn6.Width = 70;

                this.dataGridTextBoxColumn7.Format = "";
                this.dataGridTextBoxColumn7.FormatInfo = null;
                this.dataGridTextBoxColumn7.HeaderText = "세액";
                this.dataGridTextBoxColumn7.MappingName = "세액";
                this.dataGridTextBoxColumn7.NullText = "";
                this.dataGridTextBoxColumn7.Width = 55;

                // The default view forbids adding and deleting rows, which keeps the table at the
                // four rows the rest of the form indexes.
                this.ds.Tables[0].DefaultView.AllowDelete = false;
                this.ds.Tables[0].DefaultView.AllowNew = false;
            } catch (Exception e) { this.exception(e.ToString()); }
        }

        //총 금액 계산
        private void fill_money() {
            // Sums the grid's supply and tax columns into the three total labels, in direct entry
            // only.
            if (Radio_write_type_1.Checked) {
                long supply = 0, sprice = 0, aprice = 0, total = 0;
                for (int i = 0; i < this.ds.Tables[0].Rows.Count; i++) {
                    try {
                        try {
                            double str = Convert.ToDouble(this.ds.Tables[0].Rows[i]["수량"].ToString());
                            str = Convert.ToDouble(this.ds.Tables[0].Rows[i]["단가"].ToString());
                        } catch { }
                        // A row whose amount conversion throws is skipped by the outer catch and
                        // adds nothing.
                        sprice = this.Dbconn.ConvertInt64(this.ds.Tables[0].Rows[i]["공급가액"].ToString());
                        aprice = this.Dbconn.ConvertInt64(this.ds.Tables[0].Rows[i]["세액"].ToString());
                        // As the label assignments below show, total collects supply amounts and
                        // supply collects tax amounts.
                        total += sprice;
                        supply += aprice;
                    } catch {
                        /*별다른 처리 하지 못하게 전부 Try 해버림*/
                    }
                }
                // For example, supply 3000 and 12000 with tax 300 and 1200 give "15,000", "1,500"
                // and "16,500".
                Label_supply.Text = com_clong(total.ToString(), true);
                Label_tax.Text = com_clong(supply.ToString(), true);
                Label_price.Text = com_clong((total + supply).ToString(), true);
            }
        }

        //총 금액 계산
        private void fill_moneyRe() {
            // Produces the same totals as fill_money but negates each non-zero amount first, so a
            // grid amount of "-3000" adds up as 3000; it also acts in direct entry only.
            if (Radio_write_type_1.Checked) {
                long supply = 0, sprice = 0, aprice = 0, total = 0;
                for (int i = 0; i < this.ds.Tables[0].Rows.Count; i++) {
                    try {
                        try {
                            double str = Convert.ToDouble(this.ds.Tables[0].Rows[i]["수량"].ToString());
                            if (this.ds.Tables[0].Rows[i]["단가"].ToString() != "0") {
                                str = Convert.ToDouble(this.ds.Tables[0].Rows[i]["단가"].ToString());
                            }
                        } catch { }
                        // "0" is taken as 0 directly; any other value passes through ConvertInt64
                        // and has its sign flipped.
                        sprice = this.ds.Tables[0].Rows[i]["공급가액"].ToString() == "0" ? 0 : this.Dbconn.ConvertInt64(this.ds.Tables[0].Rows[i]["공급가액"].ToString()) * -1;
                        aprice = this.ds.Tables[0].Rows[i]["세액"].ToString() == "0" ? 0 : this.Dbconn.ConvertInt64(this.ds.Tables[0].Rows[i]["세액"].ToString()) * -1;
                        total += sprice;
                        supply += aprice;
                    } catch {
                        /*별다른 처리 하지 못하게 전부 Try 해버림*/
                    }
                }
                Label_supply.Text = com_clong(total.ToString(), true);
                Label_tax.Text = com_clong(supply.ToString(), true);
                Label_price.Text = com_clong((total + supply).ToString(), true);
            }
        }

        //부가세 옵션에 따른 텍스트 박스 전환
        //0:부가세 별도 1:부가세 포함 2:면세율 포함 3:영세율 포함 4:부가세 없음
        private string[] tax_calculate(string str) {
            // Splits one amount string into supply (value[0]) and tax (value[1]) using the tax
            // option and the rate in Textbox_tax. An exception is logged, and any entry not yet
            // set is returned as null.
            string[] value = new string[2];
            try {
                // Options 2 to 4 force the rate to 0 before it is read.
                if (Combo_tax_option.SelectedIndex > 1) {
                    Textbox_tax.Text = "0";
                }
                // A rate made only of digits is stored in baamount; anything else, such as "5.5",
                // is replaced by the last valid rate.
                if (this.check_num(Textbox_tax.Text)) {
                    baamount = Convert.ToDouble(Textbox_tax.Text);
                } else {
                    Textbox_tax.Text = baamount.ToString();
                }
                // Tax on top: supply is the amount itself and tax is the amount times the rate
                // divided by 100, so 3000 at 10 gives tax 300.
                if (Combo_tax_option.SelectedIndex == 0) {
                    value[0] = str;
                    value[1] = Dbconn.ConvertInt64((Convert.ToDouble(str) * baamount / 100).ToString()).ToString();
                } else if (Combo_tax_option.SelectedIndex == 1) {
                    // Convert.ToInt64 on a double rounds to the nearest integer, with halves going
                    // to even. The next line rounds the amount the same way before subtracting.
                    value[0] = this.Dbconn.ConvertInt64((Convert.ToInt64(Convert.ToDouble(str) / (baamount / 100 + 1))).ToString()).ToString();
                    // Tax included: 11000 at 10 gives supply 10000 and tax 1000. 10500 gives
                    // 9545.45, rounded to 9545, and tax 955, so supply and tax add up to the
                    // rounded amount.
                    value[1] = this.Dbconn.ConvertInt64((Convert.ToInt64(Convert.ToDouble(str)) - Convert.ToInt64(Convert.ToDouble(value[0]))).ToString()).ToString();
                } else if (Textbox_tax.Text == "0" || Combo_tax_option.SelectedIndex == 2) {
                    // The whole amount is supply and tax is "0". Options 3 and 4 also end up here,
                    // because the rate text was forced to "0" above.
                    value[0] = Dbconn.ConvertInt64(Convert.ToDouble(str).ToString()).ToString();
                    value[1] = "0";
                }
            } catch (Exception e) {
                this.exception(e.ToString());
            }
            return value;
        }
        //basedata 정보에 따라 리스트박스 체크박스 리스트 생성
        private void fill_search_list() {
            // Appends one check list item per dt_search row, in row order, so item i matches row
            // i; the callers clear Checklist first.
            for (int i = 0; i < this.dt_search.Rows.Count; i++) {
                try {
                    DataRow dr = this.dt_search.Rows[i];
                    // Rows whose count is "1" get " 외" after the item text; rows with any other
                    // count do not.
                    if (this.dt_search.Rows[i]["count"].ToString() != "1") {
                        // A row is pre-ticked when its check equals a non-zero keys, which happens
                        // when an existing invoice is reloaded.
                        if (this.dt_search.Rows[i]["check"].ToString() == keys.ToString() && this.keys != 0) {
                            this.Checklist.Items.Add("(" + dr["date"].ToString() + ") " + dr["pname"].ToString() + " " + dr["pstandard"].ToString() + " " + dr["pdstandard"].ToString() + ", " + dr["s_price"].ToString() + ", " + dr["a_price"].ToString(), true);
                        } else {
                            this.Checklist.Items.Add("(" + dr["date"].ToString() + ") " + dr["pname"].ToString() + " " + dr["pstandard"].ToString() + " " + dr["pdstandard"].ToString() + ", " + dr["s_price"].ToString() + ", " + dr["a_price"].ToString());
                        }
                    } else {
                        if (this.dt_search.Rows[i]["check"].ToString() == keys.ToString() && this.keys != 0) {
                            this.Checklist.Items.Add("(" + dr["date"].ToString() + ") " + dr["pname"].ToString() + " " + dr["pstandard"].ToString() + " " + dr["pdstandard"].ToString() + " 외, " + dr["s_price"].ToString() + ", " + dr["a_price"].ToString(), true);
                        } else {
                            this.Checklist.Items.Add("(" + dr["date"].ToString() + ") " + dr["pname"].ToString() + " " + dr["pstandard"].ToString() + " " + dr["pdstandard"].ToString() + " 외, " + dr["s_price"].ToString() + ", " + dr["a_price"].ToString());
                        }
                    }
                } catch (Exception e) { this.exception(e.ToString()); }
            }
        }

        //리스트박스에 체크된 내용 확인
        private void check_list() {
            //우선 모든 방면에 -1 입력
            for (int i = 0; i < this.dt_search.Rows.Count; i++) {
                // -1 marks a row as not ticked, and Db_insert unlinks the rows that carry it.
                this.dt_search.Rows[i]["check"] = -1;
            }
            // 그 다음 체크된 놈 찾아서 넣기
            for (int i = 0; i < this.Checklist.CheckedIndices.Count; i++) {
                // CheckedIndices are list positions and are used directly as dt_search row
                // numbers. For a new invoice keys is 0, so ticked rows get 0; Db_insert treats any
                // value other than -1 as ticked and links those rows to the key it has just
                // obtained.
                this.dt_search.Rows[this.Checklist.CheckedIndices[i]]["check"] = this.keys;
            }
        }

        /// <summary>
        /// Ticks the list items whose row has check equal to keys; used when reloading a saved
        /// invoice.
        /// </summary>
        private void db_check() {
            for (int i = 0; i < this.dt_search.Rows.Count; i++) {
                if (this.dt_search.Rows[i]["check"].ToString() == keys.ToString()) {
                    this.Checklist.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Writes "" into every cell of the four rows instead of removing them, so the row count
        /// stays fixed.
        /// </summary>
        private void clear_datagrid() {
            for (int i = 0; i < this.ds.Tables[0].Rows.Count; i++) {
                for (int j = 0; j < this.ds.Tables[0].Columns.Count; j++) {
                    this.ds.Tables[0].Rows[i][j] = "";
                }
            }
        }

        /// <summary>
        /// Turns the dt_search rows whose check equals keys into grid lines and totals, either as
        /// one combined line or as separate lines, depending on Combo_detail_type.
        /// </summary>
        private void fill_detail_search() {
            long sprice = 0, aprice = 0, sprice2 = 0, aprice2 = 0;
            bool first = true;
            int count = 0, ticked = 0;
            
            if (this.ds.Tables[0].Rows.Count == 0) { return; }//grid 행이 없으면 리턴.

            // Index 0 means one combined line: the first ticked row supplies its name, and every
            // ticked row adds to its amounts.
            if (Combo_detail_type.SelectedIndex == 0) {
                for (int i = 0; i < this.dt_search.Rows.Count; i++) {
                    if (this.dt_search.Rows[i]["check"].ToString() == keys.ToString()) {
                        ticked++;
                        try {
                            if (first) {
                                // Month and day come from the issue date, not from the
                                // transactions.
                                this.ds.Tables[0].Rows[0]["월"] = Datetime_pdate.DateTime.ToString("MM");
                                this.ds.Tables[0].Rows[0]["일"] = Datetime_pdate.DateTime.ToString("dd");
                                this.ds.Tables[0].Rows[0]["품목규격"] = this.dt_search.Rows[i]["pname"].ToString() + " " + this.dt_search.Rows[i]["pstandard"].ToString() + " " + this.dt_search.Rows[i]["pdstandard"].ToString();
                                // Cut to 58 characters so that appending " 외" below gives at most
                                // 60, the limit Db_insert applies to this column.
                                if (this.ds.Tables[0].Rows[0]["품목규격"].ToString().Length > 58) {
                                    this.ds.Tables[0].Rows[0]["품목규격"] = this.ds.Tables[0].Rows[0]["품목규격"].ToString().Substring(0, 58);
                                }
                                first = false;
                            }
                            // If a conversion on a row fails, the error is logged and the rest of
                            // that row's sums are skipped.
                            sprice += this.Dbconn.ConvertInt64(this.dt_search.Rows[i]["s_price"].ToString());
                            aprice += this.Dbconn.ConvertInt64(this.dt_search.Rows[i]["a_price"].ToString());
                            count += Convert.ToInt32(this.dt_search.Rows[i]["count"].ToString());
                        } catch (Exception e) { this.exception(e.ToString()); }
                    }
                }
                try
                {
                    // With no search rows at all, row 0 keeps what it held and only the labels are
                    // set, all to 0.
                    if (this.dt_search.Rows.Count > 0)
                    {
                        this.ds.Tables[0].Rows[0]["월"] = Datetime_pdate.DateTime.ToString("MM");
                        this.ds.Tables[0].Rows[0]["일"] = Datetime_pdate.DateTime.ToString("dd");

                        // " 外" is not used; " 외" is added when there is more than one ticked row
                        // or a ticked row whose count is above 1, so a single ticked row with
                        // count 3 becomes "name spec 외".
                        if (ticked > 1 || count > 1)
                            this.ds.Tables[0].Rows[0]["품목규격"] = this.ds.Tables[0].Rows[0]["품목규격"].ToString() + " 외";
                    
                        this.ds.Tables[0].Rows[0]["공급가액"] = sprice;
                        this.ds.Tables[0].Rows[0]["세액"] = aprice; 
                    }

                    // The totals get commas, so 16500 is shown as "16,500".
                    Label_supply.Text = this.com_clong(sprice.ToString(), true);
                    Label_tax.Text = this.com_clong(aprice.ToString(), true);
                    Label_price.Text = this.com_clong((sprice + aprice).ToString(), true);
                } catch (Exception e) { this.exception(e.ToString()); }
            } else {
                //개별 항목 최대값은 3개(0~2)이며 금액은 가상3번째 (3) 에 입력.
                int i2 = 0;
                // Separate lines: the ticked rows are counted first to choose between one line
                // each and three lines plus a summary line.
                int checked_count = 0;
                for (int i = 0; i < this.dt_search.Rows.Count; i++) {
                    if (this.dt_search.Rows[i]["check"].ToString() == keys.ToString())
                        checked_count++;
                }
                // Up to four ticked rows fit one per grid row, rows 0 to 3; five or more would
                // overflow the four-row table, so they use the summary layout.
                if (checked_count < 5) {
                    for (int i = 0; i < this.dt_search.Rows.Count; i++) {
                        try {
                            if (this.dt_search.Rows[i]["check"].ToString() == keys.ToString()) {
                                this.ds.Tables[0].Rows[i2]["월"] = Datetime_pdate.DateTime.ToString("MM");
                                this.ds.Tables[0].Rows[i2]["일"] = Datetime_pdate.DateTime.ToString("dd");
                                this.ds.Tables[0].Rows[i2]["품목규격"] = this.dt_search.Rows[i]["pname"].ToString() + " " + this.dt_search.Rows[i]["pstandard"].ToString() + " " + this.dt_search.Rows[i]["pdstandard"].ToString();
                                this.ds.Tables[0].Rows[i2]["공급가액"] = this.dt_search.Rows[i]["s_price"].ToString();
                                this.ds.Tables[0].Rows[i2]["세액"] = this.dt_search.Rows[i]["a_price"].ToString();
                                i2++;

                                sprice += this.Dbconn.ConvertInt64(this.dt_search.Rows[i]["s_price"].ToString());
                                aprice += this.Dbconn.ConvertInt64(this.dt_search.Rows[i]["a_price"].ToString());
                                count += Convert.ToInt32(this.dt_search.Rows[i]["count"].ToString());
                            }
                        } catch (Exception e) { this.exception(e.ToString()); }
                        // The labels are refreshed after every search row, so they end up holding
                        // the full sums.
                        Label_supply.Text = this.com_clong(sprice.ToString(), true);
                        Label_tax.Text = this.com_clong(aprice.ToString(), true);
                        Label_price.Text = this.com_clong((sprice + aprice).ToString(), true);
                    }
                    // Returns before the summary-row code below, so row 3 holds the fourth ticked
                    // item when there is one.
                    return;
                } else {
                    for (int i = 0; i < this.dt_search.Rows.Count; i++) {
                        try {
                            if (this.dt_search.Rows[i]["check"].ToString() == keys.ToString()) {
                                // The first three ticked rows get their own lines; later ones only
                                // add to sprice2 and aprice2 for row 3.
                                if (i2 < 3) {
                                    this.ds.Tables[0].Rows[i2]["월"] = Datetime_pdate.DateTime.ToString("MM");
                                    this.ds.Tables[0].Rows[i2]["일"] = Datetime_pdate.DateTime.ToString("dd");
                                    this.ds.Tables[0].Rows[i2]["품목규격"] = this.dt_search.Rows[i]["pname"].ToString() + " " + this.dt_search.Rows[i]["pstandard"].ToString() + " " + this.dt_search.Rows[i]["pdstandard"].ToString();
                                    this.ds.Tables[0].Rows[i2]["공급가액"] = this.dt_search.Rows[i]["s_price"].ToString();
                                    this.ds.Tables[0].Rows[i2]["세액"] = this.dt_search.Rows[i]["a_price"].ToString();
                                } else {
                                    this.ds.Tables[0].Rows[3]["월"] = Datetime_pdate.DateTime.ToString("MM");
                                    this.ds.Tables[0].Rows[3]["일"] = Datetime_pdate.DateTime.ToString("dd");
                                    sprice2 += this.Dbconn.ConvertInt64(this.dt_search.Rows[i]["s_price"].ToString());
                                    aprice2 += this.Dbconn.ConvertInt64(this.dt_search.Rows[i]["a_price"].ToString());
                                }
                                i2++;

                                sprice += this.Dbconn.ConvertInt64(this.dt_search.Rows[i]["s_price"].ToString());
                                aprice += this.Dbconn.ConvertInt64(this.dt_search.Rows[i]["a_price"].ToString());
                                count += Convert.ToInt32(this.dt_search.Rows[i]["count"].ToString());
                            }
                        } catch (Exception e) { this.exception(e.ToString()); }
                    }
                }


                Label_supply.Text = this.com_clong(sprice.ToString(), true);
                Label_tax.Text = this.com_clong(aprice.ToString(), true);
                Label_price.Text = this.com_clong((sprice + aprice).ToString(), true);

                this.ds.Tables[0].Rows[3]["월"] = Datetime_pdate.DateTime.ToString("MM");
                this.ds.Tables[0].Rows[3]["일"] = Datetime_pdate.DateTime.ToString("dd");
                // With 7 ticked rows, rows 0 to 2 show the first three and row 3 reads "외 4품목"
                // with the amounts of the other four.
                this.ds.Tables[0].Rows[3]["품목규격"] = "외 " + (checked_count - 3) + "품목";
                this.ds.Tables[0].Rows[3]["공급가액"] = sprice2;
                this.ds.Tables[0].Rows[3]["세액"] = aprice2;
            }
        }

        //db저장
        private void Db_insert() {
            // Gets a key if needed, trims the grid cells, puts every field on a MySqlCommand as a
            // parameter, passes it to the purchase or sales save, then links or unlinks each
            // listed transaction. Any exception is logged and rethrown to the caller.
            try {
                //예외처리 - 신규저장
                if (this.keys == 0) {
                    // A new invoice gets its key before saving, requested with 1 for purchase and
                    // 2 for sales. If a later step throws, keys stays set, so a retry saves under
                    // the same key.
                    if (this.type == "매입")
                        this.keys = this.Dbconn.Db_tax_num_input(1);
                    else
                        this.keys = this.Dbconn.Db_tax_num_input(2);
                }

                //예외처리 - 입력 제한갯수 이상 
                for (int i = 0; i < this.ds.Tables[0].Rows.Count; i++) {
                    // The limits are 2 characters for month and day, 60 for the item text and 20
                    // for quantity, price, supply and tax; the trimmed values are also written
                    // back into the grid.
                    if (this.ds.Tables[0].Rows[i][0].ToString().Length > 2) {
                        this.ds.Tables[0].Rows[i][0] = this.ds.Tables[0].Rows[i][0].ToString().Substring(0, 2);
                    }
                    if (this.ds.Tables[0].Rows[i][1].ToString().Length > 2) {
                        this.ds.Tables[0].Rows[i][1] = this.ds.Tables[0].Rows[i][1].ToString().Substring(0, 2);
                    }
                    if (this.ds.Tables[0].Rows[i][2].ToString().Length > 60) {
                        this.ds.Tables[0].Rows[i][2] = this.ds.Tables[0].Rows[i][2].ToString().Substring(0, 60);
                    }
                    if (this.ds.Tables[0].Rows[i][3].ToString().Length > 20) {
                        this.ds.Tables[0].Rows[i][3] = this.ds.Tables[0].Rows[i][3].ToString().Substring(0, 20);
                    }
                    if (this.ds.Tables[0].Rows[i][4].ToString().Length > 20) {
                        this.ds.Tables[0].Rows[i][4] = this.ds.Tables[0].Rows[i][4].ToString().Substring(0, 20);
                    }
                    if (this.ds.Tables[0].Rows[i][5].ToString().Length > 20) {
                        this.ds.Tables[0].Rows[i][5] = this.ds.Tables[0].Rows[i][5].ToString().Substring(0, 20);
                    }
                    if (this.ds.Tables[0].Rows[i][6].ToString().Length > 20) {
                        this.ds.Tables[0].Rows[i][6] = this.ds.Tables[0].Rows[i][6].ToString().Substring(0, 20);
                    }
                }

                // Uses Dbconn.Odbcconn as the connection; running the command is left to
                // Db_tax_save or Db_tax_buy_save.
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = this.Dbconn.Odbcconn;
                // The "u" format begins "yyyy-MM-dd", so the first 10 characters are the date
                // alone.
                cmd.Parameters.AddWithValue("@pdate", Datetime_pdate.DateTime.ToString("u").Substring(0, 10));
                cmd.Parameters.AddWithValue("@tax_number", Textbox_number.Text);
                if (Radio_write_type_1.Checked)
                    cmd.Parameters.AddWithValue("@write_type", "1");
                else
                    cmd.Parameters.AddWithValue("@write_type", "2");
                if (Radio_pay_type_1.Checked)
                    cmd.Parameters.AddWithValue("@pay_type", "1");
                else
                    cmd.Parameters.AddWithValue("@pay_type", "2");
                cmd.Parameters.AddWithValue("@search_date1", Datetime_search_date1.DateTime.ToString("u").Substring(0, 10));
                cmd.Parameters.AddWithValue("@search_date2", Datetime_search_date2.DateTime.ToString("u").Substring(0, 10));
                // Stored one-based, matching the - 1 in update_fill_data.
                cmd.Parameters.AddWithValue("@search_option1", Combo_search_option1.SelectedIndex + 1);
                cmd.Parameters.AddWithValue("@search_option2", Combo_search_option2.SelectedIndex + 1);
                cmd.Parameters.AddWithValue("@o_num", office_num);
                //예외처리 - 매입일 경우에는 attatchedMo에 내용 저장 
                if (this.type == "매입") {
                    // Purchase invoices send the counterpart fields under the mo-prefixed names
                    // and sales invoices under the o-prefixed names; update_fill_data reads them
                    // back by the same split.
                    cmd.Parameters.AddWithValue("@moserial", Textbox_oserial.Text);
                    cmd.Parameters.AddWithValue("@monames", Textbox_onames.Text);
                    cmd.Parameters.AddWithValue("@moname", Textbox_oname.Text);
                    cmd.Parameters.AddWithValue("@moaddress1", Textbox_address1.Text);
                    cmd.Parameters.AddWithValue("@moaddress2", Textbox_address2.Text);
                    cmd.Parameters.AddWithValue("@mooption1", Textbox_ooption1.Text);
                    cmd.Parameters.AddWithValue("@mooption2", Textbox_ooption2.Text);
                    cmd.Parameters.AddWithValue("@moemail", office_email);
                } else {
                    cmd.Parameters.AddWithValue("@oserial", Textbox_oserial.Text);
                    cmd.Parameters.AddWithValue("@onames", Textbox_onames.Text);
                    cmd.Parameters.AddWithValue("@oname", Textbox_oname.Text);
                    cmd.Parameters.AddWithValue("@oaddress1", Textbox_address1.Text);
                    cmd.Parameters.AddWithValue("@oaddress2", Textbox_address2.Text);
                    cmd.Parameters.AddWithValue("@ooption1", Textbox_ooption1.Text);
                    cmd.Parameters.AddWithValue("@ooption2", Textbox_ooption2.Text);
                    cmd.Parameters.AddWithValue("@oemail", office_email);
                }
                cmd.Parameters.AddWithValue("@detail_type", Combo_detail_type.SelectedIndex);
                cmd.Parameters.AddWithValue("@memos", Textbox_memo.Text);
                // In transaction mode with search option 1 set to exempt, tax option 3 is stored
                // whatever the combo shows; otherwise the combo index plus one is stored.
                if (Radio_write_type_2.Checked && Combo_search_option1.SelectedIndex == 2)
                    cmd.Parameters.AddWithValue("@tax_option", "3");
                else
                    cmd.Parameters.AddWithValue("@tax_option", Combo_tax_option.SelectedIndex + 1);
                //예외처리 - tax숫자가 아닌지 확인
                try { Convert.ToInt32(Textbox_tax.Text); } catch { Textbox_tax.Text = "0"; }
                // A rate that does not parse as an int is saved as "0", and the text box shows "0"
                // as well.
                cmd.Parameters.AddWithValue("@tax", Textbox_tax.Text);
                //예외처리 - 공급가액 합이 없는 경우 0으로 생성
                if (this.Label_supply.Text == "")
                    this.Label_supply.Text = "0";
                if (this.Label_tax.Text == "")
                    this.Label_tax.Text = "0";
                if (this.Label_price.Text == "")
                    this.Label_price.Text = "0";
                // The labels hold comma-formatted text, so decom strips the commas: "16,500" is
                // sent as "16500".
                cmd.Parameters.AddWithValue("@supply_price", this.decom(this.Label_supply.Text));
                cmd.Parameters.AddWithValue("@tax_price", this.decom(this.Label_tax.Text));
                cmd.Parameters.AddWithValue("@total_price", this.decom(this.Label_price.Text));
                // The four grid rows map in order to the _0 to _3 parameters.
                DataRow dr = this.ds.Tables[0].Rows[0];
                cmd.Parameters.AddWithValue("@month_0", dr["월"].ToString());
                cmd.Parameters.AddWithValue("@day_0", dr["일"].ToString());
                cmd.Parameters.AddWithValue("@product_0", dr["품목규격"].ToString());
                cmd.Parameters.AddWithValue("@unit_0", dr["수량"].ToString());
                cmd.Parameters.AddWithValue("@price_0", dr["단가"].ToString());
                cmd.Parameters.AddWithValue("@supply_0", dr["공급가액"].ToString());
                cmd.Parameters.AddWithValue("@tax_0", dr["세액"].ToString());
                dr = this.ds.Tables[0].Rows[1];
                cmd.Parameters.AddWithValue("@month_1", dr["월"].ToString());
                cmd.Parameters.AddWithValue("@day_1", dr["일"].ToString());
                cmd.Parameters.AddWithValue("@product_1", dr["품목규격"].ToString());
                cmd.Parameters.AddWithValue("@unit_1", dr["수량"].ToString());
                cmd.Parameters.AddWithValue("@price_1", dr["단가"].ToString());
                cmd.Parameters.AddWithValue("@supply_1", dr["공급가액"].ToString());
                cmd.Parameters.AddWithValue("@tax_1", dr["세액"].ToString());
                dr = this.ds.Tables[0].Rows[2];
                cmd.Parameters.AddWithValue("@month_2", dr["월"].ToString());
                cmd.Parameters.AddWithValue("@day_2", dr["일"].ToString());
                cmd.Parameters.AddWithValue("@product_2", dr["품목규격"].ToString());
                cmd.Parameters.AddWithValue("@unit_2", dr["수량"].ToString());
                cmd.Parameters.AddWithValue("@price_2", dr["단가"].ToString());
                cmd.Parameters.AddWithValue("@supply_2", dr["공급가액"].ToString());
                cmd.Parameters.AddWithValue("@tax_2", dr["세액"].ToString());
                dr = this.ds.Tables[0].Rows[3];
                cmd.Parameters.AddWithValue("@month_3", dr["월"].ToString());
                cmd.Parameters.AddWithValue("@day_3", dr["일"].ToString());
                cmd.Parameters.AddWithValue("@product_3", dr["품목규격"].ToString());
                cmd.Parameters.AddWithValue("@unit_3", dr["수량"].ToString());
                cmd.Parameters.AddWithValue("@price_3", dr["단가"].ToString());
                cmd.Parameters.AddWithValue("@supply_3", dr["공급가액"].ToString());
                cmd.Parameters.AddWithValue("@tax_3", dr["세액"].ToString());
                // These stay empty unless the invoice is an amendment loaded through
                // update_fill_data.
                cmd.Parameters.AddWithValue("@bfo_issu_seqno", bfo_issu_seqno);
                cmd.Parameters.AddWithValue("@bfo_issu_id", bfo_issu_id);
                if (boolinRemodify) {
                    // The cause index as two digits, so index 3 is sent as "03"; update_fill_data
                    // reads back the second digit.
                    cmd.Parameters.AddWithValue("@MODY_CODE", Combo_tax_cause.SelectedIndex.ToString().PadLeft(2, '0'));
                } else {
                    cmd.Parameters.AddWithValue("@MODY_CODE", "");
                }

                // 1 marks an amended invoice and 0 a normal one.
                cmd.Parameters.AddWithValue("@tax_option_sub", boolinRemodify ? 1 : 0);

                //예외처리 - 매입일 경우에는 attatchedmo에 내용 저장
                if (this.type == "매입")
                    Dbconn.Db_tax_buy_save(cmd, keys);
                else
                    Dbconn.Db_tax_save(cmd, keys);
                //예외처리 - 채크되지 않은 놈은 0으로 데이터 입력
                for (int i = 0; i < dt_search.Rows.Count; i++) {
                    // Rows marked -1 by check_list are linked to 0; every other row is linked to
                    // keys, which now holds the saved invoice's key.
                    if (this.dt_search.Rows[i]["check"].ToString() == "-1")
                        this.Dbconn.Db_tax_buysell(dt_search.Rows[i]["num"].ToString(), 0);
                    else
                        this.Dbconn.Db_tax_buysell(dt_search.Rows[i]["num"].ToString(), this.keys);
                }

            } catch (Exception e) { this.exception(e.ToString()); throw; }
        }

        //Clear
        private void Clear_tax() {
            // Resets the form for the next invoice after save-and-add: key 0, no counterpart,
            // default options, an empty grid and list, and a fresh serial. Exceptions are logged.
            try {
                //초기화 변수
                this.office_num = "0"; this.keys = 0;
                Textbox_address1.Text = "";
                Textbox_address2.Text = "";
                Textbox_memo.Text = "";
                Textbox_office.Text = "";
                Textbox_oname.Text = "";
                Textbox_onames.Text = "";
                Textbox_ooption1.Text = "";
                Textbox_ooption2.Text = "";
                Textbox_oserial.Text = "";
                Textbox_tax.Text = "10";
                Combo_detail_type.SelectedIndex = 0;
                Combo_search_option1.SelectedIndex = 0;
                Combo_search_option2.SelectedIndex = 0;
                Combo_tax_option.SelectedIndex = 0;
                // Pay type 1 is selected here, while the constructor selects pay type 2.
                Radio_pay_type_1.Checked = true;
                // If the form was in direct entry, this switches it back to transaction mode and
                // restores the transaction page.
                Radio_write_type_2.Checked = true;
                Tab_main.SelectedTabPageIndex = 0;
                Label_price.Text = "0";
                Label_supply.Text = "0";
                Label_tax.Text = "0";
                // Only the search dates go back to today. Datetime_pdate keeps its value, so the
                // serial fetched below is for that date's month.
                Datetime_search_date1.DateTime = DateTime.Now;
                Datetime_search_date2.DateTime = DateTime.Now;
                Combo_search_option1.SelectedIndex = 0;
                Combo_search_option2.SelectedIndex = 0;
                //초기화 객체
                this.dt_search.Rows.Clear();
                // dt_search was emptied just before this, so the next visit to the transaction
                // page runs the search again.
                this.clear_datagrid();
                Checklist.Items.Clear();
                //다음번 일련번호 새로고침
                Textbox_number.Text = this.Dbconn.Db_tax_serial(Datetime_pdate.DateTime.ToString("u").Substring(0, 8), tax_type).Substring(0, 12);
            } catch (Exception e) { this.exception(e.ToString()); }
        }

        //텍스트박스 num 체크
        private bool check_num(string str) {
            try {
                if (str.Trim() == "") return false;
                for (int i = 0; i < str.Length; i++) {
                    if (!char.IsNumber(str, i)) { return false; }
                } //for
            } catch (Exception e) { this.exception(e.ToString()); }
            return true;
        }

        //대충보기
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e) {
            // Enter takes the highlighted counterpart. Up on the first item returns to the text
            // box with its text selected. With nothing selected, focus goes back to the text box.
            if (this.Listbox_office.SelectedItem != null) {
                if (e.KeyCode == Keys.Return) {
                    // quick_num runs parallel to the list items, so the selected index gives the
                    // counterpart id.
                    this.office_num = this.quick_num[Listbox_office.SelectedIndex].ToString();
                    this.Textbox_office.Text = this.Listbox_office.SelectedItem.ToString();
                    this.Listbox_office.Visible = false;
                    this.quick_fill_office_data();
                    this.Textbox_oserial.Focus();
                } else if (e.KeyCode == Keys.Up && this.Listbox_office.SelectedItem == this.Listbox_office.Items[0]) {
                    this.Textbox_office.Focus();
                    this.Textbox_office.SelectAll();
                }
            } else {
                this.Textbox_office.Focus();
            }
        }

        private void Listbox_office_Leave(object sender, EventArgs e) {
            // Hides the suggestion list unless focus moved back to the text box.
            if (!this.Textbox_office.Focused) {
                this.Listbox_office.Visible = false;
            }
        }

        private void Listbox_office_MouseUp(object sender, MouseEventArgs e) {
            // A click picks the counterpart; Textbox_office already shows its name through
            // Listbox_office_SelectedValueChanged.
            if (this.Listbox_office.SelectedItem != null) {
                this.office_num = this.quick_num[Listbox_office.SelectedIndex].ToString();
                if (this.Listbox_office.Visible == true) {
                    this.Listbox_office.Visible = false;
                }
                this.quick_fill_office_data();
                this.Textbox_oserial.Focus();
            }
        }

        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e) {
            // Copies the highlighted name into the text box as the user moves through the list.
            if (this.Listbox_office.SelectedItem != null) {
                this.Textbox_office.Text = this.Listbox_office.SelectedItem.ToString();
                this.Textbox_office.SelectAll();
            }
        }

        private void Textbox_office_KeyUp(object sender, KeyEventArgs e) {
            // ProcessKey is reported while an IME is composing, for example during Hangul input,
            // so half-built text does not start a search.
            if (e.KeyCode == Keys.ProcessKey) {
                return;
            }
            // Up moves into the list only when the list is visible.
            if (e.KeyCode == Keys.Up) {
                if (Listbox_office.Visible == true) {
                    Listbox_office.Focus();
                    if (this.Listbox_office.Items.Count != 0) {
                        this.Listbox_office.SelectedItem = this.Listbox_office.Items[0];
                    }
                }
            } else if (e.KeyCode == Keys.Down) {
                Listbox_office.Focus();
                if (this.Listbox_office.Items.Count != 0) {
                    Listbox_office.SelectedItem = Listbox_office.Items[0];
                }
            } else if (e.KeyCode == Keys.F12) {
                try {
                    // F12 opens the full multi-search, seeded with the typed text, after hiding
                    // the quick list.
                    MULTISEARCH search = new MULTISEARCH("거래처" + type, Textbox_office.Text, this.Dbconn);
                    if (office_num != "0" && Textbox_onames.Text != "") {
                        search.select_num = office_num;
                        search.selectname = Textbox_onames.Text;
                    }
                    if (this.Listbox_office.Visible == true) {
                        this.Listbox_office.Visible = false;
                    }
                    search.ShowDialog(this);
                    if (search.DialogResult == System.Windows.Forms.DialogResult.OK && search.select_num != "") {
                        office_num = search.select_num;
                        Textbox_office.Text = search.selectname;
                        this.quick_fill_office_data();
                        Textbox_oserial.Focus();
                    }
                    search.Dispose();
                } catch (Exception ex) { exception(ex.ToString()); }
            } else if (e.KeyCode == Keys.Return) {
                Textbox_oserial.Focus();
            } else {
                try {
                    // Any other key reruns the quick search on the current text; blank text hides
                    // the list instead.
                    Listbox_office.Items.Clear();
                    if (Textbox_office.Text.Trim() != "") {
                        // Column 0 of the result is the counterpart id and column 1 the display
                        // name.
                        DataTable dt = this.Dbconn.quick_search_office(Textbox_office.Text, type, 0);
                        if (dt.Rows.Count != 0) {
                            // quick_num is replaced only when there are results; with none, the
                            // list is shown empty.
                            quick_num = new int[dt.Rows.Count];
                            for (int i = 0; i < dt.Rows.Count; i++) {
                                quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                Listbox_office.Items.Add(dt.Rows[i][1]);
                            }
                        }
                        Listbox_office.Visible = true;
                    } else {
                        if (Listbox_office.Visible == true)
                            Listbox_office.Visible = false;
                    }
                } catch (Exception ex) { exception(ex.ToString()); }
            }
            // Enter marks the form as edited.
            if (e.KeyCode == Keys.Return)
                this.form_exit = false;
        }

        private void Textbox_office_Leave(object sender, EventArgs e) {
            // Hides the list when focus leaves the text box for anything other than the list
            // itself.
            if (!this.Listbox_office.Focused && this.Listbox_office.Visible == true) {
                this.Listbox_office.Visible = false;
            }
        }

        private void quick_fill_office_data() {
            try {
                // Copies a counterpart record into the fields; with office_num "0" nothing
                // changes.
                if (this.office_num != "0") {
                    // Db_office_load returns the fields by position: 25 goes to Textbox_onames, 4
                    // to Textbox_oname, 6 to Textbox_oserial, 11 and 12 to the addresses, 14 and
                    // 15 to the two option boxes, and 9 to office_email. A non-numeric office_num
                    // makes Convert.ToInt32 throw, which is logged.
                    string[] str = this.Dbconn.Db_office_load(Convert.ToInt32(this.office_num));
                    this.Textbox_onames.Text = str[25];
                    this.Textbox_oname.Text = str[4];
                    this.Textbox_oserial.Text = str[6];
                    this.Textbox_address1.Text = str[11];
                    this.Textbox_address2.Text = str[12];
                    this.Textbox_ooption1.Text = str[14];
                    this.Textbox_ooption2.Text = str[15];
                    this.office_email = str[9];
                }
            } catch (Exception e) { this.exception(e.ToString()); }
        }

        /// <summary>
        /// Formats a number string for type "price" or "unit". With com true it adds thousands
        /// separators; the number of decimals and the rounding mode come from the matching fields,
        /// and any other type uses 0 decimals and Mathup.
        /// </summary>
        public string com(string str, bool com, string type) {
            //com = true : , com = false : length
            int num = 0;
            int pro = 0;
            if (type == "price") {
                num = p_num; pro = p_pro;
            } else if (type == "unit") {
                num = u_num; pro = u_pro;
            }

            // Mode 3 is handled as mode 1, which rounds half away from zero.
            if (pro == 3) { pro = 1; }
            // Null, empty or "NaN" input is treated as "0".
            if (str == null || str == "" || str == "NaN") { str = "0"; }
            string[] temp = str.Split('.');
            try {
                // Without a decimal point, commas are inserted and zeros are added to num places,
                // so "1234567" with num 2 gives "1,234,567.00". The regex places a comma after a
                // digit wherever the rest of the string is a multiple of three digits.
                if (temp.Length == 1) { /* 경우입력값에 . 이 없을 경우 */
                    if (com)
                        if (num == 0)
                            return Regex.Replace(temp[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else
                            return Regex.Replace(temp[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight((num + 1), '0');
                    else
                        if (num == 0)
                            return temp[0];
                        else
                            return temp[0] + ".".PadRight((num + 1), '0');
                } /*옵션에 쉼표 항상 붙임*/
	            /* 경우입력값에 . 이 있을 경우 */
                if (temp[1].Length <= num) {
                    // A fraction no longer than num is kept and padded, so "1.5" with num 2 and
                    // com true gives "1.50".
                    if (com)
                        return Regex.Replace(temp[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + temp[1].PadRight(num, '0');
                    else
                        return temp[0] + "." + temp[1].PadRight((num - temp[1].Length), '0');
                } else {
                    // A longer fraction is reduced to num places: mode 0 uses Mathup, mode 1 uses
                    // Roundup and mode 2 cuts. With num 0 and mode 0, "2.3" becomes "3".
                    if (pro == 0)
                        str = Mathup(str, num);
                    else if (pro == 1 || pro == 3)
                        str = Roundup(str, num);
                    else if (pro == 2) {
                        if (num == 0) str = temp[0];
                        else
                            str = temp[0] + "." + temp[1].Substring(0, num);
                    }

                    //자른 결과값이 0으로 떨어지면 소숫점 이하 나오지 않게 바꿈.
                    if (str.Split('.').Length != 1 || num != 0) {
                        // Reshapes the result: drops the fraction when num is 0, and pads a short
                        // or missing fraction to num places.
                        if (num == 0 && str.Split('.').Length > 1) {
                            str = str.Split('.')[0];
                        } else if (num > 0 && str.Split('.').Length > 1) {
                            if (str.Split('.')[1].Length < num) {
                                str = str.Split('.')[0] + "." + str.Split('.')[1].PadRight((num - str.Split('.')[1].Length), '0');
                            }
                        } else if (num > 0 && str.Split('.').Length == 1) {
                            str = str + ".".PadRight((num + 1), '0');
                        }
                    }

                    //결과값 출력
                    if (com) {
                        // With com false, the reshaped string is returned below without commas.
                        if (str.Split('.').Length == 1)
                            return Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else
                            return Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                    }
                }
            } catch (Exception e) { exception(e.ToString()); }
            return str;
        } //com

        /// <summary>
        /// Rounds half away from zero to the given number of digits by taking floor(|v| × 10^digits
        /// + 0.5) and putting the sign back, so 2.5 gives 3 and -2.5 gives -3. Input that does not
        /// parse is returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits) {
            try {
                double dvalue = Convert.ToDouble(value);
                int sign = System.Math.Sign(dvalue);
                double pas = System.Math.Pow(10, digits);
                double res = System.Math.Floor(System.Math.Abs(dvalue) * pas + 0.5);
                double result = sign * res / pas;
                return result.ToString();
            } catch { return value; }
        }

        /// <summary>
        /// Works like Roundup but adds 0.9 before the floor, so a magnitude whose next digit is 1
        /// or more rounds away from zero: 2.2 gives 3, 2.05 gives 2 and -2.3 gives -3.
        /// </summary>
        private string Mathup(string value, int digits) {
            try {
                double dvalue = Convert.ToDouble(value);
                int sign = System.Math.Sign(dvalue);
                double pas = System.Math.Pow(10, digits);
                double res = System.Math.Floor(System.Math.Abs(dvalue) * pas + 0.9);
                double result = sign * res / pas;
                return result.ToString();
            } catch { return value; }
        }

        /// <summary>
        /// Rounds to a whole number. With com true it rounds half away from zero and adds commas
        /// ("16499.5" becomes "16,500"); with com false it rounds with Mathup and adds none
        /// ("333.3" becomes "334"). Blank text is returned as given.
        /// </summary>
        private string com_clong(string aa, bool com) {
            if (aa.Trim() == "") {
                return aa;
            }
            try {
                if (com)
                    return Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                else
                    return Mathup(aa, 0);
            } catch (Exception e) { this.exception(e.ToString()); }
            return aa;
        }

        /// <summary>
        /// Removes the thousands separators so that label text can be sent as a plain number.
        /// </summary>
        public string decom(string str) {
            return str.Replace(",", "");
        }

        //외부및 내부 소스에서 거래처를 강제로 설정할 경우 사용
        public void setting_notpublish(string o_num, DateTime s_date, DateTime e_date) {
            // Presets the counterpart and search range from outside, then ticks every listed
            // transaction and builds the grid from them. office_num is set before the dates, so a
            // date change that raises Datetime_search_date1_ValueChanged searches for this
            // counterpart.
            this.office_num = o_num;
            this.quick_fill_office_data();
            // Shows the name that quick_fill_office_data just put into Textbox_onames.
            this.Textbox_office.Text = this.Textbox_onames.Text;
            this.Datetime_search_date1.DateTime = s_date;
            this.Datetime_search_date2.DateTime = e_date;
            this.Combo_search_option1.SelectedIndex = 0;
            this.Combo_search_option2.SelectedIndex = 0;
            // Ticks whatever Checklist holds after the changes above.
            for (int i = 0; i < Checklist.Items.Count; i++) {
                this.Checklist.SetItemChecked(i, true);
            }
            this.clear_datagrid();
            this.check_list();
            this.fill_detail_search();
        }

        //자동계산 사용 시 금액 재계산
        private void Check_automoney_CheckedChanged(object sender, EventArgs e) {
            // Only switching the box on recomputes; switching it off keeps the current amounts for
            // manual editing.
            if (Check_automoney.Checked) {
                this.Combo_tax_option_SelectedIndexChanged(new object(), new EventArgs());
            }
        }

        //에러 로그 기록
        private void exception(string ee) {
            // Appends the message, with a timestamp, to err.log in the executable's folder, kept
            // as a DataSet table "log" with one column "list"; the whole file is read and
            // rewritten on each call.
            try {
                string path = Application.StartupPath + "\\err.log";
                DataSet log = new DataSet();
                if (new FileInfo(path).Exists) {
                    // A file that cannot be read as XML makes ReadXml throw, and the catch below
                    // drops the entry.
                    log.ReadXml(path);
                }
                if (!log.Tables.Contains("log")) {
                    log.Tables.Add("log");
                }
                if (!log.Tables["log"].Columns.Contains("list")) {
                    log.Tables["log"].Columns.Add("list");
                }
                DataRow dr = log.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                log.Tables["log"].Rows.Add(dr);
                // Any failure here is swallowed, so logging does not raise an error into the
                // caller.
                log.WriteXml(path);
            } catch { }
        }

        //발행일자 변경 시 일련번호 새로고침
        private void Datetime_pdate_ValueChanged(object sender, EventArgs e) {
            // A new issue date draws the next serial for that month. This also replaces a number
            // typed by hand or loaded from a saved invoice.
            Textbox_number.Text = this.Dbconn.Db_tax_serial(Datetime_pdate.DateTime.ToString("u").Substring(0, 8), tax_type).Substring(0, 12);
            this.form_exit = false;
        }

        //수정사유 안내
        private void Combo_tax_cause_SelectedIndexChanged(object sender, EventArgs e) {
            // Index 0, the prompt, shows nothing; indexes 1 to 6 each show the issuing rule for
            // that cause.
            switch (Combo_tax_cause.SelectedIndex) {
                case 1:
                    MessageBox.Show("필요적 기재사항 등을 착오 또는 착오 외의 사유로 잘못 발급한 경우, 세율을 잘못 적용하여 발급한 경우\n\n당초 취소분 1장과 수정분 1장 총 2장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 2:
                    MessageBox.Show("공급가액에 추가 또는 차감되는 금액이 발생한 경우 \n\n증감시킬 금액에 대해 정(+) 또는 부(-)의 수정세금계산서를 1장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 3:
                    MessageBox.Show("당초 공급한 물품이 환입(반품) 된 경우\n\n환입(반품)된 금액만큼만 부(-)의 수정세금계산서 1장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 4:
                    MessageBox.Show("계약의 해제로 물품 또는 용역이 공급되지 않은 경우\n\n당초 발급한 세금계산서의 내용대로 부(-)의 수정세금계산서 1장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 5:
                    MessageBox.Show("내국신용장 등이 사후 개설된 경우\n\n개설된 금액만큼 부(-)로 1장, 영세율로 1장 총 2장의 수정세금계산서를 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case 6:
                    MessageBox.Show("착오로 이중 발급한 경우, 면세 등 발급대상이 아닌 거래 등에 대하여 발급한 경우 \n\n당초에 발급한 세금계산서의 내용대로 부(-)의 수정세금계산서 1장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }
        #endregion
    }
}
