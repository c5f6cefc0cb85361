/*
 * Drives a register form that lists records of one document type, chosen by the type string, for a
 * date range. xml_load fills dt_data and, for the invoice and statement types, syncs status codes
 * from CallApiService. Fill_listview builds grid columns and a column-toggle menu from the config
 * table ds.Tables[xml_type], and fill_data binds dt_data to them. fill_tax narrows the rows with
 * checkbox filters. Config rows, menu items and grid columns after the leading check column share
 * one order, and save_form writes column and window layout back to config.xml on close.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace selvalin
{
    public partial class REGISTER_TAX
    {
        /// <summary>
        /// Walks the control tree depth-first, recursing into every child. Buttons other than the
        /// five listed by name get FlatStyle.System, and labels get it unless their name starts
        /// with "el". Every CheckEdit is forced to Checked, so all filter boxes start ticked. A
        /// label name shorter than two characters makes Substring throw. The catch then logs it and
        /// skips the rest of that parent's children, while the caller's loop carries on.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control control in parent.Controls)
                {
                    Button button = control as Button;
                    Label label = control as Label;
                    CheckEdit checkEdit = control as CheckEdit;
                    if (button != null)
                    {
                        if (!(button.Name == "Button_search_office") && !(button.Name == "Button_search_user") && !(button.Name == "button2") && !(button.Name == "button3") && !(button.Name == "button1"))
                        {
                            button.FlatStyle = FlatStyle.System;
                        }
                    }
                    else if (label != null)
                    {
                        if (label.Name.Substring(0, 2) != "el")
                        {
                            label.FlatStyle = FlatStyle.System;
                        }
                    }
                    else if (checkEdit != null)
                    {
                        checkEdit.Checked = true;
                    }
                    this.style(control);
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// A true result from Dbconn.can_open means access is refused: the message is shown and
        /// false is returned. If the check throws, the exception is logged and the method falls
        /// through to true.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (this.Dbconn.can_open(this.id, this.group, this.type))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// Builds one grid column and one menu check item per config row, in row order. Each row
        /// supplies item (the caption), width, align and visible.
        /// </summary>
        private void Fill_listview()
        {
            try
            {
                new LinkPersistInfo();
                // Walks from the end toward the front so that each RemoveAt doesn't shift the
                // columns still to be checked. Columns bound to "checks" stay in place.
                for (int i = this.gviewMain.Columns.Count; i > 1; i--)
                {
                    if (this.gviewMain.Columns[i].FieldName != "checks")
                    {
                        this.gviewMain.Columns.RemoveAt(i);
                    }
                }
                DataTable dataTable = this.ds.Tables[this.xml_type];
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    // Menu check items are added only while the context menu's count differs from
                    // the config row count. A later call, once the menu is complete, adds grid
                    // columns but no duplicate menu entries.
                    if (this.ds.Tables[this.xml_type].Rows.Count != this.Context_view.LinksPersistInfo.Count && dataTable.Rows.Count != this.Context_view.LinksPersistInfo.Count)
                    {
                        BarCheckItem barCheckItem = new BarCheckItem(this.barManager1);
                        // A config visible value of "-1" marks a hidden column, so its menu item
                        // starts unchecked; any other value starts checked.
                        if (dataTable.Rows[j]["visible"].ToString() == "-1")
                        {
                            barCheckItem.Checked = false;
                        }
                        else
                        {
                            barCheckItem.Checked = true;
                        }
                        barCheckItem.Caption = dataTable.Rows[j]["item"].ToString();
                        // Each item toggles its column through showitem_Click, which finds the
                        // config row by this caption. Captions therefore need to be unique among
                        // the config rows.
                        barCheckItem.ItemClick += new ItemClickEventHandler(this.showitem_Click);
                        this.Context_view.LinksPersistInfo.Add(new LinkPersistInfo(barCheckItem));
                    }
                    // Grid columns are named column_0, column_1 and so on, in config-row order;
                    // fill_data assigns their FieldName later. The visible string becomes the
                    // column's VisibleIndex, so "-1" hides it, and a non-numeric width or visible
                    // value throws into the catch.
                    this.gviewMain.Columns.Add(this.AddColumn("column_" + j, dataTable.Rows[j]["item"].ToString(), Convert.ToInt32(dataTable.Rows[j]["width"].ToString()), dataTable.Rows[j]["align"].ToString(), dataTable.Rows[j]["visible"].ToString(), this.ColumnSort));
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a read-only grid column with fixed fonts and a centered header. strAlign picks
        /// the cell alignment: "right" also applies a thousands-grouped integer format, so 1234567
        /// shows as 1,234,567. Any value other than the three cases keeps the default alignment.
        /// With sort true the column uses custom sort mode; otherwise sorting is turned off.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn AddColumn(string strName, string strCaption, int intWidth, string strAlign, string visible, bool sort)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.AppearanceCell.Font = new Font("굴림", 9f);
            gridColumn.AppearanceHeader.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            gridColumn.AppearanceCell.Options.UseFont = gridColumn.AppearanceCell.Options.UseTextOptions = gridColumn.AppearanceHeader.Options.UseFont = gridColumn.AppearanceHeader.Options.UseTextOptions = true;
            // Cells can't be edited or focused and column filtering is off, so the grid only
            // displays data and row filtering comes from fill_tax.
            gridColumn.OptionsColumn.AllowEdit = gridColumn.OptionsColumn.AllowFocus = gridColumn.OptionsFilter.AllowAutoFilter = gridColumn.OptionsFilter.AllowFilter = false;
            gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            switch (strAlign)
            {
                case "left":
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    break;
                case "right":
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "{0:#,##0}";
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    break;
                case "center":
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    break;
            }
            gridColumn.Caption = strCaption;
            gridColumn.Name = strName;
            gridColumn.Width = intWidth;
            if (sort)
            {
                gridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            gridColumn.VisibleIndex = Convert.ToInt32(visible);
            return gridColumn;
        }

        /// <summary>
        /// Any filter checkbox change rebuilds the grid filter from the current state of every box.
        /// </summary>
        private void chkState_CheckedChanged(object sender, EventArgs e)
        {
            this.fill_tax(true);
        }

        /// <summary>
        /// Copies the given rows into a new table with the first row's schema. An empty array
        /// returns null rather than an empty table, so callers must check for it. Each copy takes a
        /// cloned value array and is added to the new table, not to the source table.
        /// </summary>
        private DataTable ConvertToDataTable(DataRow[] dRows)
        {
            DataTable dataTable;
            if (dRows.Length != 0)
            {
                dataTable = dRows[0].Table.Clone();
            }
            else
            {
                return null;
            }
            DataRow[] array = dRows;
            for (int i = 0; i < array.Length; i++)
            {
                DataRow dataRow = array[i];
                DataRow dataRow2 = dataTable.NewRow();
                dataRow2.ItemArray = (object[])dataRow.ItemArray.Clone();
                dataTable.Rows.Add(dataRow2);
            }
            return dataTable;
        }

        /// <summary>
        /// Builds a filter expression starting from "1=1 " and appends one group per checkbox
        /// family: type, tax kind, send status and company state. Checked boxes within a group are
        /// OR-ed and groups are AND-ed. A group with no box checked adds nothing, so it doesn't
        /// restrict the rows. With IsFillter false no group is built, and the grid just rebinds to
        /// dt_data with its filter cleared.
        /// </summary>
        private void fill_tax(bool IsFillter = false)
        {
            try
            {
                string filterText = "1=1 ";
                string text = "";
                string text2 = "";
                string text3 = "";
                string text4 = "";
                if (IsFillter)
                {
                    if (this.chkTypeNor.Checked)
                    {
                        text3 += " AND ( [tax_option]<>3 AND [tax_option_sub]=0 ";
                    }
                    if (this.chkTypeNorRe.Checked)
                    {
                        // A later option opens the group with " AND (" if nothing came before it,
                        // and otherwise joins with " OR ". For example, with only chkTypeNorRe and
                        // chkTypeZero checked, text3 becomes " AND (  ([tax_option]<>3 AND
                        // [tax_option_sub]=1)  OR  ([tax_option]=3 AND [tax_option_sub]=0) ". The
                        // closing step then adds ") ".
                        text3 += ((text3 == "") ? " AND (" : " OR ");
                        text3 += " ([tax_option]<>3 AND [tax_option_sub]=1) ";
                    }
                    if (this.chkTypeZero.Checked)
                    {
                        text3 += ((text3 == "") ? " AND (" : " OR ");
                        text3 += " ([tax_option]=3 AND [tax_option_sub]=0) ";
                    }
                    if (this.chkTypeZeroRe.Checked)
                    {
                        text3 += ((text3 == "") ? " AND (" : " OR ");
                        text3 += " ([tax_option]=3 AND [tax_option_sub]=1) ";
                    }
                    // The closing parenthesis is added only when the group was opened, so an
                    // unchecked family leaves filterText untouched.
                    filterText += ((text3 == "") ? "" : (text3 + ") "));
                    if (this.chkTaxNormal.Checked)
                    {
                        text2 += " AND ( [tax_option]<>4 ";
                    }
                    if (this.chkTaxSmall.Checked)
                    {
                        text2 += ((text2 == "") ? " AND (" : " OR ");
                        text2 += " [tax_option]=4 ";
                    }
                    filterText += ((text2 == "") ? "" : (text2 + ") "));
                    if (this.chkStateNo.Checked)
                    {
                        text4 += " AND ( [issu_seqno] is null ";
                    }
                    if (this.chkStateProcess.Checked)
                    {
                        text4 += ((text4 == "") ? " AND (" : " OR ");
                        text4 += " [stat_code] in ('01','02', 06, '07') ";
                    }
                    if (this.chkStateSend.Checked)
                    {
                        text4 += ((text4 == "") ? " AND (" : " OR ");
                        text4 += " [stat_code] = '00' ";
                    }
                    if (this.chkStateError.Checked)
                    {
                        text4 += ((text4 == "") ? " AND (" : " OR ");
                        text4 += " [stat_code] in ('03', '04', '05', '88', '99') ";
                    }
                    filterText += ((text4 == "") ? "" : (text4 + ") "));
                    if (this.chkOfficeNo.Checked)
                    {
                        text += " AND ( [company_state]=0 ";
                    }
                    if (this.chkOfficeOpen.Checked)
                    {
                        text += ((text == "") ? " AND (" : " OR ");
                        text += " [company_state]=1 ";
                    }
                    filterText += ((text == "") ? "" : (text + ") "));
                }
                // Rebinding and clearing the active filter first means every call starts from the
                // full dt_data, not from the previous filter.
                this.gridMain.DataSource = this.dt_data;
                this.gviewMain.ActiveFilter.Clear();
                GridView gridView = this.gviewMain;
                if (filterText != "1=1")
                {
                    // The whole expression is passed as the filter string of a single
                    // ColumnFilterInfo attached to the "num" column.
                    gridView.ActiveFilter.Add(gridView.Columns["num"], new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filterText, ""));
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Copies each config row's visible value onto the grid column one place to its right,
        /// because grid column 0 is the check column. The loop is bounded by the menu item count,
        /// which matches the config row count once Fill_listview has built the menu. "-1" hides a
        /// column; other values set its display position.
        /// </summary>
        private void ColumnGetVisible()
        {
            for (int i = 0; i < this.Context_view.LinksPersistInfo.Count; i++)
            {
                this.gviewMain.Columns[i + 1].VisibleIndex = Convert.ToInt32(this.ds.Tables[this.xml_type].Rows[i]["visible"].ToString());
            }
        }

        /// <summary>
        /// Writes the grid state back into the config table. A checked menu item stores the
        /// column's VisibleIndex plus one, and an unchecked item stores -1. Menu items and config
        /// rows are matched by position here, not by caption.
        /// </summary>
        private void ColumnSetVisible()
        {
            for (int i = 0; i < this.ds.Tables[this.xml_type].Rows.Count; i++)
            {
                if ((this.Context_view.LinksPersistInfo[i].Item as BarCheckItem).Checked)
                {
                    this.ds.Tables[this.xml_type].Rows[i]["visible"] = (this.gviewMain.Columns[i].VisibleIndex + 1);
                }
                else
                {
                    this.ds.Tables[this.xml_type].Rows[i]["visible"] = -1;
                }
            }
        }

        /// <summary>
        /// Fetches status records for the loaded period, with dates as yyyyMMdd. The direction is
        /// "1" or "2", picked from the first two characters of type. Each record is matched to
        /// dt_data rows by ISSU_ID. The status is saved through new_tax_state_update when the code
        /// changed, or when the record has RcvViewYn "Y" and the row still has company_state "0".
        /// </summary>
        private void check_tax_state()
        {
            ReturnTaxStatus[] taxStatus = CallApiService.GetTaxStatus(this.strWebId, (this.type.Substring(0, 2) == "매출") ? "1" : "2", this.Datetime_start.DateTime.ToString("yyyyMMdd"), this.Datetime_end.DateTime.ToString("yyyyMMdd"));
            foreach (ReturnTaxStatus current in taxStatus)
            {
                foreach (DataRow dataRow in this.dt_data.Rows)
                {
                    // Rows with an empty ISSU_ID are skipped, so a blank IssuId from the service
                    // can't match them.
                    if (dataRow["ISSU_ID"].ToString() != "" && dataRow["ISSU_ID"].ToString() == current.IssuId)
                    {
                        // Only non-empty codes other than "000000" count as errors. An err_msg set
                        // earlier is not cleared when a later check comes back clean.
                        if (current.ErrCode != "" && current.ErrCode != "000000")
                        {
                            dataRow["err_msg"] = current.ErrMsg + "(" + current.ErrCode + ")";
                        }
                        if (dataRow["stat_code"].ToString() != current.StatCode || (current.RcvViewYn == "Y" && dataRow["company_state"].ToString() == "0"))
                        {
                            // An empty status from the service keeps the row's current code, and
                            // that current code is what gets written to the database.
                            if (current.StatCode != "")
                            {
                                dataRow["stat_code"] = current.StatCode;
                            }
                            this.Dbconn.new_tax_state_update(dataRow["issu_seqno"].ToString(), dataRow["stat_code"].ToString(), current.RcvViewYn);
                            // Stops at the first row updated for this record; later rows with the
                            // same id are left unchanged.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same sync as check_tax_state for the statement list, without a direction
        /// argument. A row with no issu_id whose issu_seqno equals the record's ErpSeq gets
        /// TransStatSeq stored through new_tran_seq_id_update. The row in memory isn't changed, so
        /// the status match below applies only to rows that already had an issu_id when the data
        /// was loaded.
        /// </summary>
        private void check_tran_state()
        {
            ReturnTranStatus[] tranStatus = CallApiService.GetTranStatus(this.strWebId, this.Datetime_start.DateTime.ToString("yyyyMMdd"), this.Datetime_end.DateTime.ToString("yyyyMMdd"));
            foreach (ReturnTranStatus current in tranStatus)
            {
                foreach (DataRow dataRow in this.dt_data.Rows)
                {
                    if (dataRow["issu_seqno"].ToString() == current.ErpSeq && current.TransStatSeq != "" && dataRow["issu_id"].ToString() == "")
                    {
                        this.Dbconn.new_tran_seq_id_update(dataRow["issu_seqno"].ToString(), current.TransStatSeq);
                    }
                    if (dataRow["issu_id"].ToString() != "" && dataRow["issu_id"].ToString() == current.TransStatSeq)
                    {
                        if (current.ErrCode != "" && current.ErrCode != "000000")
                        {
                            dataRow["err_msg"] = current.ErrMsg + "(" + current.ErrCode + ")";
                        }
                        if (dataRow["stat_code"].ToString() != current.StatCode || (current.RcvViewYn == "Y" && dataRow["company_state"].ToString() == "0"))
                        {
                            if (current.StatCode != "")
                            {
                                dataRow["stat_code"] = current.StatCode;
                            }
                            this.Dbconn.new_tran_state_update(dataRow["issu_id"].ToString(), dataRow["stat_code"].ToString(), current.RcvViewYn);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads dt_data for the current type over the start and end dates. Each date is formatted
        /// with the "u" pattern and cut to its first ten characters, the yyyy-MM-dd part. The two
        /// invoice types then sync statuses and relabel every filter checkbox with its ToolTip plus
        /// a row count. The statement type syncs transfer status and passes the search text instead
        /// of o_num. A type matching no branch leaves dt_data unchanged.
        /// </summary>
        private void xml_load()
        {
            try
            {
                if (this.type == "매출세금계산서" || this.type == "매입세금계산서")
                {
                    if (this.type == "매출세금계산서")
                    {
                        this.dt_data = this.Dbconn.new_tax_load_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), "매출", this.o_num);
                    }
                    else
                    {
                        this.dt_data = this.Dbconn.new_tax_load_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), "매입", this.o_num);
                    }
                    this.check_tax_state();
                    // Each Select expression repeats the condition fill_tax adds for the same
                    // checkbox. The number shown beside a box is therefore the row count that box
                    // alone lets through, passed through Dbconn.com_clong.
                    this.chkTypeNor.Text = this.chkTypeNor.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option<>3 AND tax_option_sub=0").Length.ToString(), true) + ")";
                    this.chkTypeNorRe.Text = this.chkTypeNorRe.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option<>3 AND tax_option_sub=1").Length.ToString(), true) + ")";
                    this.chkTypeZero.Text = this.chkTypeZero.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option=3 AND tax_option_sub=0").Length.ToString(), true) + ")";
                    this.chkTypeZeroRe.Text = this.chkTypeZeroRe.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option=3 AND tax_option_sub=1").Length.ToString(), true) + ")";
                    this.chkTaxNormal.Text = this.chkTaxNormal.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option<>4").Length.ToString(), true) + ")";
                    this.chkTaxSmall.Text = this.chkTaxSmall.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option=4").Length.ToString(), true) + ")";
                    this.chkStateNo.Text = this.chkStateNo.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("issu_seqno is null").Length.ToString(), true) + ")";
                    this.chkStateProcess.Text = this.chkStateProcess.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("stat_code in ('01','02', 06, '07')").Length.ToString(), true) + ")";
                    this.chkStateSend.Text = this.chkStateSend.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("stat_code='00'").Length.ToString(), true) + ")";
                    this.chkStateError.Text = this.chkStateError.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("stat_code in ('03', '04', '05', '88', '99')").Length.ToString(), true) + ")";
                    this.chkOfficeNo.Text = this.chkOfficeNo.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("company_state=0").Length.ToString(), true) + ")";
                    this.chkOfficeOpen.Text = this.chkOfficeOpen.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("company_state=1").Length.ToString(), true) + ")";
                    return;
                }
                if (this.type == "거래명세서관리")
                {
                    this.dt_data = this.Dbconn.tran_load_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), this.Textbox_01.Text);
                    this.check_tran_state();
                    return;
                }
                if (this.type == "견적서관리")
                {
                    this.dt_data = this.Dbconn.ord_load_list_new(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), 1, this.o_num);
                }
                else if (this.type == "발주서관리")
                {
                    this.dt_data = this.Dbconn.ord_load_list_new(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), 2, this.o_num);
                }
                else if (this.type == "미발행 매출리스트")
                {
                    this.dt_data = this.Dbconn.new_tax_notpublish_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), this.o_num);
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Reloads and rebinds the grid; many handlers below reuse this as their refresh step.
        /// </summary>
        private void Button_ok_Click(object sender, EventArgs e)
        {
            this.fill_data();
        }

        /// <summary>
        /// Loads rows for the current type and range, then maps grid columns to data columns. Grid
        /// column 0 is the check column, so grid column i+1 belongs to config row i and takes data
        /// column i+1, skipping the first data column. The loaded table must therefore have its
        /// columns in the same order as the config rows, with at least as many. show_wait sets
        /// Main.running and the last line clears it, even after an exception.
        /// </summary>
        public void fill_data()
        {
            try
            {
                this.show_wait();
                this.xml_load();
                for (int i = 0; i < this.ds.Tables[this.xml_type].Rows.Count; i++)
                {
                    this.gviewMain.Columns[i + 1].FieldName = this.dt_data.Columns[i + 1].ColumnName;
                }
                this.gridMain.DataSource = this.dt_data;
                // Visibility is reapplied after rebinding so that the config's hidden columns stay
                // hidden for the new data.
                this.ColumnGetVisible();
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            this.Panel_wait.Visible = false;
            this.Main.running = false;
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Prints the focused invoice and does nothing when no data row is focused. The record is
        /// loaded by the focused row's first column and the member data by its "num" column. Both
        /// are reshaped into the one-row tables the Print_tax template reads. The wait state is
        /// cleared after the using block whether or not an exception was logged.
        /// </summary>
        private void new_print_fill()
        {
            if (this.gviewMain.GetFocusedDataSourceRowIndex() < 0)
            {
                return;
            }
            try
            {
                using (Print_tax print_tax = new Print_tax(this.Main))
                {
                    this.show_wait();
                    DataSet dataSet = null;
                    dataSet = new DataSet("print");
                    DataTable dataTable = new DataTable("other");
                    DataTable dataTable2 = new DataTable("datas");
                    DataTable dataTable3 = new DataTable("checklist");
                    DataTable dataTable4 = new DataTable("users");
                    DataTable dataTable5 = new DataTable("users2");
                    DataTable dataTable6 = new DataTable("datas1");
                    DataRow focusedDataRow = this.gviewMain.GetFocusedDataRow();
                    DataTable dataTable7 = this.Dbconn.Db_tax_load(Convert.ToInt32(focusedDataRow[0].ToString()));
                    dataTable4 = this.Dbconn.Crystal_member_new(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                    dataTable.Columns.Add("year");
                    dataTable.Columns.Add("month");
                    dataTable.Columns.Add("day");
                    dataTable.Columns.Add("tran_number");
                    DataRow dataRow = dataTable.NewRow();
                    // pdate is first normalized to yyyy-MM-dd, so the fixed Substring offsets pick
                    // year (0,4), month (5,2) and day (8,2) from any value Convert.ToDateTime can
                    // parse.
                    dataTable7.Rows[0]["pdate"] = Convert.ToDateTime(dataTable7.Rows[0]["pdate"].ToString()).ToString("u").Substring(0, 10);
                    dataRow["year"] = dataTable7.Rows[0]["pdate"].ToString().Substring(0, 4);
                    dataRow["month"] = dataTable7.Rows[0]["pdate"].ToString().Substring(5, 2);
                    dataRow["day"] = dataTable7.Rows[0]["pdate"].ToString().Substring(8, 2);
                    dataRow["tran_number"] = dataTable7.Rows[0]["tax_number"].ToString();
                    dataTable.Rows.Add(dataRow);
                    dataTable6 = this.Dbconn.Make_datas();
                    // Supply and total go through com_clong with true: rounded half away from zero
                    // and comma-grouped. Tax uses false, which applies Mathup with no grouping.
                    dataTable6.Rows[0]["sum_supply"] = this.com_clong(dataTable7.Rows[0]["supply_price"].ToString(), true);
                    dataTable6.Rows[0]["sum_tex"] = this.com_clong(dataTable7.Rows[0]["tax_price"].ToString(), false);
                    dataTable6.Rows[0]["tex_total"] = this.com_clong(dataTable7.Rows[0]["total_price"].ToString(), true);
                    if (dataTable7.Rows[0]["pay_type"].ToString() == "1")
                    {
                        dataTable6.Rows[0]["etc"] = "영수";
                    }
                    else
                    {
                        dataTable6.Rows[0]["etc"] = "청구";
                    }
                    dataTable6.Rows[0]["memos"] = dataTable7.Rows[0]["memos"];
                    // Four item lines, suffixes 0 to 3, are copied. Unit and price go through com
                    // with the unit and price digit settings; supply and tax go through com_clong.
                    dataTable6.Rows[0]["month_0"] = dataTable7.Rows[0]["month_0"];
                    dataTable6.Rows[0]["day_0"] = dataTable7.Rows[0]["day_0"];
                    dataTable6.Rows[0]["product_0"] = dataTable7.Rows[0]["product_0"];
                    dataTable6.Rows[0]["unit_0"] = this.com(dataTable7.Rows[0]["unit_0"].ToString(), true, "unit");
                    dataTable6.Rows[0]["price_0"] = this.com(dataTable7.Rows[0]["price_0"].ToString(), true, "price");
                    dataTable6.Rows[0]["supply_0"] = this.com_clong(dataTable7.Rows[0]["supply_0"].ToString(), true);
                    dataTable6.Rows[0]["tax_0"] = this.com_clong(dataTable7.Rows[0]["tax_0"].ToString(), true);
                    dataTable6.Rows[0]["month_1"] = dataTable7.Rows[0]["month_1"];
                    dataTable6.Rows[0]["day_1"] = dataTable7.Rows[0]["day_1"];
                    dataTable6.Rows[0]["product_1"] = dataTable7.Rows[0]["product_1"];
                    dataTable6.Rows[0]["unit_1"] = this.com(dataTable7.Rows[0]["unit_1"].ToString(), true, "unit");
                    dataTable6.Rows[0]["price_1"] = this.com(dataTable7.Rows[0]["price_1"].ToString(), true, "price");
                    dataTable6.Rows[0]["supply_1"] = this.com_clong(dataTable7.Rows[0]["supply_1"].ToString(), true);
                    dataTable6.Rows[0]["tax_1"] = this.com_clong(dataTable7.Rows[0]["tax_1"].ToString(), true);
                    dataTable6.Rows[0]["month_2"] = dataTable7.Rows[0]["month_2"];
                    dataTable6.Rows[0]["day_2"] = dataTable7.Rows[0]["day_2"];
                    dataTable6.Rows[0]["product_2"] = dataTable7.Rows[0]["product_2"];
                    dataTable6.Rows[0]["unit_2"] = this.com(dataTable7.Rows[0]["unit_2"].ToString(), true, "unit");
                    dataTable6.Rows[0]["price_2"] = this.com(dataTable7.Rows[0]["price_2"].ToString(), true, "price");
                    dataTable6.Rows[0]["supply_2"] = this.com_clong(dataTable7.Rows[0]["supply_2"].ToString(), true);
                    dataTable6.Rows[0]["tax_2"] = this.com_clong(dataTable7.Rows[0]["tax_2"].ToString(), true);
                    dataTable6.Rows[0]["month_3"] = dataTable7.Rows[0]["month_3"];
                    dataTable6.Rows[0]["day_3"] = dataTable7.Rows[0]["day_3"];
                    dataTable6.Rows[0]["product_3"] = dataTable7.Rows[0]["product_3"];
                    dataTable6.Rows[0]["unit_3"] = this.com(dataTable7.Rows[0]["unit_3"].ToString(), true, "unit");
                    dataTable6.Rows[0]["price_3"] = this.com(dataTable7.Rows[0]["price_3"].ToString(), true, "price");
                    dataTable6.Rows[0]["supply_3"] = this.com_clong(dataTable7.Rows[0]["supply_3"].ToString(), true);
                    dataTable6.Rows[0]["tax_3"] = this.com_clong(dataTable7.Rows[0]["tax_3"].ToString(), true);
                    // Only these four tables go into the DataSet handed to the template, and
                    // checklist is added with no columns or rows.
                    dataSet.Tables.Add(dataTable);
                    dataSet.Tables.Add(dataTable3);
                    dataSet.Tables.Add(dataTable4);
                    dataSet.Tables.Add(dataTable6);
                    // tax_option "3" chooses between two template names according to tax_form; any
                    // other value uses the default template name.
                    if (dataTable7.Rows[0]["tax_option"].ToString() == "3")
                    {
                        if (this.tax_form)
                        {
                            print_tax.setting_basic("세금계산서3", dataSet);
                        }
                        else
                        {
                            print_tax.setting_basic("세금계산서2", dataSet);
                        }
                    }
                    else
                    {
                        print_tax.setting_basic("세금계산서", dataSet);
                    }
                    print_tax.ShowDialog();
                    dataSet = null;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            this.Main.running = false;
            this.Panel_wait.Visible = false;
        }

        private void REGISTER_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the start date moves focus to the end date.
        /// </summary>
        private void Datetime_start_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Datetime_end.Focus();
            }
        }

        /// <summary>
        /// Enter in the end date moves focus to OK, so a range can be entered from the keyboard
        /// alone.
        /// </summary>
        private void Datetime_end_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_ok.Focus();
            }
        }

        /// <summary>
        /// Only Normal-state bounds are remembered, so save_form stores the restored size and
        /// position even when the form closes maximized or minimized.
        /// </summary>
        private void REGISTER_Resize(object sender, EventArgs e)
        {
            try
            {
                if (base.WindowState == FormWindowState.Normal)
                {
                    this.width = base.Width;
                    this.height = base.Height;
                    this.top = base.Top;
                    this.left = base.Left;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the focused record after a Yes answer, using the delete call that matches the
        /// type. It then reloads through fill_data before showing the confirmation. The invoice
        /// types pass "num" as a string to tax_del_new; the other types convert it with
        /// Dbconn.ConvertInt64. Nothing happens without a focused data row.
        /// </summary>
        private void Menuitem_del_Click(object sender, EventArgs e)
        {
            if (this.type == "매출세금계산서" || this.type == "매입세금계산서")
            {
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1 && MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.Dbconn.tax_del_new(this.gviewMain.GetFocusedDataRow()["num"].ToString());
                    this.fill_data();
                    MessageBox.Show("삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (this.type == "거래명세서관리")
            {
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1 && MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.Dbconn.tran_del(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                    this.fill_data();
                    MessageBox.Show("삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (this.type == "견적서관리")
            {
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1 && MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.Dbconn.ord_del(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                    this.fill_data();
                    MessageBox.Show("삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (this.type == "발주서관리" && this.gviewMain.GetFocusedDataSourceRowIndex() > -1 && MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                this.Dbconn.ord_del(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                this.fill_data();
                MessageBox.Show("삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Starts a modified invoice from the focused one, for the invoice types only. The source
        /// must already be issued (issu_seqno not empty) and must not itself be a modified one
        /// (tax_option_sub "1"). Each refusal shows a message and returns. FORMTAX is opened with
        /// its flag true, filled from the row's first column with false, and the list reloads after
        /// the dialog closes.
        /// </summary>
        private void Menuitem_insertRe_click(object sender, EventArgs e)
        {
            if (!(this.type == "매출세금계산서") && !(this.type == "매입세금계산서"))
            {
                return;
            }
            if (this.gviewMain.GetFocusedDataSourceRowIndex() <= -1)
            {
                return;
            }
            DataRow focusedDataRow = this.gviewMain.GetFocusedDataRow();
            if (focusedDataRow["issu_seqno"].ToString() == "")
            {
                MessageBox.Show("아직 발행되지 않은 세금계산서 입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (focusedDataRow["tax_option_sub"].ToString() == "1")
            {
                MessageBox.Show("이미 발행된 수정세금계산서 입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), true);
            formTax.update_fill_data(this.gviewMain.GetFocusedDataRow()[0].ToString(), false);
            formTax.ShowDialog();
            formTax.Dispose();
            this.fill_data();
        }

        /// <summary>
        /// Opens a blank editor for the type: FORMTAX for the invoice types, INPUTTAX with 4 for
        /// statements, and INPUTORDER for the two order types. For the INPUTORDER types, a Yes
        /// result disposes the dialog and closes this form. The reload at the end runs after every
        /// branch, including when an exception was logged.
        /// </summary>
        private void Menuitem_insert_Click(object sender, EventArgs e)
        {
            try
            {
                FORMTAX formTax;
                if (this.type == "매출세금계산서")
                {
                    formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                    formTax.ShowDialog();
                    formTax.Dispose();
                }
                else if (this.type == "매입세금계산서")
                {
                    formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                    formTax.ShowDialog();
                    formTax.Dispose();
                }
                else if (this.type == "거래명세서관리")
                {
                    INPUTTAX inputTax = new INPUTTAX(this.Dbconn, 4, this.Main);
                    inputTax.ShowDialog(this);
                    inputTax.Dispose();
                }
                else
                {
                    if (this.type == "견적서관리")
                    {
                        INPUTORDER inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main);
                        if (inputOrder.ShowDialog(this) == DialogResult.Yes)
                        {
                            inputOrder.Dispose();
                            base.Close();
                        }
                    }
                    if (this.type == "발주서관리")
                    {
                        INPUTORDER inputOrder2 = new INPUTORDER(this.type, this.Dbconn, this.Main);
                        if (inputOrder2.ShowDialog(this) == DialogResult.Yes)
                        {
                            inputOrder2.Dispose();
                            base.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            this.Button_ok_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Opens the editor for the focused record. For the invoice types, a row with
        /// tax_option_sub "1" opens FORMTAX with both flags true, other rows with both false, and
        /// no focused row opens a blank form. The list then reloads in every case. The unissued
        /// list hands the row and the current date range to setting_notpublish, and statements load
        /// office and product data by the row's num.
        /// </summary>
        private void Menuitem_fix_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult;
                INPUTORDER inputOrder;
                if (this.type == "매출세금계산서" || this.type == "매입세금계산서")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        DataRow focusedDataRow = this.gviewMain.GetFocusedDataRow();
                        if (focusedDataRow["tax_option_sub"].ToString() == "1")
                        {
                            FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), true);
                            formTax.update_fill_data(this.gviewMain.GetFocusedDataRow()["num"].ToString(), true);
                            formTax.ShowDialog(this);
                            formTax.Dispose();
                        }
                        else
                        {
                            FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                            formTax.update_fill_data(this.gviewMain.GetFocusedDataRow()["num"].ToString(), false);
                            formTax.ShowDialog(this);
                            formTax.Dispose();
                        }
                    }
                    else
                    {
                        FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                        formTax.ShowDialog(this);
                        formTax.Dispose();
                    }
                    this.Button_ok_Click(sender, e);
                }
                else if (this.type == "미발행 매출리스트")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        // using disposes FORMTAX once the dialog closes, including when an
                        // exception leaves the block.
                        using (FORMTAX formTax = new FORMTAX(this.Dbconn, "매출", false))
                        {
                            formTax.setting_notpublish(this.gviewMain.GetFocusedDataRow()["num"].ToString(), this.Datetime_start.DateTime, this.Datetime_end.DateTime);
                            formTax.ShowDialog(this);
                        }
                    }
                    this.Button_ok_Click(sender, e);
                }
                else if (this.type == "거래명세서관리")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        using (INPUTTAX inputTax = new INPUTTAX(this.Dbconn, 4, this.Main))
                        {
                            inputTax.update_office_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                            inputTax.update_product_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                            inputTax.ShowDialog(this);
                        }
                    }
                    this.Button_ok_Click(sender, e);
                }
                else if (this.type == "견적서관리")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        int num = Convert.ToInt32(this.gviewMain.GetFocusedDataRow()["num"].ToString());
                        using (inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main))
                        {
                            // updating is raised only while update_setting fills the dialog, and
                            // it is lowered before the dialog is shown.
                            inputOrder.updating = true;
                            inputOrder.update_setting(num);
                            inputOrder.updating = false;
                            dialogResult = inputOrder.ShowDialog(this);
                        }
                        // Quote and order lists reload only when the dialog returns OK; any other
                        // result leaves the grid as it was.
                        if (dialogResult == DialogResult.OK)
                        {
                            this.Button_ok_Click(sender, e);
                        }
                    }
                }
                else if (this.type == "발주서관리" && this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                {
                    int num = Convert.ToInt32(this.gviewMain.GetFocusedDataRow()["num"].ToString());
                    using (inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main))
                    {
                        inputOrder.updating = true;
                        inputOrder.update_setting(num);
                        inputOrder.updating = false;
                        dialogResult = inputOrder.ShowDialog(this);
                    }
                    if (dialogResult == DialogResult.OK)
                    {
                        this.Button_ok_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Opens a new INPUTORDER for the current type. OK reloads the list and disposes the
        /// dialog, No closes this form, and any other result does nothing more.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            INPUTORDER inputOrder;
            if (this.type == "견적서관리")
            {
                inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main);
            }
            else
            {
                inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main);
            }
            DialogResult dialogResult = inputOrder.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                this.Button_ok_Click(new object(), new EventArgs());
                inputOrder.Dispose();
                return;
            }
            if (dialogResult == DialogResult.No)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Prints or previews the grid with a report header and page header and footer. The check
        /// column is hidden for the two invoice types and the statement type while printing, and
        /// shown again afterwards. The header text comes from a one-row table holding the search
        /// period, the customer search text when there is one, and two values from Db_Admin used in
        /// the footer.
        /// </summary>
        private void item_preview_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.type == "매출세금계산서" || this.type == "매입세금계산서" || this.type == "거래명세서관리")
                {
                    this.columCheck.Visible = false;
                }
                DataTable dataTable = new DataTable("final2");
                dataTable.Columns.Add("second");
                dataTable.Columns.Add("third");
                dataTable.Columns.Add("fourth");
                dataTable.Columns.Add("fiveth");
                dataTable.Columns.Add("sixth");
                dataTable.Columns.Add("seven");
                dataTable.Columns.Add("eight");
                dataTable.Columns.Add("nine");
                DataRow dataRow = dataTable.NewRow();
                dataRow["second"] = "검색기간: " + this.Datetime_start.DateTime.ToString("u").Substring(0, 10) + " 부터 " + this.Datetime_end.DateTime.ToString("u").Substring(0, 10) + " 까지";
                if (this.Textbox_01.Text != "")
                {
                    dataRow["third"] = "거래처검색: " + this.Textbox_01.Text;
                }
                string[] array = this.Dbconn.Db_Admin();
                dataRow["seven"] = array[0];
                dataRow["nine"] = array[1];
                dataTable.Rows.Add(dataRow);
                this.printLink.ClearDocument();
                this.printLink.Component = this.gridMain;
                DataRow dataRow2 = dataTable.Rows[0];
                RichTextBox richTextBox = new RichTextBox();
                // The RTF carries plain placeholder words, and a placeholder is added only for a
                // non-empty value. fourth and fiveth are never set here, so at most the first two
                // lines appear.
                string rtf = "{\\rtf1\\ansi\\ansicpg949\\deff0\\deflang1033\\deflangfe1042{\\fonttbl{\\f0\\fnil\\fcharset129 \\'b1\\'bc\\'b8\\'b2;}}\\viewkind4\\uc1\\pard\\lang1042\\f0\\fs18 ";
                if (dataRow2["second"].ToString() != "")
                {
                    rtf += "second ";
                }
                if (dataRow2["third"].ToString() != "")
                {
                    rtf += " \\par third";
                }
                if (dataRow2["fourth"].ToString() != "")
                {
                    rtf += " \\par fourth";
                }
                if (dataRow2["fiveth"].ToString() != "")
                {
                    rtf += " \\par fiveth ";
                }
                rtf += "}";
                richTextBox.Rtf = rtf;
                // After the RichTextBox parses the RTF, each placeholder word in Text is replaced
                // with its row value, and the rebuilt Rtf becomes the report header. Every
                // replacement scans the whole text, so a later placeholder word must not occur
                // inside an earlier value.
                richTextBox.Text = richTextBox.Text.Replace("second", dataRow2["second"].ToString());
                richTextBox.Text = richTextBox.Text.Replace("third", dataRow2["third"].ToString());
                richTextBox.Text = richTextBox.Text.Replace("fourth", dataRow2["fourth"].ToString());
                richTextBox.Text = richTextBox.Text.Replace("fiveth", dataRow2["fiveth"].ToString());
                this.printLink.RtfReportHeader = richTextBox.Rtf;
                // The header holds the type on the left and "[Date Printed]" on the right. The
                // footer holds the page counter on the left and the two Db_Admin values on the
                // right. The bracketed strings are XtraPrinting page-info tokens filled in at
                // print time.
                this.printLink.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[]
				{
					this.type,
					"",
					"[Date Printed]"
				}, new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 129), BrickAlignment.Center), new PageFooterArea(new string[]
				{
					"\r\n[Page # of Pages #]",
					"",
					"\r\n" + dataRow2["seven"].ToString() + ", " + dataRow2["nine"].ToString()
				}, new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129), BrickAlignment.Far));
                // preview opens the product in Print_diagram; otherwise the print dialog opens
                // directly.
                if (this.preview)
                {
                    new Print_diagram(this.printProduct, this.type, false).ShowDialog(this);
                }
                else
                {
                    this.printProduct.PrintDlg();
                }
                if (this.type == "매출세금계산서" || this.type == "매입세금계산서" || this.type == "거래명세서관리")
                {
                    this.columCheck.Visible = true;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Shows a printer dialog bound to a PrintDocument created just for this call.
        /// </summary>
        private void item_setup_Click(object sender, EventArgs e)
        {
            PrintDocument document = new PrintDocument();
            PrintDialog printDialog = new PrintDialog
            {
                Document = document
            };
            printDialog.ShowDialog();
            printDialog.Dispose();
        }

        /// <summary>
        /// The bar items reuse the menu handlers, passing their ItemClickEventArgs on as plain
        /// EventArgs.
        /// </summary>
        private void item_fix_Click(object sender, ItemClickEventArgs e)
        {
            this.Menuitem_fix_Click(sender, e);
        }

        private void item_del_Click(object sender, ItemClickEventArgs e)
        {
            this.Menuitem_del_Click(sender, e);
        }

        private void item_reflash_Click(object sender, ItemClickEventArgs e)
        {
            this.Button_ok_Click(sender, new EventArgs());
        }

        /// <summary>
        /// For the statement type, Menuitem_insert_Click already reloads at its end, so the list
        /// loads twice. The two order types go through menuItem4_Click, which reloads only on OK.
        /// </summary>
        private void item_insert_Click(object sender, ItemClickEventArgs e)
        {
            if (this.type == "매출세금계산서" || this.type == "매입세금계산서")
            {
                FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                formTax.ShowDialog(this);
                formTax.Dispose();
                this.Button_ok_Click(new object(), new EventArgs());
                return;
            }
            if (this.type == "거래명세서관리")
            {
                this.Menuitem_insert_Click(sender, e);
                this.Button_ok_Click(new object(), new EventArgs());
                return;
            }
            if (this.type == "견적서관리" || this.type == "발주서관리")
            {
                this.menuItem4_Click(sender, e);
            }
        }

        /// <summary>
        /// Config is saved before the main form is told, by handle, that this window is closing.
        /// </summary>
        private void REGISTER_Closing(object sender, FormClosingEventArgs e)
        {
            this.save_form();
            this.Main.form_close(base.Handle);
        }

        /// <summary>
        /// Rereads config.xml into ds, so the file is the base for the write. The first part stores
        /// the remembered Normal bounds and the window state in the "form" row named xml_type. The
        /// second part matches menu items to config rows by caption and stores VisibleIndex and
        /// width for checked items, or -1 for unchecked ones. Each part has its own catch, so a
        /// failure in the first still lets the column layout be written.
        /// </summary>
        private void save_form()
        {
            try
            {
                // Clearing first keeps ReadXml from adding the file's rows on top of the ones
                // already loaded.
                this.ds.Clear();
                this.ds.ReadXml(Application.StartupPath + "\\config.xml");
                for (int i = 0; i < this.ds.Tables["form"].Rows.Count; i++)
                {
                    if (this.ds.Tables["form"].Rows[i]["name"].ToString() == this.xml_type)
                    {
                        this.ds.Tables["form"].Rows[i]["width"] = this.width;
                        this.ds.Tables["form"].Rows[i]["height"] = this.height;
                        this.ds.Tables["form"].Rows[i]["x"] = this.left;
                        this.ds.Tables["form"].Rows[i]["y"] = this.top;
                        if (base.WindowState == FormWindowState.Normal)
                        {
                            this.ds.Tables["form"].Rows[i]["state"] = "Normal";
                        }
                        else if (base.WindowState == FormWindowState.Maximized)
                        {
                            this.ds.Tables["form"].Rows[i]["state"] = "Max";
                        }
                        else if (base.WindowState == FormWindowState.Minimized)
                        {
                            this.ds.Tables["form"].Rows[i]["state"] = "Mini";
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            try
            {
                int num = 0;
                for (int i = 0; i < this.Context_view.LinksPersistInfo.Count; i++)
                {
                    for (int j = 0; j < this.ds.Tables[this.xml_type].Rows.Count; j++)
                    {
                        // Matching here is by caption, so menu order need not match config row
                        // order. Config rows with no matching caption keep the values read from
                        // the file.
                        if (this.Context_view.LinksPersistInfo[i].Item.Caption == this.ds.Tables[this.xml_type].Rows[j]["item"].ToString())
                        {
                            if ((this.Context_view.LinksPersistInfo[i].Item as BarCheckItem).Checked)
                            {
                                // Menu item i maps to grid column i+1 because grid column 0 is the
                                // check column.
                                this.ds.Tables[this.xml_type].Rows[j]["visible"] = this.gviewMain.Columns[i + 1].VisibleIndex;
                                this.ds.Tables[this.xml_type].Rows[j]["width"] = this.gviewMain.Columns[i + 1].Width;
                                num++;
                                break;
                            }
                            this.ds.Tables[this.xml_type].Rows[j]["visible"] = -1;
                            break;
                        }
                    }
                }
                // WriteSchema stores the inline schema, so the next ReadXml restores the column
                // types.
                this.ds.WriteXml(Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        public void owner_close()
        {
            base.Close();
        }

        public void diagram_show(string names, string date, string text, string data1)
        {
            this.Main.diagram_show_link(names, date, text, data1);
        }

        /// <summary>
        /// Formats a number string to a fixed number of decimals, with optional comma grouping. A
        /// type of "price" or "unit" selects the digit count (p_num or u_num) and the rounding mode
        /// (p_pro or u_pro); any other type gives zero digits and mode 0. Mode 0 uses Mathup, modes
        /// 1 and 3 use Roundup, and mode 2 truncates. Null, empty or "NaN" becomes "0". On an
        /// exception the partly processed string is returned.
        /// </summary>
        public string com(string str, bool com, string type)
        {
            int num = 0;
            int num2 = 0;
            if (type == "price")
            {
                num = this.p_num;
                num2 = this.p_pro;
            }
            else if (type == "unit")
            {
                num = this.u_num;
                num2 = this.u_pro;
            }
            if (num2 == 3)
            {
                num2 = 1;
            }
            if (str == null || str == "" || str == "NaN")
            {
                str = "0";
            }
            string[] array = str.Split(new char[]
			{
				'.'
			});
            try
            {
                string result;
                // With no decimal point, the value is padded with a point and num zeros when
                // digits are wanted. Example: "1500" with num 2 and com true gives "1,500.00".
                if (array.Length == 1)
                {
                    if (com)
                    {
                        if (num == 0)
                        {
                            // The lookbehind needs a digit before the position, and the lookahead
                            // needs a multiple of three digits up to the end. "1234567" therefore
                            // becomes "1,234,567", and a leading minus sign is never followed by a
                            // comma.
                            result = Regex.Replace(array[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None);
                        }
                        else
                        {
                            result = Regex.Replace(array[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None) + ".".PadRight(num + 1, '0');
                        }
                    }
                    else if (num == 0)
                    {
                        result = array[0];
                    }
                    else
                    {
                        result = array[0] + ".".PadRight(num + 1, '0');
                    }
                }
                else if (array[1].Length <= num)
                {
                    if (com)
                    {
                        result = Regex.Replace(array[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None) + "." + array[1].PadRight(num, '0');
                    }
                    else
                    {
                        result = array[0] + "." + array[1].PadRight(num, '0');
                    }
                }
                else
                {
                    // The fraction is longer than num, so the value is cut down by the mode.
                    // Example: "1234.5678" with num 2 becomes "1234.57" under Roundup and
                    // "1,234.57" after grouping. Truncation gives "1234.56" instead.
                    if (num2 == 0)
                    {
                        str = this.Mathup(str, num);
                    }
                    else if (num2 == 1)
                    {
                        str = this.Roundup(str, num);
                    }
                    else if (num2 == 2)
                    {
                        if (num == 0)
                        {
                            str = array[0];
                        }
                        else
                        {
                            str = array[0] + "." + array[1].Substring(0, num);
                        }
                    }
                    // Rounding can return fewer decimals than num, or a whole number, so this
                    // block re-pads. For example, Roundup("2.996", 2) returns "3", which becomes
                    // "3.00". With num 0, any remaining fraction is dropped.
                    if (str.Split(new char[]
					{
						'.'
					}).Length != 1 || num != 0)
                    {
                        if (num == 0 && str.Split(new char[]
						{
							'.'
						}).Length > 1)
                        {
                            str = str.Split(new char[]
							{
								'.'
							})[0];
                        }
                        else if (num > 0 && str.Split(new char[]
						{
							'.'
						}).Length > 1)
                        {
                            if (str.Split(new char[]
							{
								'.'
							})[1].Length < num)
                            {
                                str = str.Split(new char[]
								{
									'.'
								})[0] + "." + str.Split(new char[]
								{
									'.'
								})[1].PadRight(num, '0');
                            }
                        }
                        else if (num > 0 && str.Split(new char[]
						{
							'.'
						}).Length == 1)
                        {
                            str += ".".PadRight(num + 1, '0');
                        }
                    }
                    if (com)
                    {
                        if (str.Split(new char[]
						{
							'.'
						}).Length == 1)
                        {
                            result = Regex.Replace(str, "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None);
                        }
                        else
                        {
                            result = Regex.Replace(str.Split(new char[]
							{
								'.'
							})[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None) + "." + str.Split(new char[]
							{
								'.'
							})[1];
                        }
                    }
                    else
                    {
                        result = str;
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            return str;
        }

        private string Roundup(string value, int digits)
        {
            string result;
            try
            {
                double num = Convert.ToDouble(value);
                int num2 = Math.Sign(num);
                double num3 = Math.Pow(10.0, (double)digits);
                double num4 = Math.Floor(Math.Abs(num) * num3 + 0.5);
                double num5 = (double)num2 * num4 / num3;
                result = num5.ToString();
            }
            catch
            {
                result = value;
            }
            return result;
        }

        /// <summary>
        /// Works like Roundup but adds 0.9 before flooring. A remainder of about 0.1 or more of the
        /// last kept unit rounds away from zero, and smaller remainders are dropped. Example: 1.25
        /// with 1 digit gives floor(12.5 + 0.9) = 13, so 1.3. For 1.203, floor(12.03 + 0.9) = 12,
        /// so 1.2.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            string result;
            try
            {
                double num = Convert.ToDouble(value);
                int num2 = Math.Sign(num);
                double num3 = Math.Pow(10.0, (double)digits);
                double num4 = Math.Floor(Math.Abs(num) * num3 + 0.9);
                double num5 = (double)num2 * num4 / num3;
                result = num5.ToString();
            }
            catch
            {
                result = value;
            }
            return result;
        }

        /// <summary>
        /// Formats to a whole number and returns blank input as is. With com true it rounds half
        /// away from zero and groups with commas, so "1234.5" becomes "1,235". With com false it
        /// uses Mathup with no grouping, so "1234.05" becomes "1234".
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            if (aa.Trim() == "")
            {
                return aa;
            }
            try
            {
                if (com)
                {
                    return Regex.Replace(this.Roundup(aa, 0), "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None);
                }
                return this.Mathup(aa, 0);
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            return aa;
        }

        /// <summary>
        /// Removes every comma, undoing the grouping that com and com_clong insert.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }

        /// <summary>
        /// F12 in a date box sends a fixed window message to that DateEdit's own handle through
        /// SendMessage.
        /// </summary>
        private void Datetime_start_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    selvalin.REGISTER_TAX.SendMessage((sender as DateEdit).Handle, 256u, 115, 4063233);
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Opens MULTISEARCH to pick a customer. When the sender is a plain Button the search
        /// starts empty; otherwise it is seeded with the current search text. Only an OK result
        /// with a non-empty select_num updates the box text and o_num.
        /// </summary>
        private void Button_31_Click(object sender, EventArgs e)
        {
            try
            {
                MULTISEARCH multiSearch;
                if (sender.GetType().Name == "Button")
                {
                    multiSearch = new MULTISEARCH("거래처" + this.type, "", this.Dbconn);
                }
                else
                {
                    multiSearch = new MULTISEARCH("거래처" + this.type, this.Textbox_01.Text, this.Dbconn);
                }
                multiSearch.ShowDialog(this);
                if (multiSearch.DialogResult == DialogResult.OK && multiSearch.select_num != "")
                {
                    this.Textbox_01.Text = multiSearch.selectname;
                    this.o_num = multiSearch.select_num;
                }
                multiSearch = null;
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Clears the picked id on a text change, so xml_load passes an empty o_num until a new
        /// pick sets it.
        /// </summary>
        private void Textbox_onum_TextChanged(object sender, EventArgs e)
        {
            this.o_num = "";
        }

        /// <summary>
        /// quick_num runs parallel to the list items, so the selected index picks the id of the
        /// name shown.
        /// </summary>
        private void Listbox_01_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Listbox_01.Items.Count != 0 && this.Listbox_01.SelectedItems.Count != 0)
            {
                this.o_num = this.quick_num[this.Listbox_01.SelectedIndex].ToString();
                this.Textbox_01.Text = this.Listbox_01.SelectedItem.ToString();
                if (this.Listbox_01.Visible)
                {
                    this.Listbox_01.Visible = false;
                }
                this.Button_ok.Focus();
            }
        }

        /// <summary>
        /// Moving through the list previews the name in the box without setting o_num; only Enter
        /// or a mouse-up commits the id.
        /// </summary>
        private void Listbox_01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.Listbox_01.SelectedIndex != -1)
            {
                this.Textbox_01.Text = this.Listbox_01.SelectedItem.ToString();
                this.Textbox_01.SelectAll();
            }
        }

        /// <summary>
        /// Enter commits the selection the same way a mouse-up does. Up on the first item hands
        /// focus back to the box with its text selected. A key with nothing selected returns to the
        /// box and hides the list.
        /// </summary>
        private void Listbox_01_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.Listbox_01.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.Listbox_01.SelectedItems.Count != 0)
                    {
                        this.o_num = this.quick_num[this.Listbox_01.SelectedIndex].ToString();
                        this.Textbox_01.Text = this.Listbox_01.SelectedItem.ToString();
                        this.Listbox_01.Visible = false;
                        this.Button_ok.Focus();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Up && this.Listbox_01.SelectedItem == this.Listbox_01.Items[0])
                {
                    this.Textbox_01.Focus();
                    this.Textbox_01.SelectAll();
                    return;
                }
            }
            else
            {
                this.Textbox_01.Focus();
                this.Listbox_01.Visible = false;
            }
        }

        /// <summary>
        /// The list hides when focus leaves it for anywhere but the search box, and the box's Leave
        /// does the reverse, so moving between the two keeps it open.
        /// </summary>
        private void Listbox_01_Leave(object sender, EventArgs e)
        {
            if (!this.Textbox_01.Focused)
            {
                this.Listbox_01.Visible = false;
            }
        }

        private void Textbox_01_Leave(object sender, EventArgs e)
        {
            if (!this.Listbox_01.Focused && this.Listbox_01.Visible)
            {
                this.Listbox_01.Visible = false;
            }
        }

        /// <summary>
        /// Keys pressed while an IME is composing (ProcessKey) are ignored. Up and Down move into
        /// the list and select its first entry; Up does so only when the list is showing. F12 opens
        /// the MULTISEARCH picker, Enter hides the list and moves to OK, and any other key reruns
        /// quick_search_office on the current text, hiding the list when the text is blank.
        /// </summary>
        private void Textbox_01_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.ProcessKey)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (this.Listbox_01.Visible)
                        {
                            this.Listbox_01.Focus();
                            if (this.Listbox_01.Items.Count != 0)
                            {
                                this.Listbox_01.SelectedItem = this.Listbox_01.Items[0];
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        this.Listbox_01.Focus();
                        if (this.Listbox_01.Items.Count != 0)
                        {
                            this.Listbox_01.SelectedItem = this.Listbox_01.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.F12)
                    {
                        try
                        {
                            MULTISEARCH multiSearch;
                            if (sender.GetType().Name == "Button")
                            {
                                // This picker is built with o_type, whereas Button_31_Click uses
                                // type.
                                multiSearch = new MULTISEARCH("거래처" + this.o_type, "", this.Dbconn);
                            }
                            else
                            {
                                multiSearch = new MULTISEARCH("거래처" + this.o_type, this.Textbox_01.Text, this.Dbconn);
                            }
                            multiSearch.ShowDialog(this);
                            if (multiSearch.DialogResult == DialogResult.OK && multiSearch.select_num != "")
                            {
                                this.Textbox_01.Text = multiSearch.selectname;
                                this.o_num = multiSearch.select_num;
                            }
                            multiSearch = null;
                        }
                        catch (Exception ex)
                        {
                            this.Dbconn.exception(ex.ToString());
                        }
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        this.Listbox_01.Visible = false;
                        this.Button_ok.Focus();
                    }
                    else
                    {
                        try
                        {
                            this.Listbox_01.Items.Clear();
                            if (this.Textbox_01.Text.Trim() != "")
                            {
                                DataTable dataTable = new DataTable("aaa");
                                dataTable = this.Dbconn.quick_search_office(this.Textbox_01.Text, this.o_type, 0);
                                if (dataTable.Rows.Count != 0)
                                {
                                    // quick_num is rebuilt only when rows came back. With no rows
                                    // the list stays empty, so no index can reach the older array.
                                    this.quick_num = new int[dataTable.Rows.Count];
                                    for (int i = 0; i < dataTable.Rows.Count; i++)
                                    {
                                        this.quick_num[i] = Convert.ToInt32(dataTable.Rows[i][0].ToString());
                                        this.Listbox_01.Items.Add(dataTable.Rows[i]["name"]);
                                    }
                                }
                                this.Listbox_01.Visible = true;
                            }
                            else if (this.Listbox_01.Visible)
                            {
                                this.Listbox_01.Visible = false;
                            }
                        }
                        catch (Exception ex2)
                        {
                            this.Dbconn.exception(ex2.ToString());
                        }
                    }
                }
            }
            catch (Exception ex3)
            {
                this.Dbconn.exception(ex3.ToString());
            }
        }

        /// <summary>
        /// A menu check toggle updates the config row with the same caption. It stores the row's
        /// position plus one when shown, or "-1" when hidden, and ColumnGetVisible then reapplies
        /// every row to the grid. Shown columns therefore follow config-row order; re-showing the
        /// third row gives it VisibleIndex 3.
        /// </summary>
        private void showitem_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                BarCheckItem barCheckItem = e.Item as BarCheckItem;
                if (barCheckItem == null)
                {
                    return;
                }
                for (int i = 0; i < this.ds.Tables[this.xml_type].Rows.Count; i++)
                {
                    if (this.ds.Tables[this.xml_type].Rows[i]["item"].ToString() == barCheckItem.Caption)
                    {
                        if (barCheckItem.Checked)
                        {
                            this.ds.Tables[this.xml_type].Rows[i]["visible"] = i + 1;
                            break;
                        }
                        this.ds.Tables[this.xml_type].Rows[i]["visible"] = "-1";
                        break;
                    }
                }
                this.ColumnGetVisible();
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the range to the month ending now and loads it straight away.
        /// </summary>
        private void Button_quick_Click(object sender, EventArgs e)
        {
            this.Datetime_end.DateTime = DateTime.Now;
            this.Datetime_start.DateTime = this.Datetime_end.DateTime.AddMonths(-1);
            this.fill_data();
        }

        /// <summary>
        /// Draws the two wait lines at fixed offsets inside the panel.
        /// </summary>
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush brush = new SolidBrush(Color.Black);
            e.Graphics.DrawString("처리중입니다.", this.Font, brush, 80f, 10f);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, brush, 50f, 28f);
        }

        /// <summary>
        /// Centers the wait panel horizontally, assuming it is 280 pixels wide; a 1000-pixel form
        /// gives x = 360. Narrower forms pin it at x = 10. Refresh paints it at once, before the
        /// load that follows runs on the same thread. Main.running stays true until a caller clears
        /// it.
        /// </summary>
        private void show_wait()
        {
            if (base.Size.Width < 280)
            {
                this.Panel_wait.Location = new Point(10, this.Panel_wait.Location.Y);
            }
            else
            {
                this.Panel_wait.Location = new Point((base.Size.Width - 280) / 2, this.Panel_wait.Location.Y);
            }
            this.Panel_wait.Show();
            this.Panel_wait.Refresh();
            this.Main.running = true;
        }

        /// <summary>
        /// The item's ToolTipText holds its row index into dt_data. Ticking a row that already has
        /// a stat_code asks for confirmation and unticks it on No. A missing or non-numeric index
        /// ends in the catch.
        /// </summary>
        private void Listview_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                if (e.Item.Checked && this.dt_data.Rows[Convert.ToInt32(e.Item.ToolTipText)]["stat_code"].ToString() != "" && MessageBox.Show(string.Format("이미 전송한 {0} 입니다.재전송하시겠습니까 ?", (this.type == "거래명세서관리") ? "거래명세서" : "계산서"), "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    e.Item.Checked = false;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Ticks only rows with no stat_code by setting checks to "2"; rows that have a status keep
        /// their value. It works on the grid's current DataSource, which must be a DataTable.
        /// </summary>
        private void Menuitem_CheckAll_Click(object sender, EventArgs e)
        {
            foreach (DataRow dataRow in (this.gridMain.DataSource as DataTable).Rows)
            {
                if (dataRow["stat_code"].ToString() == "")
                {
                    dataRow["checks"] = "2";
                }
            }
        }

        /// <summary>
        /// Both links open through explorer.exe, each at a path under CallApiService.strHomeUrl.
        /// </summary>
        private void btnCharger_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", CallApiService.strHomeUrl + "board/bbs/program_point_link.php");
        }

        private void btn_error_manual_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", CallApiService.strHomeUrl + "share/php/etax_err_link.php");
        }

        /// <summary>
        /// Passing -1 makes point_reflash only refresh the shown balance, without checking it
        /// against a cost.
        /// </summary>
        private void btn_reflash_Click(object sender, EventArgs e)
        {
            this.point_reflash(-1);
        }

        /// <summary>
        /// Shows the web id and the current point balance from CallApiService.LoadUserPoint. A
        /// balance of "-1" signals a failed login: the form closes and false is returned. With any
        /// other intCheckPoint, it returns false below 200 points or below intCheckPoint, each
        /// after its own message. Example: a balance of 400 with intCheckPoint 600 passes the first
        /// check and fails the second. Any exception returns false.
        /// </summary>
        private bool point_reflash(int intCheckPoint)
        {
            try
            {
                this.lblEtaxId.Text = this.strWebId;
                ReturnUserPointData returnUserPointData = CallApiService.LoadUserPoint(clsEasyFax.WebID);
                if (returnUserPointData.MemberPoint == "-1")
                {
                    MessageBox.Show("아이디나 비밀번호가 맞지 않습니다.\n기초자료등록 - 자사정보등록 에서 입력내용을 확인해주십시요.");
                    base.Close();
                    return false;
                }
                this.lblEtaxCount.Text = returnUserPointData.MemberPoint;
                if (intCheckPoint == -1)
                {
                    return true;
                }
                if (Convert.ToInt32(returnUserPointData.MemberPoint) < 200)
                {
                    MessageBox.Show("충전된 포인트를 모두 사용하셨습니다(건당 200포인트). '요금충전'버튼을 눌러 포인트를 충전후 사용해주십시요.");
                    return false;
                }
                if (Convert.ToInt32(returnUserPointData.MemberPoint) < intCheckPoint)
                {
                    MessageBox.Show("전송하고자 하는 수보다 남아있는 포인트가 작습니다.  '요금충전'버튼을 눌러 충전후 사용해주십시요.");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Opens the manual document in the program folder through the shell's default handler.
        /// </summary>
        private void btn_Manual_Click(object sender, EventArgs e)
        {
            selvalin.REGISTER_TAX.ShellExecute(0, string.Empty, Application.StartupPath + "\\etax_manual.doc", string.Empty, string.Empty, 1);
        }

    }
}
