/*
 * Saves a tax invoice entered on this form and supports the editing around it: linking sales rows,
 * picking products, drawing panel borders, logging errors and resending the invoice email.
 * Db_insert assigns a serial and a key index the first time it runs. It then loads a MySqlCommand
 * with both party blocks, dates, amounts and four item lines, rebuilds the buy/sell links for that
 * key, and passes the command to Dbconn.Db_New_tax_save. simpleButton1_Click sets up the shared
 * sell dialog, and Db_insert later reads that dialog's d1, d2, option1, option2 and dt_buySell.
 * Failures in Db_insert go to exception, which appends to an XML err.log.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Net.Sockets;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;

using AXCROSSCERTLib;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    public partial class NewTax2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true only when Db_New_tax_save reports success. Any exception, including a
        /// failed Convert on the amount or office fields, is written to err.log and gives false.
        /// Because keys is a field, later saves of the same form reuse the key and serial assigned
        /// on the first save.
        /// </summary>
        private Boolean Db_insert()
        {
            try
            {
                Dbconn.dbConnectionCheck(false);
                #region keyindex의 값을 구한다.
                if (keys == 0)
                {
                    // ToString("u") formats as "yyyy-MM-dd HH:mm:ssZ", so Substring(0, 8) passes
                    // "yyyy-MM-", the year, month and trailing hyphen of the write date, together
                    // with tax_type.
                    tax_number = Dbconn.Db_tax_serial(dtWriteDate.DateTime.ToString("u").Substring(0, 8), tax_type);
                    // type "1" asks for key kind 1. Every other value, including null, asks for
                    // kind 2.
                    if (type == "1") keys = Dbconn.Db_tax_num_input(1);
                    else keys = Dbconn.Db_tax_num_input(2);
                }
                #endregion
                #region Input DB
                // Only the connection and the parameters are set on this command. It carries no
                // command text here and is handed whole to Db_New_tax_save.
                MySqlCommand com = new MySqlCommand();
                com.Connection = Dbconn.Odbcconn;
                com.Parameters.AddWithValue("@moserial", txtTxRegNum.Text);
                com.Parameters.AddWithValue("@monames", txtTxCustName.Text);
                com.Parameters.AddWithValue("@moname", txtTxRepName.Text);
                com.Parameters.AddWithValue("@moaddress1", txtTxAddress.Text);
                com.Parameters.AddWithValue("@moaddress2", "");
                com.Parameters.AddWithValue("@mooption1", txtTxBizType.Text);
                com.Parameters.AddWithValue("@mooption2", txtTxBizItem.Text);
                // The two halves are always joined, so two empty boxes give the single character
                // "@".
                com.Parameters.AddWithValue("@moemail", txtTxEmail1.Text + "@" + txtTxEmail2.Text);
                com.Parameters.AddWithValue("@oserial", txtRxRegNum.Text);
                com.Parameters.AddWithValue("@onames", txtRxCustName.Text);
                com.Parameters.AddWithValue("@oname", txtRxRepName.Text);
                com.Parameters.AddWithValue("@oaddress1", txtRxAddress.Text);
                com.Parameters.AddWithValue("@oaddress2", "");
                com.Parameters.AddWithValue("@ooption1", txtRxBizType.Text);
                com.Parameters.AddWithValue("@ooption2", txtRxBizItem.Text);
                com.Parameters.AddWithValue("@oemail", (txtRxEmail1.Text + "@" + txtRxEmail2.Text));
                // Substring(0, 10) of the "u" format is the "yyyy-MM-dd" part of the write date.
                com.Parameters.AddWithValue("@pdate", (dtWriteDate.DateTime.ToString("u").Substring(0, 10)));
                com.Parameters.AddWithValue("@tax_number", tax_number);
                com.Parameters.AddWithValue("@write_type", radioWriteType.EditValue);
                com.Parameters.AddWithValue("@pay_type", rgpay.EditValue);
                // DateTime.MinValue means the sell dialog has never been set up
                // (simpleButton1_Click fills d1 and d2 on first use), so both search dates fall
                // back to the write date.
                if (sell.d1 == DateTime.MinValue)
                {
                    com.Parameters.AddWithValue("@search_date1", dtWriteDate.DateTime.ToString("u").Substring(0, 10));
                }
                else
                {
                    com.Parameters.AddWithValue("@search_date1", (sell.d1.ToString("u").Substring(0, 10)));
                }
                if (sell.d2 == DateTime.MinValue)
                {
                    com.Parameters.AddWithValue("@search_date2", dtWriteDate.DateTime.ToString("u").Substring(0, 10));
                }
                else
                {
                    com.Parameters.AddWithValue("@search_date2", (sell.d2.ToString("u").Substring(0, 10)));
                }
                // The dialog options are stored one higher than their index, so a dialog value of
                // 0 is saved as 1.
                com.Parameters.AddWithValue("@search_option1", sell.option1 + 1);
                com.Parameters.AddWithValue("@search_option2", sell.option2 + 1);
                // An empty or null office number is stored as 0. Non-numeric text makes
                // Convert.ToInt64 throw, which ends in the catch below.
                if (office_num == null || office_num == "") com.Parameters.AddWithValue("@o_num", System.Convert.ToInt64(0));
                else com.Parameters.AddWithValue("@o_num", System.Convert.ToInt64(office_num));
                com.Parameters.AddWithValue("@detail_type", System.Convert.ToInt64(0));
                com.Parameters.AddWithValue("@memos", txtMemo.Text);
                com.Parameters.AddWithValue("@tax_option", rgTaxType.EditValue);
                // Index 0 or 1 stores a rate of 10. Any higher index stores 0, and so does nothing
                // else: an unselected group (-1) also takes the first branch.
                if (rgTaxType.SelectedIndex <= 1)
                {
                    com.Parameters.AddWithValue("@tax", 10);
                }
                else
                {
                    com.Parameters.AddWithValue("@tax", 0);
                    // The zero branch sets the parameter type to Int32 and its value to 0
                    // explicitly after adding it.
                    com.Parameters["@tax"].DbType = DbType.Int32;
                    com.Parameters["@tax"].Value = 0;
                }
                com.Parameters.AddWithValue("@supply_price", System.Convert.ToInt64(spSupplyAmt.Value));
                com.Parameters.AddWithValue("@tax_price", System.Convert.ToInt64(spVatAmt.Value));
                com.Parameters.AddWithValue("@total_price", System.Convert.ToInt64(spTotalAmt.Value));
                // The four item lines repeat this pattern with suffixes _0 to _3. An empty product
                // name blanks all seven fields of that line. Otherwise a blank month or day takes
                // the write date padded to two digits, so month 3 becomes "03". The numeric editor
                // values are sent as strings.
                if (txtItem1.Text == "")
                {
                    com.Parameters.AddWithValue("@month_0", "");
                    com.Parameters.AddWithValue("@day_0", "");
                    com.Parameters.AddWithValue("@product_0", "");
                    com.Parameters.AddWithValue("@unit_0", "");
                    com.Parameters.AddWithValue("@price_0", "");
                    com.Parameters.AddWithValue("@supply_0", "");
                    com.Parameters.AddWithValue("@tax_0", "");
                }
                else
                {
                    // A typed month is passed as its text without padding; only the write-date
                    // fallback is zero-padded.
                    com.Parameters.AddWithValue("@month_0", (spMonth1.Text == "" ? dtWriteDate.DateTime.Month.ToString().PadLeft(2, '0') : spMonth1.Text.ToString()));
                    com.Parameters.AddWithValue("@day_0", (spDay1.Text == "" ? dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0') : spDay1.Text.ToString()));
                    com.Parameters.AddWithValue("@product_0", txtItem1.Text);
                    com.Parameters.AddWithValue("@unit_0", spQty1.Value.ToString());
                    com.Parameters.AddWithValue("@price_0", spUnitPrice1.Value.ToString());
                    com.Parameters.AddWithValue("@supply_0", spItemSupplyAmt1.Value.ToString());
                    com.Parameters.AddWithValue("@tax_0", spItemVatAmt1.Value.ToString());
                }
                if (txtItem2.Text == "")
                {
                    com.Parameters.AddWithValue("@month_1", "");
                    com.Parameters.AddWithValue("@day_1", "");
                    com.Parameters.AddWithValue("@product_1", "");
                    com.Parameters.AddWithValue("@unit_1", "");
                    com.Parameters.AddWithValue("@price_1", "");
                    com.Parameters.AddWithValue("@supply_1", "");
                    com.Parameters.AddWithValue("@tax_1", "");
                }
                else
                {
                    com.Parameters.AddWithValue("@month_1", (spMonth2.Text == "" ? dtWriteDate.DateTime.Month.ToString().PadLeft(2, '0') : spMonth2.Text.ToString()));
                    com.Parameters.AddWithValue("@day_1", (spDay2.Text == "" ? dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0') : spDay2.Text.ToString()));
                    com.Parameters.AddWithValue("@product_1", txtItem2.Text);
                    com.Parameters.AddWithValue("@unit_1", spQty2.Value.ToString());
                    com.Parameters.AddWithValue("@price_1", spUnitPrice2.Value.ToString());
                    com.Parameters.AddWithValue("@supply_1", spItemSupplyAmt2.Value.ToString());
                    com.Parameters.AddWithValue("@tax_1", spItemVatAmt2.Value.ToString());
                }
                if (txtItem3.Text == "")
                {
                    com.Parameters.AddWithValue("@month_2", "");
                    com.Parameters.AddWithValue("@day_2", "");
                    com.Parameters.AddWithValue("@product_2", "");
                    com.Parameters.AddWithValue("@unit_2", "");
                    com.Parameters.AddWithValue("@price_2", "");
                    com.Parameters.AddWithValue("@supply_2", "");
                    com.Parameters.AddWithValue("@tax_2", "");
                }
                else
                {
                    com.Parameters.AddWithValue("@month_2", (spMonth3.Text == "" ? dtWriteDate.DateTime.Month.ToString().PadLeft(2, '0') : spMonth3.Text.ToString()));
                    com.Parameters.AddWithValue("@day_2", (spDay3.Text == "" ? dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0') : spDay3.Text.ToString()));
                    com.Parameters.AddWithValue("@product_2", txtItem3.Text);
                    com.Parameters.AddWithValue("@unit_2", spQty3.Value.ToString());
                    com.Parameters.AddWithValue("@price_2", spUnitPrice3.Value.ToString());
                    com.Parameters.AddWithValue("@supply_2", spItemSupplyAmt3.Value.ToString());
                    com.Parameters.AddWithValue("@tax_2", spItemVatAmt3.Value.ToString());
                }
                if (txtItem4.Text == "")
                {
                    com.Parameters.AddWithValue("@month_3", "");
                    com.Parameters.AddWithValue("@day_3", "");
                    com.Parameters.AddWithValue("@product_3", "");
                    com.Parameters.AddWithValue("@unit_3", "");
                    com.Parameters.AddWithValue("@price_3", "");
                    com.Parameters.AddWithValue("@supply_3", "");
                    com.Parameters.AddWithValue("@tax_3", "");
                }
                else
                {
                    com.Parameters.AddWithValue("@month_3", (spMonth4.Text == "" ? dtWriteDate.DateTime.Month.ToString().PadLeft(2, '0') : spMonth4.Text.ToString()));
                    com.Parameters.AddWithValue("@day_3", (spDay4.Text == "" ? dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0') : spDay4.Text.ToString()));
                    com.Parameters.AddWithValue("@product_3", txtItem4.Text);
                    com.Parameters.AddWithValue("@unit_3", spQty4.Value.ToString());
                    com.Parameters.AddWithValue("@price_3", spUnitPrice4.Value.ToString());
                    com.Parameters.AddWithValue("@supply_3", spItemSupplyAmt4.Value.ToString());
                    com.Parameters.AddWithValue("@tax_3", spItemVatAmt4.Value.ToString());
                }
                // These values come from fields set outside this method; they are passed through
                // as they stand.
                com.Parameters.AddWithValue("@bfo_issu_seqno", bfo_issu_seqno);
                com.Parameters.AddWithValue("@bfo_issu_id", bfo_issu_id);
                com.Parameters.AddWithValue("@MODY_CODE", modifyCode);
                // The re-modify flag is stored as 1 when set and 0 otherwise.
                com.Parameters.AddWithValue("@tax_option_sub", boolinRemodify ? 1 : 0);
                #endregion
                #region Office_BuySellInfo
                // Existing links for this key are cleared before each dt_buySell row's keyindex is
                // added again, so saving twice does not double the links. A null table leaves the
                // key with no links.
                Dbconn.Db_tax_buysell_clear(keys);
                if (dt_buySell != null)
                    for (int i = 0; i < dt_buySell.Rows.Count; i++)
                    {
                        Dbconn.Db_tax_buysell(dt_buySell.Rows[i]["keyindex"].ToString(), keys);
                    }
                #endregion

                if (Dbconn.Db_New_tax_save(com, keys, type))
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception myex)
            {
                exception(myex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Draws a one-pixel frame inside the clip bounds of the control that raised Paint. The pen
        /// is chosen by the first name match in this order: "Tx" red, "Rx" blue, "Gr" gray,
        /// otherwise black. The text after the first underscore can contain L, T, R or B, and each
        /// letter adds one pixel to that edge's offset. For "pcGrTaxType_B" the pen is gray and the
        /// height shrinks by 1. For "_LTRB" the frame starts at (left+1, top+1) with width-1 and
        /// height-1.
        /// </summary>
        private void BorderPaint(object sender, PaintEventArgs e)
        {
            base.OnPaint(e);
            RectangleF editRect = e.Graphics.ClipBounds;

            System.Windows.Forms.Control cb = sender as System.Windows.Forms.Control;
            System.Drawing.Pen pen = System.Drawing.Pens.Red;
            if (cb.Name.IndexOf("Tx") >= 0)
                pen = System.Drawing.Pens.Red;
            else if (cb.Name.IndexOf("Rx") >= 0)
                pen = System.Drawing.Pens.Blue;
            else if (cb.Name.IndexOf("Gr") >= 0)
                pen = System.Drawing.Pens.Gray;
            else
                pen = System.Drawing.Pens.Black;
            int lca = 0, top = 0, right = 0, bottom = 0;
            // Only ss[1] is examined, so letters after a second underscore are ignored.
            string[] ss = cb.Name.Split('_');
            if (ss.Length > 1)
            {
                if (ss[1].IndexOf("L") >= 0)
                    lca++;
                if (ss[1].IndexOf("T") >= 0)
                    top++;
                if (ss[1].IndexOf("R") >= 0)
                    right++;
                if (ss[1].IndexOf("B") >= 0)
                    bottom++;
            }
            // Graphics.DrawRectangle puts the right and bottom edges at x+width and y+height.
            // Subtracting the R and B offsets pulls those edges back by a pixel.
            e.Graphics.DrawRectangle(pen, editRect.Left + lca, editRect.Top + top, editRect.Width - right, editRect.Height - bottom);
        }
        /// <summary>
        /// Forces a full repaint of the form and its child controls once a resize finishes.
        /// </summary>
        private void NewTax_ResizeEnd(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Repaints the whole form after any mouse release on it.
        /// </summary>
        private void NewTax_MouseUp(object sender, MouseEventArgs e)
        {
            this.Refresh();
        }
        /// <summary>
        /// Appends one entry to err.log in the application folder. The file is read back as an XML
        /// DataSet, and the "log" table and "list" column are added if missing. A row holding the
        /// current time, a newline and the message is added, and the whole set is rewritten. Any
        /// failure is swallowed so logging never throws into the caller. If the existing file
        /// cannot be read as XML, the entry is lost.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);

                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }
        /// <summary>
        /// A counterparty must be chosen first. When office_num is empty, the user is warned
        /// ("select a customer first"). The Rx search opens for type "2" and the Tx search for
        /// anything else. The method stops if still nothing is chosen.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (office_num == "")
            {
                System.Windows.Forms.MessageBox.Show("먼저 거래처를 선택해야 합니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (type == "2")
                {
                    btnRxCustSearch_Click(sender, e);
                }
                else
                {
                    btnTxCustSearch_Click(sender, e);
                }
                if (office_num == "") return;
            }
            sell.o_num = office_num;
            // A table the dialog already holds is kept; this form's table is given to it only when
            // it has none.
            if (sell.dt_buySell == null) sell.dt_buySell = dt_buySell;
            // First use only: the range is set from one month before the write date to the write
            // date, both options are set to 0, and the key and type are copied. Later opens keep
            // whatever the user last chose in the dialog.
            if (sell.d1 == DateTime.MinValue)
            {
                sell.dt_buySell = dt_buySell;
                sell.o_num = office_num;
                sell.d1 = dtWriteDate.DateTime.AddMonths(-1);
                sell.d2 = dtWriteDate.DateTime;
                sell.option1 = 0;
                sell.option2 = 0;
                sell.keys = keys;
                sell.type = type;
            }
            if (sell.ShowDialog() == DialogResult.OK)
            {
                // Options 1 and 2 select the same tax-type index, and 3 and 4 both select index 3.
                // Option 0 or any other value leaves the tax type as it was.
                switch (sell.option1)
                {
                    case 1:
                        rgTaxType.SelectedIndex = 1;
                        break;
                    case 2:
                        rgTaxType.SelectedIndex = 2;
                        break;
                    case 3:
                        rgTaxType.SelectedIndex = 3;
                        break;
                    case 4:
                        rgTaxType.SelectedIndex = 3;
                        break;
                }
                dt_buySell = sell.dt_buySell;
                if (sell.strSummary != null)
                {
                    // The summary is used only when it has exactly five entries and the first is
                    // 10 characters long. These are read as a "yyyy-MM-dd" date, an item name, a
                    // supply amount, a VAT amount and a total. Characters 5-6 give the month and
                    // 8-9 give the day.
                    if (sell.strSummary.Length == 5)
                    {
                        if (sell.strSummary[0].Length == 10)
                        {
                            spMonth1.Value = System.Convert.ToInt32(sell.strSummary[0].Substring(5, 2));
                            spDay1.Text = sell.strSummary[0].Substring(8, 2);
                            txtItem1.Text = sell.strSummary[1];
                            spQty1.Value = 1;
                            spSupplyAmt.Value = spItemSupplyAmt1.Value = System.Convert.ToDecimal(sell.strSummary[2]);
                            spVatAmt.Value = spItemVatAmt1.Value = System.Convert.ToDecimal(sell.strSummary[3]);
                            spTotalAmt.Value = System.Convert.ToDecimal(sell.strSummary[4]);
                            // With tax index 0 (or none selected) the unit price equals the line
                            // supply amount. Otherwise it is the supply total plus the line VAT,
                            // so supply 1000 and VAT 100 give 1100.
                            if (rgTaxType.SelectedIndex < 1)
                                spUnitPrice1.Value = spItemSupplyAmt1.Value;
                            else
                                spUnitPrice1.Value = spSupplyAmt.Value + spItemVatAmt1.Value;
                            spMonth2.Value = spMonth3.Value = spMonth4.Value = spMonth1.Value;
                            spDay2.Text = spDay3.Text = spDay4.Text = spDay1.Text;
                            txtItem2.Text = txtItem3.Text = txtItem4.Text = "";
                            spQty2.Value = spQty3.Value = spQty4.Value = spItemSupplyAmt2.Value = spItemSupplyAmt3.Value = spItemSupplyAmt4.Value = 0;
                            spUnitPrice2.Value = spUnitPrice3.Value = spUnitPrice4.Value = spItemVatAmt2.Value = spItemVatAmt3.Value = spItemVatAmt4.Value = 0;

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turning the option on recalculates every item line by calling spCalc_ValueChanged with
        /// that line's unit-price editor as the sender. Turning it off changes no amounts.
        /// </summary>
        private void Check_automoney_CheckedChanged(object sender, EventArgs e)
        {
            if (Check_automoney.Checked)
            {
                spCalc_ValueChanged(spUnitPrice1, new EventArgs());
                spCalc_ValueChanged(spUnitPrice2, new EventArgs());
                spCalc_ValueChanged(spUnitPrice3, new EventArgs());
                spCalc_ValueChanged(spUnitPrice4, new EventArgs());
            }
        }
        /// <summary>
        /// Each search button passes its own line's item text box, and Show_result uses that box's
        /// name to find the matching date fields.
        /// </summary>
        private void btnSearchProducts1_Click(object sender, EventArgs e) { Show_result(txtItem1); }
        private void btnSearchProducts2_Click(object sender, EventArgs e) { Show_result(txtItem2); }
        private void btnSearchProducts3_Click(object sender, EventArgs e) { Show_result(txtItem3); }
        private void btnSearchProducts4_Click(object sender, EventArgs e) { Show_result(txtItem4); }
        /// <summary>
        /// Opens the product search dialog. When a product number comes back, the box is set to its
        /// name, spec and detail spec joined by single spaces. Whether or not a product was picked,
        /// an empty day on the matching line is then filled from the write date. Errors go to
        /// Dbconn.exception rather than this form's err.log. A lookup that returns no rows throws
        /// at Rows[0], which skips the date fill and the focus.
        /// </summary>
        private void Show_result(DevExpress.XtraEditors.TextEdit txtProducts)
        {
            string prod_num = "";
            try
            {
                using (frmSearchProducts f = new frmSearchProducts("", Dbconn, ""))
                {
                    f.ShowDialog(this);
                    if (f.select_num != "")
                    {
                        string prod_name = f.selectname;
                        prod_num = f.select_num;
                    }
                    f.Dispose();
                }
                try
                {
                    if (prod_num != "")
                    {
                        using (System.Data.DataTable dt_temp = Dbconn.Db_load_productinfo(prod_num))
                        {
                            txtProducts.Text = dt_temp.Rows[0]["제품명"].ToString();
                            txtProducts.Text = txtProducts.Text + " " + dt_temp.Rows[0]["규격"].ToString();
                            txtProducts.Text = txtProducts.Text + " " + dt_temp.Rows[0]["상세규격"].ToString();

                        }
                    }
                    // The month is replaced only when the day is empty, so a line with a day keeps
                    // its month. The day is zero-padded, for example 7 becomes "07".
                    switch (txtProducts.Name)
                    {
                        case "txtItem1":
                            if (spDay1.Text == "")
                            {
                                spMonth1.Value = dtWriteDate.DateTime.Month;
                                spDay1.Text = dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0');
                            }
                            break;
                        case "txtItem2":
                            if (spDay2.Text == "")
                            {
                                spMonth2.Value = dtWriteDate.DateTime.Month;
                                spDay2.Text = dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0');
                            }
                            break;
                        case "txtItem3":
                            if (spDay3.Text == "")
                            {
                                spMonth3.Value = dtWriteDate.DateTime.Month;
                                spDay3.Text = dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0');
                            }
                            break;
                        case "txtItem4":
                            if (spDay4.Text == "")
                            {
                                spMonth4.Value = dtWriteDate.DateTime.Month;
                                spDay4.Text = dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0');
                            }
                            break;
                    }
                    txtProducts.Focus();
                }
                catch (System.Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Write type "1" enables the tlp5 area and the tax-type panel, disables the sales search
        /// and shows the auto-amount box. That box is checked except in re-modify mode. Any other
        /// value enables the sales search and unchecks auto-amount.
        /// </summary>
        private void radioWriteType_EditValueChanged(object sender, EventArgs e)
        {
            if (radioWriteType.EditValue.ToString() == "1")
            {
                tlp5.Enabled = true;
                btnSearchSell.Enabled = false;
                pcGrTaxType_B.Enabled = Check_automoney.Visible = true;
                if (boolinRemodify)
                    Check_automoney.Checked = false;
                else
                    Check_automoney.Checked = true;
            }
            else
            {
                btnSearchSell.Enabled = true;
                Check_automoney.Checked = false;
            }
        }

        private void cbeModify_EditValueChanged(object sender, EventArgs e)
        {
            modifyCode = cbeModify.EditValue.ToString();
        }
        /// <summary>
        /// Both halves of the Rx email must be non-empty before anything is sent.
        /// </summary>
        private void btnResendMail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRxEmail1.Text) || string.IsNullOrEmpty(txtRxEmail2.Text))
            {
                MessageBox.Show("공급받는자의 이메일이 올바르지 않습니다.\r\n이메일을 수정 후 '이메일 재전송' 버튼을 클릭해 주십시오.", "이메일 확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataRow dr = taxDr;
            // taxDr is a reference to the same row, so the new address is written into taxDr
            // itself before the send. It stays there even when the send fails.
            dr["oemail"] = txtRxEmail1.Text + "@" + txtRxEmail2.Text;
            // An empty err_message counts as success; any other text, including the case where the
            // service reports a problem, shows the failure message.
            if (CallApiService.SendReMail(clsEasyFax.WebID, dr["issu_id"].ToString(), dr["moserial"].ToString(), dr["oemail"].ToString(), "1").err_message == "")
            {
                MessageBox.Show("이메일 재전송을 완료하였습니다.", "확인");
            }
            else
            {
                MessageBox.Show("이메일 재전송을 실패하였습니다.", "확인");
            }
        }

        /// <summary>
        /// Disposes the designer-created components only when called with disposing true. The base
        /// class is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
