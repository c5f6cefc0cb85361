/*
 * Loads, resets, validates and pre-fills a tax invoice entry form covering supplier (Tx) fields,
 * recipient (Rx) fields, four item rows and totals. newTaxDataBind copies one stored invoice row
 * into the controls and into form state: write type, tax number, office number, previous issue
 * ids, modify code and the sell search criteria. It then loads dt_buySell for the current keys.
 * ClearComponents resets the form for a new invoice, clearing only one party's block, chosen by
 * type. The setting and quick-fill methods fill a party block from the admin record or an office
 * record, and eTaxValidateCheck reports the first missing required value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Web;

using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;







namespace selvalin
{
    public partial class NewTax2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the checks in a fixed order (total, then supplier name, representative and
        /// registration number, then the same three for the recipient) and stops at the first
        /// failure. It moves focus to that control and returns its message. Text checks use Trim,
        /// so whitespace-only input counts as missing; registration numbers are checked only for
        /// emptiness.
        /// </summary>
        private string eTaxValidateCheck()
        {
            // A zero total is caught before any party field, and focus goes to the first item's
            // supply amount rather than the total control.
            if (spTotalAmt.Value == 0)
            {
                spItemSupplyAmt1.Focus();
                return "거래금액이 0원입니다. 거래내용을 입력해주십시요.";
            }

            if (txtTxCustName.Text.Trim() == "")
            {
                txtTxCustName.Focus();
                return "공급자 상호가 입력되지 않았습니다.";
            }
            if (txtTxRepName.Text.Trim() == "")
            {
                txtTxRepName.Focus();
                return "공급자 대표자명이 입력되지 않았습니다.";
            }
            if (txtTxRegNum.Text.Trim() == "")
            {
                txtTxRegNum.Focus();
                return "공급자 사업자등록번호가 입력되지 않았습니다.";
            }

            if (txtRxCustName.Text.Trim() == "")
            {
                txtRxCustName.Focus();
                return "공급받는자 상호가 입력되지 않았습니다.";
            }
            if (txtRxRepName.Text.Trim() == "")
            {
                txtRxRepName.Focus();
                return "공급받는자 대표자명이 입력되지 않았습니다.";
            }
            if (txtRxRegNum.Text.Trim() == "")
            {
                txtRxRegNum.Focus();
                return "공급받는자 사업자등록번호가 입력되지 않았습니다.";
            }
            // An empty string means every check passed, so callers must treat "" as success.
            return "";

        }

        #region UI 바인딩/초기화
        /// <summary>
        /// Each column read here must exist in the row. Columns passed straight to Convert
        /// (write_type, pay_type, tax_option, pdate, the three totals and the search fields) throw
        /// on DBNull or unparsable text, leaving the form partly filled.
        /// </summary>
        private void newTaxDataBind(System.Data.DataRow taxDr)
        {
            writeType = Convert.ToInt32(taxDr["write_type"]);
            // write_type is 1-based while the radio index is 0-based, so write_type 1 selects the
            // first option.
            this.radioWriteType.SelectedIndex = writeType - 1;
            tax_number = taxDr["tax_number"].ToString();

            rgpay.EditValue = Convert.ToInt64(taxDr["pay_type"]);
            rgTaxType.EditValue= Convert.ToInt64(taxDr["tax_option"]);

            office_num = taxDr["o_num"].ToString();
            //업체정보
            txtTxRegNum.Text = taxDr["moserial"].ToString();
            txtTxCustName.Text = taxDr["monames"].ToString();
            txtTxRepName.Text = taxDr["moname"].ToString();
            // The two address parts are joined with no separator here; "A" and "B" give "AB",
            // unlike the settings methods, which insert a space.
            txtTxAddress.Text = taxDr["moaddress1"].ToString() + taxDr["moaddress2"].ToString();
            txtTxBizType.Text = taxDr["mooption1"].ToString();
            txtTxBizItem.Text = taxDr["mooption2"].ToString();
            txtTxEmail1.Text = taxDr["moemail"].ToString().Split(new char[] { '@' })[0];
            if (taxDr["moemail"].ToString().Split(new char[] { '@' }).Length == 2)
                txtTxEmail2.Text = taxDr["moemail"].ToString().Split(new char[] { '@' })[1];
            txtTxCustName.Text = taxDr["monames"].ToString();

            txtRxRegNum.Text = taxDr["oserial"].ToString();
            txtRxCustName.Text = taxDr["onames"].ToString();
            txtRxRepName.Text = taxDr["oname"].ToString();
            txtRxAddress.Text = taxDr["oaddress1"].ToString() + taxDr["oaddress2"].ToString();
            txtRxBizType.Text = taxDr["ooption1"].ToString();
            txtRxBizItem.Text = taxDr["ooption2"].ToString();
            // Same split rule as the supplier email, so a recipient address without exactly one
            // '@' keeps the old domain text.
            txtRxEmail1.Text = taxDr["oemail"].ToString().Split(new char[] { '@' })[0];
            if (taxDr["oemail"].ToString().Split(new char[] { '@' }).Length == 2)
                txtRxEmail2.Text = taxDr["oemail"].ToString().Split(new char[] { '@' })[1];
            txtRxCustName.Text = taxDr["onames"].ToString();
            //비고 / 작성일
            txtMemo.Text = taxDr["memos"].ToString();
            dtWriteDate.DateTime = Convert.ToDateTime(taxDr["pdate"]);
            //품목데이터 바인딩
            spMonth1.Text = taxDr["month_0"].ToString();
            spMonth2.Text = taxDr["month_1"].ToString();
            spMonth3.Text = taxDr["month_2"].ToString();
            spMonth4.Text = taxDr["month_3"].ToString();
            spDay1.Text = taxDr["day_0"].ToString();
            spDay2.Text = taxDr["day_1"].ToString();
            spDay3.Text = taxDr["day_2"].ToString();
            spDay4.Text = taxDr["day_3"].ToString();
            txtItem1.Text = taxDr["product_0"].ToString();
            txtItem2.Text = taxDr["product_1"].ToString();
            txtItem3.Text = taxDr["product_2"].ToString();
            txtItem4.Text = taxDr["product_3"].ToString();
            // DBNull.ToString() is "", so null or empty item quantities, prices and amounts become
            // 0 instead of throwing in Convert.ToDecimal.
            spQty1.Value = Convert.ToDecimal(taxDr["unit_0"].ToString() == "" ? 0 : taxDr["unit_0"]);
            spQty2.Value = Convert.ToDecimal(taxDr["unit_1"].ToString() == "" ? 0 : taxDr["unit_1"]);
            spQty3.Value = Convert.ToDecimal(taxDr["unit_2"].ToString() == "" ? 0 : taxDr["unit_2"]);
            spQty4.Value = Convert.ToDecimal(taxDr["unit_3"].ToString() == "" ? 0 : taxDr["unit_3"]);
            spUnitPrice1.Value = Convert.ToDecimal(taxDr["price_0"].ToString() == "" ? 0 : taxDr["price_0"]);
            spUnitPrice2.Value = Convert.ToDecimal(taxDr["price_1"].ToString() == "" ? 0 : taxDr["price_1"]);
            spUnitPrice3.Value = Convert.ToDecimal(taxDr["price_2"].ToString() == "" ? 0 : taxDr["price_2"]);
            spUnitPrice4.Value = Convert.ToDecimal(taxDr["price_3"].ToString() == "" ? 0 : taxDr["price_3"]);
            spItemSupplyAmt1.Value = Convert.ToDecimal(taxDr["supply_0"].ToString() == "" ? 0 : taxDr["supply_0"]);
            spItemSupplyAmt2.Value = Convert.ToDecimal(taxDr["supply_1"].ToString() == "" ? 0 : taxDr["supply_1"]);
            spItemSupplyAmt3.Value = Convert.ToDecimal(taxDr["supply_2"].ToString() == "" ? 0 : taxDr["supply_2"]);
            spItemSupplyAmt4.Value = Convert.ToDecimal(taxDr["supply_3"].ToString() == "" ? 0 : taxDr["supply_3"]);
            spItemVatAmt1.Value = Convert.ToDecimal(taxDr["tax_0"].ToString() == "" ? 0 : taxDr["tax_0"]);
            spItemVatAmt2.Value = Convert.ToDecimal(taxDr["tax_1"].ToString() == "" ? 0 : taxDr["tax_1"]);
            spItemVatAmt3.Value = Convert.ToDecimal(taxDr["tax_2"].ToString() == "" ? 0 : taxDr["tax_2"]);
            spItemVatAmt4.Value = Convert.ToDecimal(taxDr["tax_3"].ToString() == "" ? 0 : taxDr["tax_3"]);
            // The totals have no empty-value guard, unlike the item amounts, so a null total
            // throws here.
            spSupplyAmt.Value = Convert.ToDecimal(taxDr["supply_price"]);
            spVatAmt.Value = Convert.ToDecimal(taxDr["tax_price"]);
            spTotalAmt.Value = Convert.ToDecimal(taxDr["total_price"]);
            //기타데이터


            bfo_issu_seqno = taxDr["bfo_issu_seqno"].ToString();
            bfo_issu_id = taxDr["bfo_issu_id"].ToString();
            modifyCode = taxDr["MODY_CODE"].ToString();



            // A tax_option_sub of "1" (an amended invoice) turns automatic amount calculation off
            // and titles the form as an amendment. Any other value leaves both as they were.
            boolinRemodify = taxDr["tax_option_sub"].ToString().Equals("1") ? true : false;
            if (boolinRemodify)
            {
                Check_automoney.Checked = false;
                // The search text includes the leading space, so the amendment label replaces it
                // directly; a title without that exact text is left unchanged.
                this.Text = this.Text.Replace(" 세금계산서 발행", "수정세금계산서 발행");
            }

            // The code string is boxed so the combo receives it as its edit value.
            cbeModify.EditValue = (object)modifyCode;


            // The sell object receives the stored search state. Option values are saved 1-based
            // and shifted to 0-based, so "1" becomes 0, and the date strings are parsed with the
            // current culture.
            sell.o_num = office_num;
            sell.d1 = Convert.ToDateTime(taxDr["search_date1"].ToString());
            sell.d2 = Convert.ToDateTime(taxDr["search_date2"].ToString());
            sell.option1 = Convert.ToInt32(taxDr["search_option1"].ToString()) - 1;
            sell.option2 = Convert.ToInt32(taxDr["search_option2"].ToString()) - 1;
            sell.keys = keys;
            sell.type = type;


            // Runs last, using the keys field as it stands when the method is called, since this
            // method never assigns keys.
            dt_buySell = Dbconn.load_buysell_taxout(keys);


        }
        /// <summary>
        /// Resets the form for a new invoice. It zeroes keys and the four address-part fields,
        /// clears one party block chosen by type, and resets amounts, dates, item rows, payment
        /// fields and radio groups.
        /// </summary>
        private void ClearComponents()
        {
            keys = 0;

            txAddress1 = "";
            txAddress2 = "";
            rxAddress1 = "";
            rxAddress2 = "";

            // Only the exact value "1" clears the supplier block; any other value, null included,
            // clears the recipient block, and the other block keeps its contents.
            if (type == "1")
            {
                txtTxRegNum.Text = "";
                txtTxAddress.Text = "";
                txtTxCustName.Text = "";
                txtTxRepName.Text = "";
                txtTxEmail1.Text = "";
                txtTxEmail2.Text = "";
                txtTxBizType.Text = "";
                txtTxBizItem.Text = "";

            }
            else
            {
                txtRxRegNum.Text = "";
                txtRxAddress.Text = "";
                txtRxCustName.Text = "";
                txtRxRepName.Text = "";
                txtRxEmail1.Text = "";
                txtRxEmail2.Text = "";
                txtRxBizType.Text = "";
                txtRxBizItem.Text = "";

            }
            spTotalAmt.Value = 0;
            spSupplyAmt.Value = 0;
            spVatAmt.Value = 0;
            txtMemo.Text = "";


            // Every item row takes the current month and a two-digit day, so day 5 becomes "05".
            dtWriteDate.DateTime = DateTime.Now;
            spMonth1.Value =
            spMonth2.Value =
            spMonth3.Value =
            spMonth4.Value = (decimal)DateTime.Now.Month;

            spDay1.Text =
            spDay2.Text =
            spDay3.Text =
            spDay4.Text = DateTime.Now.Day.ToString().PadLeft(2, '0');

            txtItem1.Text = "";
            txtItem2.Text = "";
            txtItem3.Text = "";
            txtItem4.Text = "";

            spQty1.Value = 0;
            spQty2.Value = 0;
            spQty3.Value = 0;
            spQty4.Value = 0;

            spUnitPrice1.Value = 0;
            spUnitPrice2.Value = 0;
            spUnitPrice3.Value = 0;
            spUnitPrice4.Value = 0;

            spItemSupplyAmt1.Value = 0;
            spItemSupplyAmt2.Value = 0;
            spItemSupplyAmt3.Value = 0;
            spItemSupplyAmt4.Value = 0;

            spItemVatAmt1.Value = 0;
            spItemVatAmt2.Value = 0;
            spItemVatAmt3.Value = 0;
            spItemVatAmt4.Value = 0;

            // The payment fields are blanked as text rather than set to 0.
            spCash.Text =
           spCheck.Text =
           spBill.Text =
           spReceivable.Text = "";

            // Each radio group goes back to its first option.
            rgOtype.SelectedIndex = 0;
            rgTaxType.SelectedIndex = 0;
            rgpay.SelectedIndex = 0;
        }

        #endregion

        #region 계산식

        
        /// <summary>
        /// When the write date changes, each item row whose day is empty or whose item name is
        /// empty takes the new month and a zero-padded day. Rows with both an item and a day keep
        /// their own dates; with a new date of month 3, day 7, an empty row gets 3 and "07".
        /// </summary>
        private void dtWriteDate_DateTimeChanged(object sender, EventArgs e)
        {
            if (spMonth1.Value.ToString() == "")
                spMonth1.Value = (decimal)dtWriteDate.DateTime.Month;

            if (spMonth2.Value.ToString() == "")
                spMonth2.Value = (decimal)dtWriteDate.DateTime.Month;

            if (spMonth3.Value.ToString() == "")
                spMonth3.Value = (decimal)dtWriteDate.DateTime.Month;

            if (spMonth4.Value.ToString() == "")
                spMonth4.Value = (decimal)dtWriteDate.DateTime.Month;

            if (spDay1.Text.ToString() == "" || txtItem1.Text == "")
            {
                spMonth1.Value = (decimal)dtWriteDate.DateTime.Month;
                spDay1.Text = dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0');
            }
            if (spDay2.Text.ToString() == "" || txtItem2.Text == "")
            {
                spMonth2.Value = (decimal)dtWriteDate.DateTime.Month;
                spDay2.Text = dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0');
            }
            if (spDay3.Text.ToString() == "" || txtItem3.Text == "")
            {
                spMonth3.Value = (decimal)dtWriteDate.DateTime.Month;
                spDay3.Text = dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0');
            }
            if (spDay4.Text.ToString() == "" || txtItem4.Text == "")
            {
                spMonth4.Value = (decimal)dtWriteDate.DateTime.Month;
                spDay4.Text = dtWriteDate.DateTime.Day.ToString().PadLeft(2, '0');
            }
        }

        #endregion

        #region 계정설정
        /// <summary>
        /// Fills the supplier block from the first row of the admin table, storing it in the shared
        /// dt field and replacing any earlier table there. When the result is null or has no rows,
        /// nothing changes.
        /// </summary>
        private void eTaxTxSetting()
        {
            dt = Dbconn.Db_load_admin();

            if (dt != null && dt.Rows.Count > 0)
            {
                txtTxCustName.Text = dt.Rows[0]["company_name"].ToString();
                txtTxRepName.Text = dt.Rows[0]["president"].ToString();
                txtTxRegNum.Text = dt.Rows[0]["serial"].ToString();
                txtTxBizType.Text = dt.Rows[0]["cate1"].ToString();
                txtTxBizItem.Text = dt.Rows[0]["cate2"].ToString();
                // An email without '@' goes entirely into Email1, and Email2 keeps its previous
                // text.
                string[] email = dt.Rows[0]["email"].ToString().Split(new char[] { '@' });
                txtTxEmail1.Text = email[0];
                if (email.Length == 2)
                {
                    txtTxEmail2.Text = email[1];
                }
                // Unlike the stored-invoice binding, this join puts a space between the address
                // parts.
                txtTxAddress.Text = dt.Rows[0]["address1"].ToString() + " " 
                    + dt.Rows[0]["address2"].ToString();


            }

        }

        /// <summary>
        /// Mirrors eTaxTxSetting for the recipient block and also overwrites the shared dt field.
        /// </summary>
        private void eTaxRxSetting()
        {
            dt = Dbconn.Db_load_admin();
            if (dt != null && dt.Rows.Count > 0)
            {
                txtRxCustName.Text = dt.Rows[0]["company_name"].ToString();
                txtRxRepName.Text = dt.Rows[0]["president"].ToString();
                txtRxRegNum.Text = dt.Rows[0]["serial"].ToString();
                txtRxBizType.Text = dt.Rows[0]["cate1"].ToString();
                txtRxBizItem.Text = dt.Rows[0]["cate2"].ToString();

                // The email boxes are written only when the email is non-empty with exactly one
                // '@'; otherwise both boxes keep their previous values.
                if (dt.Rows[0]["email"].ToString() != "" &&
                    dt.Rows[0]["email"].ToString().Split(new char[] { '@' }).Length == 2)
                {
                    string[] email = dt.Rows[0]["email"].ToString().Split(new char[] { '@' });
                    txtRxEmail1.Text = email[0];
                    txtRxEmail2.Text = email[1];
                }

                txtRxAddress.Text = dt.Rows[0]["address1"].ToString() + " " + 
                    dt.Rows[0]["address2"].ToString();

            }

        }

        #endregion

        #region 빠른입력
        /// <summary>
        /// Fills the recipient block from the office record for office_num, reading fixed array
        /// positions: 25 name, 4 representative, 6 registration number, 11 and 12 address, 14 and
        /// 15 business type and item, 9 email. An office_num of "0" skips the fill. A non-numeric
        /// office_num or a shorter array goes to the catch, and fields assigned before the failure
        /// keep their new values.
        /// </summary>
        private void quick_fill_office_data_Rx()
        {
            try
            {
                if (office_num != "0")
                {
                    string[] office_dt = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    txtRxCustName.Text = office_dt[25];
                    txtRxRepName.Text = office_dt[4];
                    txtRxRegNum.Text = office_dt[6];

                    txtRxAddress.Text = office_dt[11];
                    txtRxAddress.Text += " ";
                    txtRxAddress.Text += office_dt[12];

                    txtRxBizType.Text = office_dt[14];
                    txtRxBizItem.Text = office_dt[15];
                    string[] email = office_dt[9].Split(new char[] { '@' });
                    // Neither email box is touched unless the address has exactly one '@', which
                    // differs from the supplier version below.
                    if (email.Length == 2)
                    {
                        txtRxEmail1.Text = email[0];
                        txtRxEmail2.Text = email[1];
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is handed to exception and
                // nothing is rethrown.
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Same lookup and array positions as the recipient version, writing to the supplier block,
        /// with failures also passed to exception.
        /// </summary>
        private void quick_fill_office_data_Tx()
        {
            try
            {
                if (office_num != "0")
                {
                    string[] office_dt = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    txtTxCustName.Text = office_dt[25];
                    txtTxRepName.Text = office_dt[4];
                    txtTxRegNum.Text = office_dt[6];

                    txtTxAddress.Text = office_dt[11];
                    txtTxAddress.Text += " ";
                    txtTxAddress.Text += office_dt[12];

                    txtTxBizType.Text = office_dt[14];
                    txtTxBizItem.Text = office_dt[15];
                    string[] email = office_dt[9].Split(new char[] { '@' });
                    // Email1 is always overwritten, even when there is no '@', while Email2
                    // changes only for exactly one '@'.
                    txtTxEmail1.Text = email[0];
                    if (email.Length == 2)
                        txtTxEmail2.Text = email[1];
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        #endregion
    }
}
