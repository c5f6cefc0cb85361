/*
 * Prints tax invoices and transaction statements for the trade record open in the INPUTTRADE form,
 * and prepares the data those prints and tax records need. Each print click checks Main.running
 * and may first ask the user to save through save_input. It then calls show_wait and
 * DataSet_input, hands Ds_data to a Print_tax or Print_tran dialog, and either previews or prints;
 * tax prints also call tax_save, which stores the rows of dt_tax under the number held in tax_out.
 * save_tax_setting fills one dt_tax row using the columns setting_tax creates, so setting_tax must
 * run first. xml_loading reads probe.xml into dt_config and the preview and layout flags, and
 * creates the dt_config.Rows[0] that Link_tax reads.
 */
namespace selvalin
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Windows.Forms.PropertyGridInternal;
    using System.Xml;

    public partial class INPUTTRADE : XtraForm
    {
        /// <summary>
        /// Tax invoice print handler. The template name comes from Combobox_bamount and the
        /// taxtool2 setting, with this.type appended. tax_save runs inside the using block before
        /// the dialog is shown or printed, so the tax record is written even when the user only
        /// previews. Any exception goes to Dbconn.exception, and the cleanup after the try block
        /// runs on every path.
        /// </summary>
        private void Link_tax_Click(object sender, EventArgs e)
        {
            // When Main.running is already true the print body is skipped; only the trailing
            // cleanup lines execute.
            if (!this.Main.running)
            {
                try
                {
                    // When form_exit is false or the record has no key yet (keyindex -1), the user
                    // must save first; otherwise printing goes ahead with no prompt.
                    if (!this.form_exit || (this.keyindex == -1L))
                    {
                        // Printing happens only if the user answers Yes and save_input returns
                        // true. Because && short-circuits, save_input is not called on No, and a
                        // failed save leaves the handler with nothing printed.
                        if ((XtraMessageBox.Show("세금계산서를 인쇄하기 전에 변경된 내용을 저장해야 합니다. 지금 저장하시겠습니까?", "정보", MessageBoxButtons.YesNo) == DialogResult.Yes) && this.save_input())
                        {
                            // Panel_wait is hidden again after the try block, whichever way this
                            // branch ends.
                            this.show_wait();
                            // Ds_data, handed to setting_basic below, is read after this call and
                            // set to null in the cleanup at the end of the handler.
                            this.DataSet_input("세금");
                            // Index 2 is the third tax option, which save_tax_setting stores as
                            // tax_option 3. Only this option uses the alternative templates, and
                            // the taxtool2 setting chooses between them.
                            if (this.Combobox_bamount.SelectedIndex == 2)
                            {
                                using (Print_tax _tax = new Print_tax(this.Main))
                                {
                                    // dt_config holds the text read from probe.xml, so this is an
                                    // exact string test. Only "True" selects the third template;
                                    // an empty or absent setting falls back to the second.
                                    if (this.dt_config.Rows[0]["taxtool2"].ToString() == "True")
                                    {
                                        _tax.setting_basic("세금계산서3_" + this.type, this.Ds_data);
                                    }
                                    else
                                    {
                                        _tax.setting_basic("세금계산서2_" + this.type, this.Ds_data);
                                    }
                                    // The user name is copied from the form before tax_save and
                                    // printing.
                                    _tax.user = this.Textbox_user.Text;
                                    // tax_save runs after the template is chosen but before the
                                    // preview or print. If it throws, the catch logs the error and
                                    // nothing is printed.
                                    this.tax_save();
                                    // xml_loading sets taxpreview to true for an empty element and
                                    // to false for any text other than "True". True opens the
                                    // modal preview; false prints directly through Print_go.
                                    if (this.taxpreview)
                                    {
                                        _tax.ShowDialog();
                                    }
                                    else
                                    {
                                        _tax.Print_go();
                                    }
                                }
                            }
                            else
                            {
                                using (Print_tax _tax2 = new Print_tax(this.Main))
                                {
                                    _tax2.setting_basic("세금계산서_" + this.type, this.Ds_data);
                                    _tax2.user = this.Textbox_user.Text;
                                    this.tax_save();
                                    if (this.taxpreview)
                                    {
                                        _tax2.ShowDialog();
                                    }
                                    else
                                    {
                                        _tax2.Print_go();
                                    }
                                }
                            }
                            // Only the save-then-print path refreshes the account list, and it
                            // does so after the print dialog has been disposed.
                            this.account_reflash();
                        }
                    }
                    else
                    {
                        // Same sequence as the branch above, but with no save prompt and no
                        // account refresh afterwards.
                        this.show_wait();
                        this.DataSet_input("세금");
                        if (this.Combobox_bamount.SelectedIndex == 2)
                        {
                            using (Print_tax _tax3 = new Print_tax(this.Main))
                            {
                                if (this.dt_config.Rows[0]["taxtool2"].ToString() == "True")
                                {
                                    _tax3.setting_basic("세금계산서3_" + this.type, this.Ds_data);
                                }
                                else
                                {
                                    _tax3.setting_basic("세금계산서2_" + this.type, this.Ds_data);
                                }
                                _tax3.user = this.Textbox_user.Text;
                                this.tax_save();
                                if (this.taxpreview)
                                {
                                    _tax3.ShowDialog();
                                }
                                else
                                {
                                    _tax3.Print_go();
                                }
                            }
                        }
                        else
                        {
                            using (Print_tax _tax4 = new Print_tax(this.Main))
                            {
                                _tax4.setting_basic("세금계산서_" + this.type, this.Ds_data);
                                _tax4.user = this.Textbox_user.Text;
                                this.tax_save();
                                if (this.taxpreview)
                                {
                                    _tax4.ShowDialog();
                                }
                                else
                                {
                                    _tax4.Print_go();
                                }
                            }
                        }
                    }
                }
                catch (Exception exception1)
                {
                    // Errors from saving, loading or printing are logged rather than rethrown, so
                    // the cleanup below still runs.
                    this.Dbconn.exception(exception1.ToString());
                }
            }
            // Runs on every exit from the handler: hides the wait panel, clears Main.running and
            // drops Ds_data.
            this.Panel_wait.Visible = false;
            this.Main.running = false;
            this.Ds_data = null;
            // Forces a collection and waits for finalizers after the print objects and Ds_data are
            // released. The transaction statement handlers do not do this.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Creates a fresh, empty dt_tax with the column set that save_tax_setting fills and
        /// Db_tax_insert_new receives. Each column is added by name only, so DataTable gives it
        /// type string and assigned numbers are stored as text. Item data has exactly four slots,
        /// suffixes 0 to 3, which is why save_tax_setting folds extra product lines into a summary
        /// line. Calling it again replaces dt_tax and drops any rows already built.
        /// </summary>
        private void setting_tax()
        {
            try
            {
                this.dt_tax = new DataTable("tax");
                this.dt_tax.Columns.Add("pdate");
                this.dt_tax.Columns.Add("tax_number");
                this.dt_tax.Columns.Add("write_type");
                this.dt_tax.Columns.Add("pay_type");
                this.dt_tax.Columns.Add("search_date1");
                this.dt_tax.Columns.Add("search_date2");
                this.dt_tax.Columns.Add("search_option1");
                this.dt_tax.Columns.Add("search_option2");
                // Office columns; save_tax_setting fills them from Db_office_load when office_num
                // is not "0".
                this.dt_tax.Columns.Add("o_num");
                this.dt_tax.Columns.Add("oserial");
                this.dt_tax.Columns.Add("onames");
                this.dt_tax.Columns.Add("oname");
                this.dt_tax.Columns.Add("oaddress1");
                this.dt_tax.Columns.Add("oaddress2");
                this.dt_tax.Columns.Add("ooption1");
                this.dt_tax.Columns.Add("ooption2");
                this.dt_tax.Columns.Add("oemail");
                this.dt_tax.Columns.Add("detail_type");
                this.dt_tax.Columns.Add("memos");
                this.dt_tax.Columns.Add("tax_option");
                this.dt_tax.Columns.Add("tax");
                this.dt_tax.Columns.Add("supply_price");
                this.dt_tax.Columns.Add("tax_price");
                this.dt_tax.Columns.Add("total_price");
                // Four line-item slots. save_tax_setting builds the names at runtime as "month_" +
                // index, so renaming or adding a slot must match its loops.
                this.dt_tax.Columns.Add("month_0");
                this.dt_tax.Columns.Add("day_0");
                this.dt_tax.Columns.Add("product_0");
                this.dt_tax.Columns.Add("unit_0");
                this.dt_tax.Columns.Add("price_0");
                this.dt_tax.Columns.Add("supply_0");
                this.dt_tax.Columns.Add("tax_0");
                this.dt_tax.Columns.Add("month_1");
                this.dt_tax.Columns.Add("day_1");
                this.dt_tax.Columns.Add("product_1");
                this.dt_tax.Columns.Add("unit_1");
                this.dt_tax.Columns.Add("price_1");
                this.dt_tax.Columns.Add("supply_1");
                this.dt_tax.Columns.Add("tax_1");
                this.dt_tax.Columns.Add("month_2");
                this.dt_tax.Columns.Add("day_2");
                this.dt_tax.Columns.Add("product_2");
                this.dt_tax.Columns.Add("unit_2");
                this.dt_tax.Columns.Add("price_2");
                this.dt_tax.Columns.Add("supply_2");
                this.dt_tax.Columns.Add("tax_2");
                this.dt_tax.Columns.Add("month_3");
                this.dt_tax.Columns.Add("day_3");
                this.dt_tax.Columns.Add("product_3");
                this.dt_tax.Columns.Add("unit_3");
                this.dt_tax.Columns.Add("price_3");
                this.dt_tax.Columns.Add("supply_3");
                this.dt_tax.Columns.Add("tax_3");
                // save_tax_setting never sets these mo-prefixed columns or mzipcode, so they stay
                // empty strings in the rows it builds.
                this.dt_tax.Columns.Add("monames");
                this.dt_tax.Columns.Add("moname");
                this.dt_tax.Columns.Add("moserial");
                this.dt_tax.Columns.Add("mooption1");
                this.dt_tax.Columns.Add("mooption2");
                this.dt_tax.Columns.Add("mzipcode");
                this.dt_tax.Columns.Add("moaddress1");
                this.dt_tax.Columns.Add("moaddress2");
                this.dt_tax.Columns.Add("moemail");
                this.dt_tax.Columns.Add("etc");
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// Writes dt_tax to the database under tax_out and links it to the current record. A zero
        /// tax_out means no tax number is held yet, so a new one is requested; otherwise tax_number
        /// is reloaded for the existing tax_out. After the insert, Db_tax_buysell links keyindex to
        /// the number and Main.start_reflash is called. Db_tax_insert_new receives whatever rows
        /// dt_tax holds at that moment.
        /// </summary>
        private void tax_save()
        {
            if (this.tax_out == 0)
            {
                // Types starting with "매입" use code 1 and all others use code 2, the same split
                // save_tax_setting uses for its serial kind. this.type must have at least two
                // characters or Substring throws.
                if (this.type.Substring(0, 2) == "매입")
                {
                    this.tax_out = this.Dbconn.Db_tax_num_input(1);
                }
                else
                {
                    this.tax_out = this.Dbconn.Db_tax_num_input(2);
                }
            }
            else
            {
                // Keeps tax_number in step with an existing tax_out. When tax_number is not empty,
                // save_tax_setting reuses it instead of generating a new serial.
                this.tax_number = this.Dbconn.Db_load_tax_number(this.tax_out);
            }
            this.Dbconn.Db_tax_insert_new(this.dt_tax, this.tax_out);
            // The link passes keyindex as text and tax_out converted to Int32.
            this.Dbconn.Db_tax_buysell(this.keyindex.ToString(), Convert.ToInt32(this.tax_out));
            this.Main.start_reflash();
        }

        /// <summary>
        /// Same store-and-link step as tax_save, but it tests tran_out, always requests a new
        /// number with code 2 whether the trade is a purchase or a sale, and does not call
        /// Main.start_reflash.
        /// </summary>
        private void tran_save()
        {
            if (this.tran_out == 0)
            {
                this.tax_out = this.Dbconn.Db_tax_num_input(2);
            }
            else
            {
                this.tax_number = this.Dbconn.Db_load_tax_number(this.tax_out);
            }
            this.Dbconn.Db_tax_insert_new(this.dt_tax, this.tax_out);
            this.Dbconn.Db_tax_buysell(this.keyindex.ToString(), Convert.ToInt32(this.tax_out));
        }

        /// <summary>
        /// Builds one dt_tax row from the form: tax number and date, payment kind, totals, supplier
        /// office fields and up to four item lines from Dt_product. tax_print chooses the layout.
        /// True gives one item line plus an "other items" line; false gives up to four lines, with
        /// any further lines summed into the fourth. The row is added only at the end, so an
        /// exception caught by the outer catch leaves dt_tax without a new row.
        /// </summary>
        private void save_tax_setting()
        {
            try
            {
                // Serial kind passed to Db_tax_serial: "1" for purchase types, "2" otherwise.
                string str = "2";
                if (this.type.Substring(0, 2) == "매입")
                {
                    str = "1";
                }
                // Every column starts as an empty string, so unused item slots and office fields
                // hold "" rather than DBNull.
                DataRow row = this.dt_tax.NewRow();
                for (int i = 0; i < this.dt_tax.Columns.Count; i++)
                {
                    row[i] = "";
                }
                // An empty tax_number means no serial exists yet, so one is generated and kept in
                // tax_number for later calls to reuse. When tax_number is already set, only
                // tax_number is filled and pdate stays empty.
                if (this.tax_number == "")
                {
                    // The "u" format starts with yyyy-MM-dd, so the first 10 characters are the
                    // date part.
                    row["pdate"] = this.dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                    // The "u" format starts with "yyyy-MM-dd", so Substring(0, 8) is "yyyy-MM-"
                    // and the serial is looked up per month. A valid serial is 15 characters; the
                    // fallback is the prefix plus "0001-01", as save_tax builds it.
                    row["tax_number"] = this.Dbconn.Db_tax_serial(this.dateTimePicker1.DateTime.ToString("u").Substring(0, 8), str);
                    if (row["tax_number"].ToString().Length != 15)
                    {
                        row["tax_number"] = this.dateTimePicker1.DateTime.ToString("u").Substring(0, 8) + "0001-01";
                    }
                    this.tax_number = row["tax_number"].ToString();
                }
                else
                {
                    row["tax_number"] = this.tax_number;
                }
                // write_type is always 1 in the rows built here.
                row["write_type"] = 1;
                // Exact text comparison: only the string "0" gives pay_type 1 with etc "영수". Any
                // other text, including "" or "0.00", gives pay_type 2 with "청구".
                if (this.Textbox_bnright_price.Text == "0")
                {
                    row["pay_type"] = 1;
                    row["etc"] = "영수";
                }
                else
                {
                    row["pay_type"] = 2;
                    row["etc"] = "청구";
                }
                // Both search dates are the invoice date, and both search options are fixed at 1.
                row["search_date1"] = this.dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                row["search_date2"] = this.dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                row["search_option1"] = 1;
                row["search_option2"] = 1;
                // detail_type records the layout built below: 0 for the summary layout (tax_print
                // true), 1 for the itemised one.
                if (this.tax_print)
                {
                    row["detail_type"] = 0;
                }
                else
                {
                    row["detail_type"] = 1;
                }
                // tax takes the raw text of Textbox_baamount, without passing it through decom as
                // the prices are.
                row["tax"] = this.Textbox_baamount.Text;
                // The combo index plus one, so the third option (index 2, which Link_tax checks)
                // is stored as 3.
                row["tax_option"] = this.Combobox_bamount.SelectedIndex + 1;
                row["supply_price"] = this.decom(this.Textbox_bsupply_price.Text);
                row["tax_price"] = this.decom(this.Textbox_amount.Text);
                // Totals are summed as Int64 from the decom results. For example, if decom returns
                // "100000" for supply and "10000" for tax, total_price is 110000. The same three
                // fields are written again from the same boxes after the item lines.
                row["total_price"] = this.Dbconn.ConvertInt64(row["supply_price"].ToString()) + this.Dbconn.ConvertInt64(row["tax_price"].ToString());
                try
                {
                    // An office number of "0" means none: only o_num is written and the other
                    // office fields stay empty.
                    if (this.office_num != "0")
                    {
                        // Db_office_load returns a string array read by position: 25 into onames,
                        // 4 into oname, 6 into oserial, 11 and 12 into the address lines, and 14
                        // and 15 into the option fields.
                        string[] strArray = this.Dbconn.Db_office_load(Convert.ToInt32(this.office_num));
                        row["o_num"] = this.office_num;
                        row["onames"] = strArray[0x19];
                        row["oname"] = strArray[4];
                        row["oserial"] = strArray[6];
                        row["oaddress1"] = strArray[11];
                        row["oaddress2"] = strArray[12];
                        row["ooption1"] = strArray[14];
                        row["ooption2"] = strArray[15];
                    }
                    else
                    {
                        row["o_num"] = this.office_num;
                    }
                }
                catch (Exception exception1)
                {
                    // A failed office lookup is logged and the row is still built. If
                    // Convert.ToInt32 rejects office_num, o_num stays empty as well; if the array
                    // has fewer than 26 entries, o_num is already set and the remaining office
                    // fields stay empty.
                    this.Dbconn.exception(exception1.ToString());
                }
                // Running sums for lines past the third in the itemised layout: num2 for supply,
                // num3 for tax, and num4 as a count of every product line visited.
                long num2 = 0L;
                long num3 = 0L;
                long num4 = 0L;
                if (this.tax_print)
                {
                    // With no product lines, the summary layout leaves all item slots empty and
                    // writes only the totals.
                    if (this.Dt_product.Rows.Count >= 1)
                    {
                        DataRow row2 = this.Dt_product.Rows[0];
                        // Month and day are taken from positions 5-6 and 8-9 of the "u" string.
                        // Every item line carries the form's date, not a per-line date.
                        row["month_0"] = this.dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                        row["day_0"] = this.dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                        // The product text is pname, pstandard and pdstandard joined by spaces,
                        // then cut to 58 characters (0x3a).
                        row["product_0"] = row2["pname"] + " " + row2["pstandard"] + " " + row2["pdstandard"];
                        if (row["product_0"].ToString().Length > 0x3a)
                        {
                            row["product_0"] = row["product_0"].ToString().Substring(0, 0x3a);
                        }
                        // The unit price is never negated, even for returned lines.
                        row["price_0"] = this.decom(row2["stock_price"].ToString());
                        // Return lines ("반품입" or "반품출") store negated quantity, supply and tax.
                        // Each value is converted to double, multiplied by -1, formatted and
                        // passed through decom, so a supply_price of 5000 becomes -5000.
                        if ((row2["sub_type"].ToString() == "반품입") || (row2["sub_type"].ToString() == "반품출"))
                        {
                            row["unit_0"] = this.decom((Convert.ToDouble(row2["unit"]) * -1.0).ToString());
                            row["supply_0"] = this.decom((Convert.ToDouble(row2["supply_price"]) * -1.0).ToString());
                            row["tax_0"] = this.decom((Convert.ToDouble(row2["tax_price"]) * -1.0).ToString());
                        }
                        else
                        {
                            row["unit_0"] = this.decom(row2["unit"].ToString());
                            row["supply_0"] = this.decom(row2["supply_price"].ToString());
                            row["tax_0"] = this.decom(row2["tax_price"].ToString());
                        }
                        // With more than one product, slot 1 becomes a catch-all line whose supply
                        // and tax are the form totals minus slot 0. For three lines with a supply
                        // total of 30000 and a first line of 10000, product_1 reads "외 2 품목" and
                        // supply_1 is 20000.
                        if (this.Dt_product.Rows.Count > 1)
                        {
                            row["month_1"] = this.dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            row["day_1"] = this.dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            row["product_1"] = "외 " + (this.Dt_product.Rows.Count - 1) + " 품목";
                            row["supply_1"] = this.Dbconn.ConvertInt64(this.decom(this.Textbox_bsupply_price.Text)) - this.Dbconn.ConvertInt64(row["supply_0"].ToString());
                            row["tax_1"] = this.Dbconn.ConvertInt64(this.decom(this.Textbox_amount.Text)) - this.Dbconn.ConvertInt64(row["tax_0"].ToString());
                        }
                    }
                    // Totals are written from the text boxes, so they stay the form's figures
                    // whatever the item lines add up to.
                    row["supply_price"] = this.decom(this.Textbox_bsupply_price.Text);
                    row["tax_price"] = this.decom(this.Textbox_amount.Text);
                    row["total_price"] = this.Dbconn.ConvertInt64(row["supply_price"].ToString()) + this.Dbconn.ConvertInt64(row["tax_price"].ToString());
                }
                else
                {
                    // Exactly four products fit the four slots one-to-one, so no summary line is
                    // needed.
                    if (this.Dt_product.Rows.Count == 4)
                    {
                        for (int m = 0; m < this.Dt_product.Rows.Count; m++)
                        {
                            DataRow row1 = this.Dt_product.Rows[m];
                            row["month_" + m] = this.dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            row["day_" + m] = this.dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            row["product_" + m] = row1["pname"] + " " + row1["pstandard"] + " " + row1["pdstandard"];
                            if (row["product_" + m].ToString().Length > 0x3a)
                            {
                                row["product_" + m] = row["product_" + m].ToString().Substring(0, 0x3a);
                            }
                            row["price_" + m] = this.decom(row1["stock_price"].ToString());
                            // Non-return lines copy their values and continue; only returns fall
                            // through to the negated assignments below.
                            if (((row1["sub_type"].ToString() != "반품입")) && ((row1["sub_type"].ToString() != "반품출")))
                            {
                                row["unit_" + m] = this.decom(row1["unit"].ToString());
                                row["supply_" + m] = this.decom(row1["supply_price"].ToString());
                                row["tax_" + m] = this.decom(row1["tax_price"].ToString());
                                continue;
                            }
                            row["unit_" + m] = this.decom((Convert.ToDouble(row1["unit"]) * -1.0).ToString());
                            row["supply_" + m] = this.decom((Convert.ToDouble(row1["supply_price"]) * -1.0).ToString());
                            row["tax_" + m] = this.decom((Convert.ToDouble(row1["tax_price"]) * -1.0).ToString());
                        }
                    }
                    else if (this.Dt_product.Rows.Count != 0)
                    {
                        // For any count other than four, the first three lines go to slots 0-2 and
                        // every later line is summed for slot 3. With one to three lines, the
                        // remaining slots stay empty.
                        for (int n = 0; n < this.Dt_product.Rows.Count; n++)
                        {
                            num4 += 1L;
                            DataRow row3 = this.Dt_product.Rows[n];
                            // Lines from index 3 onward are summed. Returned lines are subtracted,
                            // so they reduce the summary line's totals.
                            if (n >= 3)
                            {
                                if ((row3["sub_type"].ToString() == "반품입") || (row3["sub_type"].ToString() == "반품출"))
                                {
                                    num2 -= this.Dbconn.ConvertInt64(this.decom(row3["supply_price"].ToString()));
                                    num3 -= this.Dbconn.ConvertInt64(this.decom(row3["tax_price"].ToString()));
                                }
                                else
                                {
                                    num2 += this.Dbconn.ConvertInt64(this.decom(row3["supply_price"].ToString()));
                                    num3 += this.Dbconn.ConvertInt64(this.decom(row3["tax_price"].ToString()));
                                }
                            }
                            else
                            {
                                row["month_" + n] = this.dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                                row["day_" + n] = this.dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                                row["product_" + n] = row3["pname"] + " " + row3["pstandard"] + " " + row3["pdstandard"];
                                if (row["product_" + n].ToString().Length > 0x3a)
                                {
                                    row["product_" + n] = row["product_" + n].ToString().Substring(0, 0x3a);
                                }
                                row["price_" + n] = this.decom(row3["stock_price"].ToString());
                                if (((row3["sub_type"].ToString() != "반품입")) && ((row3["sub_type"].ToString() != "반품출")))
                                {
                                    row["unit_" + n] = this.decom(row3["unit"].ToString());
                                    row["supply_" + n] = this.decom(row3["supply_price"].ToString());
                                    row["tax_" + n] = this.decom(row3["tax_price"].ToString());
                                }
                                else
                                {
                                    row["unit_" + n] = this.decom((Convert.ToDouble(row3["unit"]) * -1.0).ToString());
                                    row["supply_" + n] = this.decom((Convert.ToDouble(row3["supply_price"]) * -1.0).ToString());
                                    row["tax_" + n] = this.decom((Convert.ToDouble(row3["tax_price"]) * -1.0).ToString());
                                }
                            }
                        }
                        if (num4 > 3L)
                        {
                            row["month_3"] = this.dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            row["day_3"] = this.dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            row["product_3"] = "외 " + (this.Dt_product.Rows.Count - 3) + " 품목";
                            // The Int64 sums go into string columns without passing through decom.
                            row["supply_3"] = num2;
                            row["tax_3"] = num3;
                        }
                    }
                    row["supply_price"] = this.decom(this.Textbox_bsupply_price.Text);
                    row["tax_price"] = this.decom(this.Textbox_amount.Text);
                    row["total_price"] = this.Dbconn.ConvertInt64(row["supply_price"].ToString()) + this.Dbconn.ConvertInt64(row["tax_price"].ToString());
                }
                // Rows.Add runs last, so a row reaches dt_tax only if every step above succeeded.
                // Each call appends a further row rather than replacing one.
                this.dt_tax.Rows.Add(row);
            }
            catch (Exception exception2)
            {
                this.Dbconn.exception(exception2.ToString());
            }
        }

        /// <summary>
        /// Handler for the second transaction statement layout (template "거래명세서2", tran_check
        /// true). It uses the same guard, save prompt and cleanup as Link_tax. It also fetches a
        /// text value from Dbconn.tran_check for the current keyindex, calls tran_list_add, and
        /// passes Ds_data and that text to setting_basic. Print_go is called with false, and no tax
        /// record is written.
        /// </summary>
        private void Link_tran2_Click(object sender, EventArgs e)
        {
            if (!this.Main.running)
            {
                // tax_count is set to 43 on every click that passes the guard, replacing the 12
                // that xml_loading may set from tform; Link_tran1_Click sets 13 instead.
                this.tax_count = 0x2b;
                string str = "";
                try
                {
                    // Same save-first rule as Link_tax: prompt unless form_exit is true and the
                    // record already has a key.
                    if (!this.form_exit || (this.keyindex == -1L))
                    {
                        if ((XtraMessageBox.Show("거래명세서를 인쇄하기 전에 변경된 내용을 저장해야 합니다. 지금 저장하시겠습니까?", "정보", MessageBoxButtons.YesNo) == DialogResult.Yes) && this.save_input())
                        {
                            this.show_wait();
                            // In this branch the Print_tran dialog is created before DataSet_input
                            // and tran_list_add run; the direct branch below creates it
                            // afterwards. Either way, setting_basic is called only after both have
                            // run.
                            using (Print_tran _tran = new Print_tran(this.Main))
                            {
                                this.tran_check = true;
                                this.DataSet_input("거래");
                                // The value returned by Dbconn.tran_check for this keyindex
                                // becomes the third argument of setting_basic.
                                str = this.Dbconn.tran_check(this.keyindex.ToString());
                                // tran_check is set before DataSet_input and tran_list_add are
                                // called, and both run before setting_basic receives Ds_data.
                                this.tran_list_add();
                                _tran.setting_basic("거래명세서2", this.Ds_data, str);
                                _tran.user = this.Textbox_user.Text;
                                if (this.tranpreview)
                                {
                                    _tran.ShowDialog();
                                }
                                else
                                {
                                    // false is passed to Print_go in every statement print path.
                                    _tran.Print_go(false);
                                }
                            }
                            // Refreshes the account list only after a save-then-print, as in
                            // Link_tax.
                            this.account_reflash();
                        }
                    }
                    else
                    {
                        this.show_wait();
                        this.tran_check = true;
                        this.DataSet_input("거래");
                        str = this.Dbconn.tran_check(this.keyindex.ToString());
                        this.tran_list_add();
                        using (Print_tran _tran2 = new Print_tran(this.Main))
                        {
                            _tran2.setting_basic("거래명세서2", this.Ds_data, str);
                            _tran2.user = this.Textbox_user.Text;
                            if (this.tranpreview)
                            {
                                _tran2.ShowDialog();
                            }
                            else
                            {
                                _tran2.Print_go(false);
                            }
                        }
                    }
                }
                catch (Exception exception1)
                {
                    this.Dbconn.exception(exception1.ToString());
                }
            }
            // Same cleanup as Link_tax, except that no garbage collection is forced.
            this.Panel_wait.Visible = false;
            this.Main.running = false;
            this.Ds_data = null;
        }

        /// <summary>
        /// Empties Listview_acount, then calls decide_dataset_set and update_setting_call in that
        /// order. The print handlers call it only on the path where the record has just been saved.
        /// </summary>
        private void account_reflash()
        {
            this.Listview_acount.Items.Clear();
            this.decide_dataset_set();
            this.update_setting_call();
        }

        /// <summary>
        /// Handler for the first transaction statement layout. It matches Link_tran2_Click except
        /// for tax_count 13, tran_check false and template "거래명세서", and both of its branches call
        /// DataSet_input and tran_list_add before creating Print_tran.
        /// </summary>
        private void Link_tran1_Click(object sender, EventArgs e)
        {
            if (!this.Main.running)
            {
                this.tax_count = 13;
                string str = "";
                try
                {
                    if (!this.form_exit || (this.keyindex == -1L))
                    {
                        if ((XtraMessageBox.Show("거래명세서를 인쇄하기 전에 변경된 내용을 저장해야 합니다. 지금 저장하시겠습니까?", "정보", MessageBoxButtons.YesNo) == DialogResult.Yes) && this.save_input())
                        {
                            this.show_wait();
                            this.tran_check = false;
                            this.DataSet_input("거래");
                            str = this.Dbconn.tran_check(this.keyindex.ToString());
                            this.tran_list_add();
                            using (Print_tran _tran = new Print_tran(this.Main))
                            {
                                _tran.setting_basic("거래명세서", this.Ds_data, str);
                                _tran.user = this.Textbox_user.Text;
                                if (this.tranpreview)
                                {
                                    _tran.ShowDialog();
                                }
                                else
                                {
                                    _tran.Print_go(false);
                                }
                            }
                            this.account_reflash();
                        }
                    }
                    else
                    {
                        this.show_wait();
                        this.tran_check = false;
                        this.DataSet_input("거래");
                        str = this.Dbconn.tran_check(this.keyindex.ToString());
                        this.tran_list_add();
                        using (Print_tran _tran2 = new Print_tran(this.Main))
                        {
                            _tran2.setting_basic("거래명세서", this.Ds_data, str);
                            _tran2.user = this.Textbox_user.Text;
                            if (this.tranpreview)
                            {
                                _tran2.ShowDialog();
                            }
                            else
                            {
                                _tran2.Print_go(false);
                            }
                        }
                    }
                }
                catch (Exception exception1)
                {
                    this.Dbconn.exception(exception1.ToString());
                }
            }
            this.Panel_wait.Visible = false;
            this.Main.running = false;
            this.Ds_data = null;
        }

        /// <summary>
        /// Reads settings from probe.xml in the application's startup folder. It first builds
        /// dt_config with 24 text columns and one row of empty strings, so dt_config.Rows[0] exists
        /// even when the file is missing or unreadable, and unset settings read as "". It then
        /// walks every element, reads the node that follows, and stores its value in that row or in
        /// a form field. A bad value in one element is logged and the walk moves on; a failure to
        /// open or read the file is logged by the outer catch.
        /// </summary>
        private void xml_loading()
        {
            this.dt_config = new DataTable("config");
            this.dt_config.Columns.Add("autocash");
            this.dt_config.Columns.Add("sunit1");
            this.dt_config.Columns.Add("sunit2");
            this.dt_config.Columns.Add("sofficenum");
            this.dt_config.Columns.Add("soffice");
            this.dt_config.Columns.Add("sautobarcode");
            this.dt_config.Columns.Add("saddproduct");
            this.dt_config.Columns.Add("bunit1");
            this.dt_config.Columns.Add("bunit2");
            this.dt_config.Columns.Add("bofficenum");
            this.dt_config.Columns.Add("boffice");
            this.dt_config.Columns.Add("bautobarcode");
            this.dt_config.Columns.Add("baddproduct");
            this.dt_config.Columns.Add("tranmemocheck");
            this.dt_config.Columns.Add("tranmemo");
            this.dt_config.Columns.Add("tranremain1");
            this.dt_config.Columns.Add("tranremain2");
            this.dt_config.Columns.Add("tranremain3");
            this.dt_config.Columns.Add("trantax");
            this.dt_config.Columns.Add("taxdefault");
            this.dt_config.Columns.Add("tranresult");
            this.dt_config.Columns.Add("remainunit");
            this.dt_config.Columns.Add("limitprice");
            this.dt_config.Columns.Add("taxtool2");
            // Five values read from the first, second, third, force and fifth elements, in that
            // order; each stays "" when its element is absent.
            this.check = new string[] { "", "", "", "", "" };
            try
            {
                DataRow row = this.dt_config.NewRow();
                for (int j = 0; j < this.dt_config.Columns.Count; j++)
                {
                    row[j] = "";
                }
                this.dt_config.Rows.Add(row);
                // The path is StartupPath plus \probe.xml, so the file is looked up next to the
                // executable, not in the working directory.
                this.tr = new XmlTextReader(Application.StartupPath.ToString() + @"\probe.xml");
                // A null XmlResolver stops the reader from fetching external resources, such as
                // DTDs, that the file references.
                this.tr.XmlResolver = null;
                while (this.tr.Read())
                {
                    try
                    {
                        // Only start tags are handled; text, end tags and other node types are
                        // skipped by the loop.
                        if (this.tr.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        switch (this.tr.Name)
                        {
                            case "dot_unit":
                                {
                                    // Each case advances to the next node and takes its Value. For
                                    // <x>5</x> that is the text "5", while an element with no text
                                    // gives an empty or whitespace Value.
                                    this.tr.Read();
                                    // A blank value leaves u_num unchanged. A non-numeric one
                                    // makes Convert.ToInt32 throw, and the per-node catch logs it;
                                    // the other dot_ settings below behave the same way.
                                    if (this.tr.Value.ToString().Trim() == "")
                                    {
                                        break;
                                    }
                                    this.u_num = Convert.ToInt32(this.tr.Value.ToString());
                                    break;
                                }
                            case "dot_price":
                                {
                                    this.tr.Read();
                                    if (this.tr.Value.ToString().Trim() == "")
                                    {
                                        break;
                                    }
                                    this.p_num = Convert.ToInt32(this.tr.Value.ToString());
                                    break;
                                }
                            case "dot_process_unit":
                                {
                                    this.tr.Read();
                                    if (this.tr.Value.ToString().Trim() == "")
                                    {
                                        break;
                                    }
                                    this.u_pro = Convert.ToInt32(this.tr.Value.ToString());
                                    break;
                                }
                            case "dot_process_price":
                                {
                                    this.tr.Read();
                                    if (this.tr.Value.ToString().Trim() == "")
                                    {
                                        break;
                                    }
                                    this.p_pro = Convert.ToInt32(this.tr.Value.ToString());
                                    break;
                                }
                            case "first":
                                {
                                    this.tr.Read();
                                    this.check[0] = this.tr.Value;
                                    break;
                                }
                            case "second":
                                {
                                    this.tr.Read();
                                    this.check[1] = this.tr.Value;
                                    break;
                                }
                            case "third":
                                {
                                    this.tr.Read();
                                    this.check[2] = this.tr.Value;
                                    break;
                                }
                            case "force":
                                {
                                    this.tr.Read();
                                    this.check[3] = this.tr.Value;
                                    break;
                                }
                            case "fifth":
                                {
                                    this.tr.Read();
                                    this.check[4] = this.tr.Value;
                                    break;
                                }
                            case "tranremain1":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["tranremain1"] = this.tr.Value;
                                    break;
                                }
                            case "tranremain2":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["tranremain2"] = this.tr.Value;
                                    break;
                                }
                            case "tranremain3":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["tranremain3"] = this.tr.Value;
                                    break;
                                }
                            case "trantax":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["trantax"] = this.tr.Value;
                                    break;
                                }
                            // Empty means true, exactly "True" means true, and any other text,
                            // including lower-case "true", means false. taxpreview below follows
                            // the same rule.
                            case "tranpreview":
                                {
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        if (this.tr.Value == "True")
                                        {
                                            this.tranpreview = true;
                                        }
                                        else
                                        {
                                            this.tranpreview = false;
                                        }
                                        break;
                                    }
                                    this.tranpreview = true;
                                    break;
                                }
                            // Kept only if num_check accepts it; an empty or rejected value is
                            // stored as "0".
                            case "tranresult":
                                {
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        if (this.num_check(this.tr.Value))
                                        {
                                            this.dt_config.Rows[0]["tranresult"] = this.tr.Value;
                                        }
                                        else
                                        {
                                            this.dt_config.Rows[0]["tranresult"] = "0";
                                        }
                                        break;
                                    }
                                    this.dt_config.Rows[0]["tranresult"] = "0";
                                    break;
                                }
                            case "taxpreview":
                                {
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        if (this.tr.Value == "True")
                                        {
                                            this.taxpreview = true;
                                        }
                                        else
                                        {
                                            this.taxpreview = false;
                                        }
                                        break;
                                    }
                                    this.taxpreview = true;
                                    break;
                                }
                            case "remainunit":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["remainunit"] = this.tr.Value;
                                    break;
                                }
                            case "limitprice":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["limitprice"] = this.tr.Value;
                                    break;
                                }
                            // taxitem selects the tax invoice layout in save_tax_setting. "0", an
                            // empty value, or a value num_check rejects sets tax_print true
                            // (summary lines); any other accepted value sets it false (itemised
                            // lines).
                            case "taxitem":
                                {
                                    this.tr.Read();
                                    if (this.tr.Value != "")
                                    {
                                        if (this.num_check(this.tr.Value))
                                        {
                                            if (this.tr.Value == "0")
                                            {
                                                this.tax_print = true;
                                            }
                                            else
                                            {
                                                this.tax_print = false;
                                            }
                                        }
                                        else
                                        {
                                            this.tax_print = true;
                                        }
                                    }
                                    else
                                    {
                                        this.tax_print = true;
                                    }
                                    break;
                                }
                            case "autocash":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["autocash"] = this.tr.Value;
                                    break;
                                }
                            case "sunit1":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["sunit1"] = this.tr.Value;
                                    break;
                                }
                            case "sunit2":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["sunit2"] = this.tr.Value;
                                    break;
                                }
                            case "sofficenum":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["sofficenum"] = this.tr.Value;
                                    break;
                                }
                            case "soffice":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["soffice"] = this.tr.Value;
                                    break;
                                }
                            // Element and column names differ here: sbarcode and sadd fill
                            // sautobarcode and saddproduct, and bbarcode and badd below fill
                            // bautobarcode and baddproduct.
                            case "sbarcode":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["sautobarcode"] = this.tr.Value;
                                    break;
                                }
                            case "sadd":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["saddproduct"] = this.tr.Value;
                                    break;
                                }
                            case "bunit1":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["bunit1"] = this.tr.Value;
                                    break;
                                }
                            case "bunit2":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["bunit2"] = this.tr.Value;
                                    break;
                                }
                            case "bofficenum":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["bofficenum"] = this.tr.Value;
                                    break;
                                }
                            case "boffice":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["boffice"] = this.tr.Value;
                                    break;
                                }
                            case "bbarcode":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["bautobarcode"] = this.tr.Value;
                                    break;
                                }
                            case "badd":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["baddproduct"] = this.tr.Value;
                                    break;
                                }
                            case "tranmemocheck":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["tranmemocheck"] = this.tr.Value;
                                    break;
                                }
                            case "tranmemo":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["tranmemo"] = this.tr.Value;
                                    break;
                                }
                            case "taxdefault":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["taxdefault"] = this.tr.Value;
                                    break;
                                }
                            // search_lang has no blank check, so an empty value makes
                            // Convert.ToInt32 throw; the per-node catch logs it and lang keeps its
                            // earlier value.
                            case "search_lang":
                                {
                                    this.tr.Read();
                                    this.lang = Convert.ToInt32(this.tr.Value);
                                    break;
                                }
                            // Only a true value is acted on: show_stock becomes 1, and false
                            // leaves it as it was. Text that Convert.ToBoolean cannot parse throws
                            // and is logged.
                            case "show_stock":
                                {
                                    this.tr.Read();
                                    if (Convert.ToBoolean(this.tr.Value))
                                    {
                                        this.show_stock = 1;
                                    }
                                    break;
                                }
                            case "taxtool2":
                                {
                                    this.tr.Read();
                                    this.dt_config.Rows[0]["taxtool2"] = this.tr.Value;
                                    break;
                                }
                            // Unlike show_stock, both true and false are written here; unparseable
                            // text throws and is logged.
                            case "auto_card_amount":
                                {
                                    this.tr.Read();
                                    if (Convert.ToBoolean(this.tr.Value))
                                    {
                                        this.auto_card_amount = true;
                                    }
                                    else
                                    {
                                        this.auto_card_amount = false;
                                    }
                                    break;
                                }
                            // Any value other than "0" sets tax_count to 12, and "0" leaves it
                            // unchanged. The statement click handlers overwrite tax_count with 13
                            // or 43 when they run.
                            case "tform":
                                {
                                    this.tr.Read();
                                    if (this.tr.Value != "0")
                                    {
                                        this.tax_count = 12;
                                    }
                                    break;
                                }
                        }
                    }
                    catch (Exception exception1)
                    {
                        // Catching per node lets the remaining settings load after one bad value.
                        this.Dbconn.exception(exception1.ToString());
                    }
                }
                this.tr.Close();
            }
            catch (Exception exception2)
            {
                this.Dbconn.exception(exception2.ToString());
            }
        }

        /// <summary>
        /// Offers to record a cash entry for the amount in Textbox_bnright_price. The prompt
        /// appears only when Listview_acount has no items and the autocash setting is exactly
        /// "True"; because &amp;&amp; short-circuits, the message box is not shown otherwise. On
        /// Yes, the entry goes to acount_add and fill_money("") runs after it.
        /// </summary>
        private void call_check()
        {
            // acount_add receives a 14-slot array. Only indexes 0 to 2 are filled here; index 0
            // starts as "0" and the rest stay "".
            string[] strArray = new string[] { 
                "0", "", "", "", "", "", "", "", "", "", "", "", "", ""
             };
            try
            {
                if ((this.Listview_acount.Items.Count == 0) && ((this.dt_config.Rows[0]["autocash"].ToString() == "True") && (XtraMessageBox.Show("대금을 현금결제 처리하겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)))
                {
                    // A purchase pays out (cash code 2); a sale takes in (1).
                    if (this.type.Substring(0, 2) == "매입")
                    {
                        strArray[0] = "2";
                    }
                    else
                    {
                        strArray[0] = "1";
                    }
                    // The same box whose text save_tax_setting compares with "0" to choose
                    // pay_type supplies the cash amount, after decom.
                    strArray[1] = this.decom(this.Textbox_bnright_price.Text);
                    strArray[2] = "현금";
                    this.acount_add(strArray, "현금");
                    this.fill_money("");
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// On each key press in Textbox_obacode, switches the box's IME mode to Alpha if it is not
        /// already set. Later input is then entered as alphanumeric characters rather than through
        /// IME composition. The switch happens in KeyDown, after the current key has been pressed.
        /// </summary>
        private void Textbox_obacode_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Textbox_obacode.ImeMode != ImeMode.Alpha)
            {
                this.Textbox_obacode.ImeMode = ImeMode.Alpha;
            }
        }
    }
}
