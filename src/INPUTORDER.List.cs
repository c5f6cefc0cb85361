/*
 * Keeps the product lines of an entry form in Dt_product and turns them into money totals and
 * database records. List_add and List_update write rows priced as stock_price times unit.
 * tax_calculate splits each amount into supply and tax using the tax-mode combo box and the rate
 * text box. fill_money walks the grid and signs each row by its sub-type and the form's type
 * prefix. It then writes supply, tax, deduction-adjusted and final totals as comma-grouped
 * integers. save_db stores the header and then every product row under the resulting key;
 * form_exit turns true after a save and false after edits in the shown handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
namespace selvalin
{
    public partial class INPUTORDER : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Appends one product line. Unit and price pass through Dbconn.com before being
        /// multiplied, and the product goes to tax_calculate. For example, price 1500 and unit 3
        /// give "4500", which in mode 0 at rate 10 yields supply "4500" and tax "450". The num
        /// column is the row count plus one, so a new row on a three-row table gets 4.
        /// </summary>
        public void List_add(string p_num,string pname,string pstandard,string pdstandard,string type,string unit,string price,string punit,string pcode,string price_type,string memo)
        {
            try
            {
                unit=Dbconn.com(unit,false,"unit");
                price = Dbconn.com(price,false,"price");
                string[] output=tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());
                // A failed row build inside this try is only logged, so the grid is still
                // refocused, rebound and totalled.
                try
                {
                    DataRow dr = Dt_product.NewRow();
                    dr["num"] = Dt_product.Rows.Count + 1;
                    dr["pnum"] = p_num;
                    dr["pname"] = pname;
                    dr["pstandard"] = pstandard;
                    dr["pdstandard"] = pdstandard;
                    dr["sub_type"] = type;
                    dr["unit"] = unit;
                    dr["punit"] = punit;
                    dr["stock_price"] =price;
                    dr["pcode"] = pcode;
                    dr["supply_price"] = output[0];
                    dr["tax_price"] = output[1];
                    dr["price_type"] = price_type;
                    dr["memo"] = memo;
                    Dt_product.Rows.Add(dr);
                }
                catch (Exception ex) { Dbconn.exception(ex.ToString()); }
                // The count check avoids selecting handle -1 when the row build failed on an empty
                // table.
                if (Dt_product.Rows.Count != 0)
                {
                    gviewMain.Focus();
                    gviewMain.SelectRow(Dt_product.Rows.Count - 1);
                }
                gridMain.DataSource = Dt_product;
                // While updating is set, the per-row total refresh is skipped and only form_exit
                // is cleared, so totals stay as they were until fill_money runs.
                if (!updating)
                {
                    fill_money();
                }
                else
                {
                    form_exit = false;
                }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Rewrites row `number` of Dt_product in place, where number is a zero-based index into
        /// Dt_product.Rows, not the num column. Supply and tax are recomputed as in List_add and
        /// num is kept. Unlike List_add, totals are refreshed even while updating. An out-of-range
        /// number throws inside the inner try, is logged, and totals are still recomputed.
        /// </summary>
        public void List_update(string p_num, string pname, string pstandard, string pdstandard, string type, string unit, string price, string punit, int number, string pcode, string price_type,string memo)
        {
            try
            {
                unit = Dbconn.com(unit,false ,"unit");
                price =Dbconn.com( price,false,"price");
                // A non-numeric unit or price throws here, so the row is left unchanged and the
                // outer catch logs it.
                string[]output=tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());
                try
                {
                    DataRow dr = Dt_product.Rows[number];
                    dr["pnum"] = p_num;
                    dr["pname"] = pname;
                    dr["pstandard"] = pstandard;
                    dr["pdstandard"] = pdstandard;
                    dr["sub_type"] = type;
                    dr["unit"] = unit;
                    dr["punit"] = punit;
                    dr["stock_price"] =price;
                    dr["pcode"] = pcode;
                    dr["supply_price"] = output[0];
                    dr["tax_price"] = output[1];
                    dr["price_type"] = price_type;
                    dr["memo"] = memo;
                }
                catch (Exception ex) { Dbconn.exception(ex.ToString()); }
                gridMain.DataSource = Dt_product;
                form_exit = false;
                fill_money();
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Splits a line amount into [supply, tax] strings by the tax mode in Combobox_bamount and
        /// the rate in Textbox_baamount. Index 0 adds tax on top: "4500" at rate 10 gives supply
        /// "4500" (passed through unchanged) and tax 450. Index 1 treats the amount as
        /// tax-inclusive: "4950" gives supply 4950 / 1.1 = 4500, and tax is the remainder 4950 -
        /// 4500 = 450. Index 2 returns the amount as an integer with tax "0".
        /// </summary>
        string[]tax_calculate(string str)
        {
            string[] output = new string[2];
            try
            {
                // Mode 2 zeroes the rate text before it is read, so the zero-tax branch below is
                // taken.
                if (Combobox_bamount.SelectedIndex == 2)Textbox_baamount.Text = "0";
                // check_num accepts only digits, so a rate like "10.5" or "" is rejected and the
                // box is reset to the last accepted baamount value.
                if (check_num(Textbox_baamount.Text))baamount = Convert.ToDouble(Textbox_baamount.Text);
                else Textbox_baamount.Text = baamount.ToString();
                if (Combobox_bamount.SelectedIndex == 0)
                {
                    output[0] = str;
                    output[1] = Dbconn.ConvertInt64((Convert.ToDouble(str) * baamount / 100).ToString()).ToString();
                }
                else if(Combobox_bamount.SelectedIndex==1)
                {
                    output[0] = Dbconn.ConvertInt64((Convert.ToDouble(str) / ((baamount / 100) + 1)).ToString()).ToString();
                    output[1] = Dbconn.ConvertInt64((Convert .ToDouble (str)-Convert.ToDouble(output[0])).ToString()).ToString();
                }
                else if ((Textbox_baamount.Text=="0")||(Combobox_bamount.SelectedIndex==2))
                { 
                    output[0] = Dbconn.ConvertInt64(Convert.ToDouble(str).ToString()).ToString();
                    output[1] = "0";
                }
            }
            catch(Exception ex){Dbconn.exception(ex.ToString());}
            // After an exception the partly filled array is returned once the error is logged.
            return output;
        }
         /// <summary>
         /// Recomputes the form's totals. Each grid row's supply_price and tax_price display text
         /// is stripped of commas with decom, converted to Int64, and added or subtracted by its
         /// sub-type. Product price is supply + tax - Textbox_sale_price, and final price is
         /// product price + Textbox_betc_price. For example, supply 4500, tax 450, deduction 200
         /// and extra 1000 give 4750 and 5750. Each figure is written back through com_clong with
         /// comma grouping.
         /// </summary>
         void fill_money()
        {
            Int64 supply_price = 0,amount=0;
            try {
                Label_product.Text = "( " + Dt_product.Rows.Count + " 품목)";
                for (int i = 0; i < gviewMain.RowCount; i++)
                {
                    // The presentation, sample and albinization sub-types of both sides contribute
                    // nothing; rental and all other sub-types fall to default.
                    switch (Convert_type(Dt_product.Rows[i]["sub_type"].ToString()))
                    {
                        case (int)TYPE.SALE_PRESENTATION: //증정
                            break;
                        case (int)TYPE.SALE_SAMPLE:       //샘플
                            break;
                        case (int)TYPE.SALE_ALBINIZATION: //무상지원
                            break;
                        case (int)TYPE.PURCHASE_PRESENTATION: //증정
                            break;
                        case (int)TYPE.PURCHASE_SAMPLE: //샘플
                            break;
                        case (int)TYPE.PURCHASE_ALBINIZATION: //무상지원
                            break;
                        default:
                            // The first two characters of the form type choose the sign rule. On
                            // "매출" or "견적" forms PURCHASE_RETURN rows are subtracted; on "매입" or
                            // "발주" forms SALE_RETURN rows are subtracted. A type shorter than two
                            // characters throws here once a counted row is reached, and the catch
                            // leaves every total box unchanged.
                            if (type.Substring(0, 2) == "매출" || type.Substring(0, 2) == "견적")
                            {
                                if (Convert_type(Dt_product.Rows[i]["sub_type"].ToString()) == (int)TYPE.PURCHASE_RETURN)
                                {
                                    supply_price = supply_price - Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
                                    amount = amount - Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
                                }
                                else
                                {
                                    supply_price = supply_price + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
                                    amount = amount + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
                                }
                            }
                            else if (type.Substring(0, 2) == "매입" || type.Substring(0, 2) == "발주")
                            {
                                if (Convert_type(Dt_product.Rows[i]["sub_type"].ToString()) == (int)TYPE.SALE_RETURN)
                                {
                                    supply_price = supply_price - Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
                                    amount = amount - Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
                                }
                                else {
                                    supply_price = supply_price + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
                                    amount = amount + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
                                }
                            }
                            else{
                                supply_price = supply_price + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
                                amount = amount + Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
                            }
                            break;
                    }
                }
                Textbox_bsupply_price.Text = com_clong(supply_price.ToString(), true);
                Textbox_amount.Text = com_clong(amount.ToString(), true);
                // An empty deduction box counts as zero; otherwise its text is converted with
                // Dbconn.ConvertInt64 as typed.
                if (Textbox_sale_price.Text == "")
                {
                    Textbox_bproduct_price.Text = com_clong((supply_price + amount).ToString(), true);
                }
                else
                {
                    Textbox_bproduct_price.Text = com_clong(((supply_price + amount) - Dbconn.ConvertInt64(Textbox_sale_price.Text)).ToString(), true);
                }
                // An empty extra-charge box copies the product price. Otherwise the comma-stripped
                // product price and the typed extra amount are summed.
                if (Textbox_betc_price.Text == "")
                {
                    Textbox_bprice.Text = Textbox_bproduct_price.Text;
                }
                else
                {
                    Textbox_bprice.Text = com_clong((Dbconn.ConvertInt64(decom(Textbox_bproduct_price.Text))+ Dbconn.ConvertInt64(Textbox_betc_price.Text)).ToString(), true);
                }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Returns price increased by per percent, converted through Dbconn.ConvertInt64; for
        /// example "10000" and "3" give 10000 + 300 = 10300. If per does not parse, the catch logs
        /// it and price2 stays 0, so the price is returned unchanged.
        /// </summary>
        string input_card_per(string price, string per)
        {
            float price2 = 0;
            try
            {
                price2 = Dbconn.ConvertInt64(price) * (Convert.ToSingle(per) / 100);
            }catch(Exception ex){Dbconn.exception(ex.ToString());}
            return Dbconn.ConvertInt64(Dbconn.ConvertInt64(price) + price2).ToString();
        }
        /// <summary>
        /// Loose numeric test used on the deduction and extra-charge text. Digits always pass, and
        /// each '.' is counted in j; the j &gt; 1 check fires on the third dot, so up to two dots
        /// pass. When the first character is '-', every non-digit character anywhere passes. Empty
        /// text returns true because the loop never runs.
        /// </summary>
        private bool num_check(string str)
        {
            try
            {
                int j = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    if (char.IsNumber(str, i) == false)
                    {
                        if (str.Substring(0, 1) == "-")
                        {
                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (j > 1) return false;
                            j++;
                        }
                        else return false;
                    }
                }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
            return true;
        }
        /// <summary>
        /// Strict test that is true only for non-blank text made entirely of characters
        /// char.IsNumber accepts. Signs, dots and spaces fail, which is why the tax rate must be a
        /// whole number.
        /// </summary>
        private bool check_num(string str)
        {
            try
            {
                if (str.Trim() == "") return false;
                for (int i = 0; i < str.Length; i++)
                {
                    if (char.IsNumber(str, i) == false)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
            return true;
        }
        /// <summary>
        /// Formats str with the decimal places and rounding mode set for prices (p_num, p_pro) or
        /// units (u_num, u_pro). Any other type gives zero places and mode 0. With com true the
        /// integer part gets thousands separators. For example, "1234567" with two places returns
        /// "1,234,567.00" and "12.5" returns "12.50".
        /// </summary>
        public string com(string str, bool com,string type)
        {
            int length = 0;
            int prot = 0;
            if (type == "price") { length = p_num;prot = p_pro; }
            else if (type == "unit") { length = u_num; prot = u_pro; }
            // Rounding mode 3 behaves like mode 1 (Roundup).
            if (prot == 3) prot = 1;
            // Null, empty and "NaN" are formatted as zero, e.g. "0.00" with two places.
            if (str == null || str == "" || str == "NaN") str = "0";
            string[] val = str.Split('.');
            try { 
            if (val.Length == 1)
            {
                if (com)
                {
                    // The regex puts a comma after any digit followed by a multiple of three
                    // digits up to the end, so "-1234" becomes "-1,234". ".".PadRight(length + 1,
                    // '0') builds "." plus length zeros.
                    if (length == 0) return System.Text.RegularExpressions.Regex.Replace(val[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    else return System.Text.RegularExpressions.Regex.Replace(val[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(length + 1, '0');
                }
                else
                {
                    if (length == 0) return val[0];
                    return val[0] + ".".PadRight(length + 1, '0');
                }
            }
            // A fraction no longer than the allowed places is only padded, never rounded.
            if (val[1].Length <= length)
            {
                if (com) return System.Text.RegularExpressions.Regex.Replace(val[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + val[1].PadRight(length, '0');
                return val[0] + "." + val[1].PadRight(length, '0');
            }
            // A longer fraction is reduced to length places. Mode 0 rounds up via Mathup, mode 1
            // rounds half away from zero via Roundup, and mode 2 truncates. For "3.14159" at two
            // places these give "3.15", "3.14" and "3.14". Other mode values leave str as it was.
            if (prot == 0) str = Mathup(str, length);
            else if (prot == 1) str = Roundup(str, length);//반올림
            else if (prot == 2)
            {
                if (length == 0) str = val[0];
                else str = val[0] + "." + val[1].Substring(0, length);
            }
            // Rounding can drop or shorten the fraction; Roundup of "2.999" at two places gives
            // "3". This chain therefore restores exactly length places ("3.00"), or removes the
            // fraction when length is 0.
            if ((str.Split('.').Length == 1) && (length == 0)) ;
            else if ((length == 0) && (str.Split('.').Length > 1)) str = str.Split('.')[0];
            else if ((length > 0) && (str.Split('.').Length > 1))
            {
                if (str.Split('.')[1].Length < length)
                    str = str.Split('.')[0] + "." + str.Split('.')[1].PadRight(length, '0');
            }
            else if ((length > 0) && (str.Split('.').Length == 1)) { str = str + ".".PadRight(length + 1, '0'); }
            // Comma grouping touches only the integer part, so the decimals are never split.
            if (com)
            {
                if (str.Split('.').Length == 1)    return System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    else    return System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",")+"."+ str.Split('.')[1];
            }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
            // Reached with com false or after an exception, in which case str may already be
            // partly rewritten.
            return str;
        }
        /// <summary>
        /// Rounds half away from zero at digits places by scaling the absolute value, adding 0.5,
        /// flooring and restoring the sign. For example, -1.25 at one place gives floor(12.5 + 0.5)
        /// = 13 and returns "-1.3". Input that does not parse is returned unchanged.
        /// </summary>
        string Roundup(string value, int digits)
        {
            try
            {
                Double x = Convert.ToDouble(value);
                int sign = System.Math.Sign(x);
                Double p = System.Math.Pow(10.0, digits);
                Double r1 = System.Math.Floor((System.Math.Abs(x) * p) + 0.5);
                Double r2 = (sign * r1) / p;
                return r2.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Scales like Roundup but adds 0.9 before flooring. A remainder of at least 0.1 in the
        /// last kept place rounds away from zero, and a smaller one is dropped. 2.35 at one place
        /// gives floor(23.5 + 0.9) = 24, "2.4", while 2.305 gives floor(23.05 + 0.9) = 23, "2.3".
        /// Unparseable input is returned unchanged.
        /// </summary>
        string Mathup(string value, int digits)
        {
            try
            {
                Double x = Convert.ToDouble(value);
                int sign = System.Math.Sign(x);
                Double p = System.Math.Pow(10.0, digits);
                Double r1 = System.Math.Floor((System.Math.Abs(x) * p) + 0.9);
                Double r2 = (sign * r1) / p;
                return r2.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Whole-number formatter for totals. With com it rounds half away from zero and adds
        /// commas, so "4500.6" becomes "4,501"; without com it rounds via Mathup and adds none.
        /// Blank text is returned as is.
        /// </summary>
        string com_clong(string aa, bool com) {
            if (aa.Trim() == "") return aa;
            try
            {
                if (com)
                {
                   return  System.Text.RegularExpressions.Regex.Replace(Roundup(aa,0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                }
                else
                {
                    return Mathup(aa, 0);
                }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
            return aa;
        }
        /// <summary>
        /// Removes thousands separators so formatted grid or text-box values can be parsed again; a
        /// null str throws NullReferenceException to the caller.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }
        /// <summary>
        /// Text not in the list maps to SALE. The shared labels (기증, 대여, 샘플, 지원) take the
        /// purchase codes on a purchase order.
        /// </summary>
        public int Convert_type(string str)
        {
            // A form type shorter than two characters throws here; the catch logs it and SALE is
            // returned. buy is true only for types starting with "발주", so "매입" forms get the SALE_
            // codes for the shared labels.
            try {
                bool buy = type.Substring(0, 2) == "발주";
                if (str == "매출") return (int)TYPE.SALE;
                else if (str == "반품출") return (int)TYPE.SALE_RETURN;
                else if (str == "기증") return buy ? (int)TYPE.PURCHASE_PRESENTATION : (int)TYPE.SALE_PRESENTATION;
                else if (str == "대여") return buy ? (int)TYPE.PURCHASE_RENTAL : (int)TYPE.SALE_RENTAL;
                else if (str == "샘플") return buy ? (int)TYPE.PURCHASE_SAMPLE : (int)TYPE.SALE_SAMPLE;
                else if (str == "지원") return buy ? (int)TYPE.PURCHASE_ALBINIZATION : (int)TYPE.SALE_ALBINIZATION;
                else if (str == "매입") return (int)TYPE.PURCHASE;
                else if (str == "반품입") return (int)TYPE.PURCHASE_RETURN;
            }catch(Exception ex){ Dbconn.exception(ex.ToString());}
            return (int)TYPE.SALE;
        }
        /// <summary>
        /// Inverse of Convert_type. SALE_ and PURCHASE_ variants of a shared label give the same
        /// text, so converting a PURCHASE_ code to text and back yields the PURCHASE_ code only on
        /// a "발주" form. Unknown codes give "매출".
        /// </summary>
        public String Convert_type2(int str)
        {
           try {
               if (str == (int)TYPE.SALE) return "매출";
               else if (str == (int)TYPE.SALE_RETURN) return "반품출";
               else if (str == (int)TYPE.SALE_PRESENTATION) return "기증";
               else if (str == (int)TYPE.SALE_RENTAL) return "대여";
               else if (str == (int)TYPE.SALE_SAMPLE) return "샘플";
               else if (str == (int)TYPE.SALE_ALBINIZATION) return "지원";
               else if (str == (int)TYPE.PURCHASE) return "매입";
               else if (str == (int)TYPE.PURCHASE_RETURN) return "반품입";
               else if (str == (int)TYPE.PURCHASE_PRESENTATION) return "기증";
               else if (str == (int)TYPE.PURCHASE_RENTAL) return "대여";
               else if (str == (int)TYPE.PURCHASE_SAMPLE) return "샘플";
               else if (str == (int)TYPE.PURCHASE_ALBINIZATION) return "지원";
            }catch(Exception ex){ Dbconn.exception(ex.ToString()); }
            return "매출";
        }
        /// <summary>
        /// Kind code saved with the header and each product row: 2 for types starting with "견적", 1
        /// otherwise. Strings shorter than two characters throw to the caller.
        /// </summary>
        private int Type_change_int(string str)
        {
            if (str.Substring(0, 2) == "견적") return 2;
            else 
                return 1;
        }
       
        /// <summary>
        /// Enter reuses the click handler; the sender passed on decides whether the typed text
        /// seeds the search.
        /// </summary>
        private void Button_search_office_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Button_search_office_Click(sender, e);
        }
        /// <summary>
        /// Opens MULTISEARCH on "거래처" + type. When the sender's runtime type is named exactly
        /// "Button", the search starts empty; for any other sender it is seeded with
        /// Textbox_office. On OK with a chosen number, the office fields are set and the office's
        /// user is loaded from Dbconn.Db_office_user, whose index 0 becomes user_num and index 1
        /// the name.
        /// </summary>
        private void Button_search_office_Click(object sender, EventArgs e)
        {
            try
            {
                MULTISEARCH form;
                if (sender.GetType().Name == "Button")
                    form = new MULTISEARCH("거래처" + type, "", Dbconn);
                else 
                    form = new MULTISEARCH("거래처" + type, Textbox_office.Text, Dbconn);
                // The previous choice is preselected only when both office fields are non-empty.
                if ((officename != "") && (office_num != ""))
                {
                    form.select_num = office_num;
                    form.selectname = officename;
                }
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    if (form.select_num != "")
                    {
                        officename = form.selectname;
                        office_num = form.select_num;
                        Textbox_office.Text = officename;
                        Textbox_user.Focus();
                        string[] str = Dbconn.Db_office_user(form.select_num);
                        username = str[1];
                        user_num = str[0];

                        Textbox_user.Text = str[1];
                        Button_search_user.Focus();
                        form_exit = false;
                    }
                }
                // Dispose runs only when no exception occurred above.
                form.Dispose();
            }
            catch(Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Uses the same sender rule as the office search. Unlike it, the result is taken whenever
        /// select_num is non-empty, without checking DialogResult, and focus then moves to the
        /// tax-mode combo box.
        /// </summary>
        private void Button_search_user_Click(object sender, EventArgs e)
        {
            try
            {
                MULTISEARCH form;
                if (sender.GetType().Name == "Button") form = new MULTISEARCH("사원", "", Dbconn);
                else form = new MULTISEARCH("사원", Textbox_user.Text, Dbconn);
                form.ShowDialog(this);
                if (form.select_num != "")
                {
                    username = form.selectname;
                    user_num = form.select_num;
                    Textbox_user.Text = username;
                    Combobox_bamount.Focus();
                    form_exit = false;
                }
                form.Dispose();
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Changing the tax mode resets the rate to 10 for the first two modes and 0 otherwise,
        /// discarding any typed rate. It then re-splits every row from stock_price × unit with
        /// tax_calculate.
        /// </summary>
        private void Combobox_bamount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Combobox_bamount.SelectedIndex > 1)
                    Textbox_baamount.Text = "0";
                else
                    Textbox_baamount.Text = "10";
                if ((Dt_product != null) && (Dt_product.Rows.Count != 0))
                {
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow dr = Dt_product.Rows[i];
                        string[] str=tax_calculate((Convert.ToDouble(dr["stock_price"].ToString()) * Convert.ToDouble(dr["unit"].ToString())).ToString());
                        Dt_product.Rows[i]["supply_price"] = str[0];
                        Dt_product.Rows[i]["tax_price"] = str[1];
                        // dr is the same row as Dt_product.Rows[i], so these comma-formatted
                        // values replace the raw ones just written; fill_money and the save code
                        // strip the commas with decom.
                        dr["supply_price"] = com_clong(str[0],true);
                        dr["tax_price"] = com_clong(str[1],true);
                    }
                    // With no rows, totals are not refreshed here.
                    fill_money();
                }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Opens ADDPRODUCT modally in mode 0 with the current office number, keeping the instance
        /// in the Addproduct field.
        /// </summary>
        private void add_product()
        {
            try
            {
                Addproduct = new ADDPRODUCT(this,Dbconn,type,lang,0);
                Addproduct.o_num = office_num;
                
                Addproduct.ShowDialog(this);
                Textbox_sale_price.Focus();
            }
            catch (Exception ex) 
            {
                Dbconn.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Esc closes the form. F1 opens the keyword index of probe.chm in the startup folder,
        /// using one keyword only when type equals "견적서관리" and the other otherwise. Ctrl with O, U,
        /// P, G, T, S or N runs office search, user search, print (only when its link is enabled),
        /// add product, move, save, or save-and-continue, passing this event's sender on.
        /// </summary>
        private void INPUTTRADE_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)  Close();
            else if (e.KeyCode == Keys.F1)
            {
                if (type=="견적서관리")    Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "견적서발행");
                else  Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "발주서발행");
            }
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.O)
                {
                    Button_search_office_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.U)
                {
                    Button_search_user_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.P)
                {
                    if (Linklabel_print.Enabled) Linklabel_print_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.G)
                {
                    add_product();
                    return;
                }
                else if (e.KeyCode == Keys.T)
                {
                    Linklabel_move_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.S)
                {
                    Button_save_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.N)
                {
                    Button_savego_Click(sender, e);
                    return;
                }
            }
        }
        /// <summary>
        /// Filters deduction keystrokes. Digits pass, as do codes 46 ('.', also Keys.Delete), 8
        /// (Keys.Back), 3, 22 and 26 (Ctrl+C, Ctrl+V, Ctrl+Z), 37 ('%', the value of Keys.Left) and
        /// 45 ('-'). Every other key except Enter is swallowed.
        /// </summary>
        private void Textbox_sale_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int key = System.Convert.ToInt32(e.KeyChar);
                if ((key > 47) && (key < 58))
                {
                    e.Handled = false;
                }
                else if ((key == (int)Keys.Delete)  || (key == 46) ||
                   (key == (int)Keys.Back) || (key == 3) || (key == 22) || (key == 26) ||
                   (key == (int)Keys.Left) || (key == 45))
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == '\r')
                {
                    string str = Textbox_sale_price.Text;
                    if (str == "")
                    {
                        Textbox_sale_price.Text = "0";
                        fill_money();
                    }
                    else if ((str.Substring(0, 1) == "-") && (num_check(str.Substring(1))))
                    {
                        fill_money();
                    }
                    else if ((str.Length > 1) && (str.Substring(str.Length - 1, 1) == "%") && (num_check(str.Substring(0, str.Length - 1))))
                    {
                        Int64 price =Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text));
                        Int64 price2;
                        Double per = Convert.ToDouble(str.Substring(0, str.Length - 1));
                        price2 = Dbconn.ConvertInt64(price * (per / 100));
                        Textbox_sale_price.Text = price2.ToString();
                        fill_money();
                    }
                    else if (num_check(str))
                    {
                        Textbox_sale_price.Text = Dbconn.ConvertInt64(Convert.ToDouble(str)).ToString();
                        fill_money();
                    }
                    else
                        Textbox_sale_price.Text = "0";
                    // Moving focus also raises Textbox_sale_price_Leave, which repeats the same
                    // checks on the already normalised text.
                    Textbox_betc_price.Focus();
                }
                else
                {
                    e.Handled = true;
                }
                // Every non-Enter key, including swallowed ones, marks the form as changed.
                if (e.KeyChar != '\r') form_exit = false;
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Enter recalculates totals. num_check returns true for empty text, so the test passes
        /// whatever the box holds. Other keys mark the form as changed.
        /// </summary>
        private void Textbox_betc_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if ((num_check(Textbox_betc_price.Text)) || (Textbox_betc_price.Text != ""))
                {
                    fill_money();
                }
            }
            else
                form_exit = false;
        }
        /// <summary>
        /// Leaving the extra-charge box recalculates totals under the same test as the Enter key.
        /// </summary>
        private void Textbox_betc_price_Leave(object sender, EventArgs e)
        {
            if ((num_check(Textbox_betc_price.Text)) || (Textbox_betc_price.Text != ""))
            {
                fill_money();
            }
        }
        /// <summary>
        /// A date change marks the form as changed and moves focus on to the office field.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            form_exit = false;
            Textbox_office.Focus();
        }
        /// <summary>
        /// Edits the focused line by opening ADDPRODUCT with check set and its data array filled
        /// from the row. data[7] carries the zero-based data-source row index rather than the grid
        /// handle, so grid sorting does not change which row is meant. An empty price_type is sent
        /// as "최종단가". With no focused row it behaves like add_product.
        /// </summary>
        private void fix_product()
        {
            try
            {
                if (gviewMain.FocusedRowHandle >= 0)
                {
                    Addproduct = new ADDPRODUCT(this, Dbconn, type, lang, 0);
                    Addproduct.check = true;
                    Addproduct.o_num = office_num;
                    DataRow dr = Dt_product.Rows[gviewMain.GetFocusedDataSourceRowIndex()];
                    Addproduct.data[0] = dr["pnum"].ToString();
                    Addproduct.data[1] = dr["pname"].ToString();
                    Addproduct.data[2] = dr["pstandard"].ToString();
                    Addproduct.data[3] = dr["pdstandard"].ToString();
                    Addproduct.data[4] = dr["unit"].ToString();
                    Addproduct.data[5] = dr["sub_type"].ToString();
                    Addproduct.data[6] = dr["stock_price"].ToString();
                    Addproduct.data[7] = gviewMain.GetFocusedDataSourceRowIndex().ToString();
                    Addproduct.data[8] = dr["pcode"].ToString();
                    Addproduct.data[9] = dr["punit"].ToString();
                    Addproduct.data[10] = dr["memo"].ToString();
                    if (dr["price_type"].ToString() == "") Addproduct.price_type = "최종단가";
                    else Addproduct.price_type = dr["price_type"].ToString();
                    Addproduct.lang = lang;

                    Addproduct.ShowDialog(this);
                    // check is cleared after the dialog closes, before totals are recomputed.
                    Addproduct.check = false;
                    fill_money();
                }
                else
                {
                    add_product();
                }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Applies the Enter-key normalisation of the deduction when focus leaves the box, then
        /// moves focus to the extra-charge box.
        /// </summary>
        private void Textbox_sale_price_Leave(object sender, EventArgs e)
        {
            try
            {
                string str = Textbox_sale_price.Text;
                if (str == "")
                {
                    Textbox_sale_price.Text = "0";
                    fill_money();
                }
                else if ((str.Substring(0, 1) == "-") && (num_check(str.Substring(1))))
                {
                    fill_money();
                }
                else if ((str.Length > 1) && (str.Substring(str.Length - 1, 1) == "%") && (num_check(str.Substring(0, str.Length - 1))))
                {
                    Int64 price = Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text));
                    Int64 price2;
                    Double per =  Convert.ToDouble(str.Substring(0, str.Length - 1));
                    price2 = Dbconn.ConvertInt64(price * (per / 100));
                    Textbox_sale_price.Text = price2.ToString();
                    fill_money();
                }
                else if (num_check(str))
                {
                    Textbox_sale_price.Text = Dbconn.ConvertInt64(Convert.ToDouble(str)).ToString();
                    fill_money();
                }
                else
                    Textbox_sale_price.Text = "0";
                Textbox_betc_price.Focus();
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// After a Yes answer the row is removed by its data-source index and totals are
        /// recomputed; the remaining rows keep their num values.
        /// </summary>
        private void delete_product()
        {
            try
            {
                if (gviewMain.FocusedRowHandle >= 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("삭제하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Dt_product.Rows.RemoveAt(gviewMain.GetFocusedDataSourceRowIndex());
                        fill_money();
                    }
                }
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// save_db has no try of its own, so a failure is caught here and logged, and the form
        /// stays open without DialogResult being set.
        /// </summary>
        private void Button_save_Click(object sender, EventArgs e)
        {
            try
            {
                save_db();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        private void Button_savego_Click(object sender, EventArgs e)
        {
            // Refreshes the owner's list, which must be a REGISTER_TAX, then clears the form for the
            // next entry.
            save_db();
            // save_db runs before and outside this try, so a save failure propagates out of the
            // handler. A failed owner cast or refresh is only logged, and clean_up still runs.
            try
            {
                ((REGISTER_TAX)Owner).fill_data();
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
            clean_up();
        }
        /// <summary>
        /// Writes the order header, then its product rows. keyindex -1 means the order is not
        /// stored yet, and a header is inserted. Otherwise delete_order_products_part runs and the
        /// header is updated under keyindex. keyindex is then read back from Dbconn before
        /// Buysell_product_input sends the rows. form_exit is set to true last, so it stays false
        /// if an earlier step throws.
        /// </summary>
        private void save_db()
        {
            
                Dbconn.dbConnectionCheck(false);
                Dbconn.keyindex = keyindex;
                if (keyindex == -1) Dbconn.Db_orders_input(db_buysell_array_input());
                else
                {
                    Dbconn.delete_order_products_part();
                    Dbconn.Db_orders_updates(db_buysell_array_input(), keyindex);
                }
                keyindex = Dbconn.keyindex;
                Buysell_product_input();
                form_exit = true;
        }
        /// <summary>
        /// Builds the 18 header fields. Dates use the "u" format cut to ten characters, giving
        /// yyyy-MM-dd, and the tax mode is stored one-based (SelectedIndex + 1). Totals are
        /// stripped of commas, while the deduction and extra charge are stored as their boxes hold
        /// them. An exception leaves later entries null.
        /// </summary>
        private string[] db_buysell_array_input()
        {
            string[] str = new string[18];
            try
            {
                str[0] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                str[1] = office_num;
                str[2] = user_num;
                str[3] = (Combobox_bamount.SelectedIndex + 1).ToString();
                str[4] = decom(Textbox_bsupply_price.Text);
                str[5] = decom(Textbox_amount.Text);
                str[6] = Textbox_sale_price.Text;
                str[7] = decom(Textbox_bproduct_price.Text);
                str[8] = Textbox_betc_price.Text;
                str[9] = Textbox_etcorder.Text;
                str[10] = decom(Textbox_bprice.Text);
                str[11] = Type_change_int(type).ToString();//구분하기 
                str[12] = Datetime_validate.DateTime.ToString("u").Substring(0, 10);
                str[13] = Datetime_enddate.DateTime.ToString("u").Substring(0, 10);
                str[14] = Textbox_title.Text;
                str[15] = Textbox_baamount.Text;
                str[16] = Textbox_order_memo.Text;
                str[17] = Textbox_manager.Text;
            }catch(Exception ex){Dbconn.exception(ex.ToString());}
            return str;
        }
        /// <summary>
        /// Sends each Dt_product row with its zero-based position i after setting Dbconn.keyindex
        /// to the key save_db read back. A failure stops the loop, so later rows are not sent.
        /// </summary>
        private void Buysell_product_input()
        {
            try
            {
                Dbconn.keyindex = keyindex;
                for (int i = 0; i < Dt_product.Rows.Count; i++) Dbconn.Db_orders_product_input(db_buysell_product_input(i ),i);
            }
            catch (Exception ex) { Dbconn.exception(ex.ToString()); }
        }
        /// <summary>
        /// Builds the 15 fields for row i. The unit is written at both index 3 and 7, and the
        /// sub-type label becomes its TYPE code via Convert_type. Supply and tax go through decom
        /// because a tax-mode change leaves them comma-formatted.
        /// </summary>
        private string[] db_buysell_product_input(int i)
        {
            string[] str = new string[15];
            try
            {
                DataRow dr = Dt_product.Rows[i];
                str[0] = dr["pnum"].ToString();
                str[1] = office_num;
                str[2] = user_num;
                str[3] = dr["unit"].ToString();
                str[4] = dr["stock_price"].ToString();
                str[5] = (Combobox_bamount.SelectedIndex + 1).ToString();
                str[6] = Convert_type(dr["sub_type"].ToString()).ToString();
                str[7] = dr["unit"].ToString();
                str[8] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                str[9] = Type_change_int(type).ToString();
                str[10] = Textbox_baamount.Text;
                str[11] = decom(dr["supply_price"].ToString());
                str[12] = decom(dr["tax_price"].ToString());
                str[13] = Dt_product.Rows[i]["price_type"].ToString();
                str[14] = Dt_product.Rows[i]["memo"].ToString();
            }catch(Exception ex){Dbconn.exception(ex.ToString());}
            return str;
        }
    }
}
