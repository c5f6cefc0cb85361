/*
 * Builds the printable data for an order or quote form and drives its printing, and also handles
 * the form's keyboard navigation, its office and employee lookups and its closing. DataSet_input
 * copies the product grid's table, splits long names, pads the rows to 24-line pages and adds a
 * users table and a totals table for Report_Order. print_setting calls DataSet_input after
 * offering to save unsaved edits. form_exit is shared state: most keystrokes clear it, clean_up
 * sets it, and closing and printing read it to decide whether to warn or save. quick_num maps
 * list-box positions to record numbers for whichever office or employee quick search ran last.
 */
using DevExpress.XtraPivotGrid;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace selvalin
{
    public partial class INPUTORDER : DevExpress.XtraEditors.XtraForm
    {
        #region Dataset 생성
        /// <summary>
        /// Returns a DataSet holding the tables users, the product rows and others, in that order.
        /// It works on copies of Dt_product, so the grid's own table keeps its values and
        /// formatting. An exception inside the table-filling try block is logged and not rethrown.
        /// Because all three tables are added only at the end of that block, the DataSet then comes
        /// back with no tables.
        /// </summary>
        public DataSet DataSet_input()
        {
            // An empty office_num becomes 0. A non-numeric one makes Convert.ToInt64 throw here,
            // outside the try block below.
            DB_Orders.ORD_OFFICE_NUM = string.IsNullOrEmpty(office_num) ? 0 : Convert.ToInt64(office_num);

            DB_Orders.ORD_KEYINDEX = keyindex;
            DateTime buy_date = dateTimePicker1.DateTime;
            DB_Orders.ORD_ADATE = buy_date.ToString("yyyy-MM-dd");

            #region 데이터 정리
            DataSet ds = new DataSet("DS_ORDER");            //A5의 모든 데이터가 들어갈 데이터셋
            DataTable dt_user = new DataTable("users");        //사용자 정보가 들어갈 데이터테이블
            DataTable dt_other = new DataTable("others");        //나머지 정보를 계산할 데이터테이블 
            DataTable dt_prod;                                //가운데 다섯 항목이 들어갈 데이터테이블

            // Clone copies only the columns, so dt_prod starts empty and receives rows through
            // ImportRow. dt is a full copy whose names can be rewritten without touching
            // Dt_product.
            dt_prod = Dt_product.Clone();
            DataTable dt = Dt_product.Copy();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The printed name joins the two parts as "name / standard", or keeps the bare
                // name when the standard is empty.
                string name = dt.Rows[i]["pname"].ToString();
                string standard = dt.Rows[i]["pstandard"].ToString();
                if (string.IsNullOrEmpty(standard))
                    dt.Rows[i]["pname"] = name;
                else
                    dt.Rows[i]["pname"] = name + " / " + standard;

                if (dt.Rows[i]["pname"].ToString().Trim() == " / ")
                    dt.Rows[i]["pname"] = "";

                // Only the rows at index 23, 46, 69 and so on are checked for an over-long name.
                if (i > 0 && i % 23 == 0)
                {
                    int cnt = 0;
                    // Counts the characters in Unicode category OtherLetter, which includes Hangul
                    // syllables and CJK ideographs. Latin letters, digits and spaces are not
                    // counted.
                    foreach (var l in dt.Rows[i]["pname"].ToString().ToCharArray())
                    {
                        if (char.GetUnicodeCategory(l) == System.Globalization.UnicodeCategory.OtherLetter)
                            cnt++;
                    }


                    // With more than 25 such characters the row prints as two rows. The first
                    // holds the first 25 characters with the row's quantities and prices; the
                    // second holds the rest, with unit and price cells blank. Example: a
                    // 30-character Hangul name becomes a 25-character row followed by a
                    // 5-character row. The cut is made by character position, not by counted
                    // letters.
                    if (cnt > 25)
                    {
                        var temp = dt.Rows[i]["pname"].ToString();

                        dt.Rows[i]["pname"] = temp.Substring(0, (25));
                        // ImportRow copies the values as they are now, so the edits made next to
                        // the same row object reach only the second imported row.
                        dt_prod.ImportRow(dt.Rows[i]);

                        var row2 = dt.Rows[i];
                        row2["pname"] = temp.Substring(25, temp.Length - 25);
                        row2["unit"] = "";
                        row2["stock_price"] = "";
                        row2["supply_price"] = "";
                        row2["tax_price"] = "";
                        dt_prod.ImportRow(row2);
                    }
                    else
                    {
                        dt_prod.ImportRow(dt.Rows[i]);
                    }
                }
                else
                {
                    dt_prod.ImportRow(dt.Rows[i]);
                }
            }

            // Formats every row of dt_prod for the report, continuation rows included. Only
            // dt_prod is changed.
            foreach (DataRow row in dt_prod.Rows)
            {
                row["unit"] = com(row["unit"].ToString(), true, "unit");
                row["stock_price"] = com(row["stock_price"].ToString(), true, "price");
                row["supply_price"] = com_clong(row["supply_price"].ToString(), true);
                row["tax_price"] = com_clong(row["tax_price"].ToString(), true);
            }

            #endregion
            #region 데이터테이블 채우기
            try
            {
                dt_other.Columns.Add("product_price");
                dt_other.Columns.Add("tax_price");
                dt_other.Columns.Add("total_price");
                dt_other.Columns.Add("total_price_kor");
                dt_other.Columns.Add("adate");
                dt_other.Columns.Add("validate");
                dt_other.Columns.Add("enddate");
                dt_other.Columns.Add("etcorder");
                dt_other.Columns.Add("tran_number");
                dt_other.Columns.Add("type");
                dt_other.Columns.Add("title");
                dt_other.Columns.Add("order_memo");
                dt_other.Columns.Add("manager");

                DataRow row3;

                // A non-zero discount adds one more product row. Its cells are set by position, so
                // this depends on Dt_product's column order: the first two cells get "-1", the
                // third gets the label 할인액 and the ninth gets the negated amount. Example: a
                // discount of 5000 is passed to com_clong as -5000.
                if (Textbox_sale_price.Text != null && Dbconn.ConvertInt64(Textbox_sale_price.Text) != 0)
                {
                    var row5 = dt_prod.NewRow();
                    row5[0] = "-1";
                    row5[1] = "-1";
                    row5[2] = "할인액";
                    row5[8] = com_clong((Dbconn.ConvertInt64(decom(Textbox_sale_price.Text)) * -1).ToString(), true);
                    dt_prod.Rows.Add(row5);
                }

                
                // The totals come from the form's text boxes, not from summing dt_prod. The total
                // is Textbox_bprice, the tax is Textbox_amount and the product price is their
                // difference. Example: a total of 110000 and a tax of 10000 give a product price
                // of 100000. total_price_kor gets transToHan(110000) followed by 원 정.
                row3 = dt_other.NewRow();
                row3["product_price"] = com_clong((Dbconn.ConvertInt64(decom(Textbox_bprice.Text)) - Dbconn.ConvertInt64(decom(Textbox_amount.Text))).ToString(), true);
                row3["tax_price"] = com_clong(Dbconn.ConvertInt64(decom(Textbox_amount.Text)).ToString(), true);
                row3["total_price_kor"] =transToHan(Dbconn.ConvertInt64(decom(Textbox_bprice.Text))) + "원 정";
                row3["total_price"] = com_clong(Dbconn.ConvertInt64(decom(Textbox_bprice.Text)).ToString(), true);

                // The "u" format begins with yyyy-MM-dd, so the first ten characters are the date
                // alone.
                row3["adate"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                string validate = Datetime_validate.DateTime.ToString("u").Substring(0, 10);
                // A picker holding 2001-01-01 or 0001-01-01 prints an empty date; the end date
                // below follows the same rule.
                if (validate == "2001-01-01" || validate == "0001-01-01")
                    validate = string.Empty;
                row3["validate"] = validate;
                string enddate = Datetime_enddate.DateTime.ToString("u").Substring(0, 10);
                if (enddate == "2001-01-01" || enddate == "0001-01-01")
                    enddate = string.Empty;
                row3["enddate"] = enddate;
                row3["etcorder"] = Textbox_etcorder.Text;
                row3["tran_number"] = keyindex;
                // Without chk_invoice, type must have at least two characters. Otherwise Substring
                // throws and the DataSet is returned without tables.
                if (chk_invoice)
                    row3["type"] = "납품";
                else
                    row3["type"] = type.Substring(0, 2);
                row3["title"] = Textbox_title.Text;
                row3["order_memo"] = Textbox_order_memo.Text;
                row3["manager"] = Textbox_manager.Text;
                dt_other.Rows.Add(row3);

                // Only the first row of the member table is used, with its office and cname
                // replaced by what the form shows. An empty result table makes Rows[0] throw, and
                // that is logged.
                dt_user = Dbconn.Crystal_member(office_num, 0, true);
                dt_user.Rows[0]["office"] = Textbox_office.Text;
                dt_user.Rows[0]["cname"] = Textbox_manager.Text;

                // Estimates the printed lines: one per row, plus one more for each row whose name
                // still has more than 25 OtherLetter characters.
                int count = dt_prod.Rows.Count;
                DataTable empty_row;
                empty_row = dt_prod.Clone();
                foreach (DataRow itel in dt_prod.Rows)
                {
                    int cnt = 0;
                    foreach (var l in itel["pname"].ToString().ToCharArray())
                    {
                        if (char.GetUnicodeCategory(l) == System.Globalization.UnicodeCategory.OtherLetter)
                            cnt++;
                    }

                    if (cnt > 25)
                    {
                        count++;
                    }
                }
                // row_count is the number of lines on the last 24-line page. Because a remainder
                // of 24 is always below 24, blank rows are always added. Example: 30 lines give 6,
                // so 18 blank rows are added. Exactly 24 lines give 0, so 24 blank rows are added.
                int row_count = count % 24;
                #region 빈 줄넣기
                if (row_count < 24)
                {
                    for (int i = 0; i < 24 - row_count; i++)
                    {
                        // The blank rows are built on a clone so they carry the same columns.
                        // Merge then brings them into dt_prod after the product and discount rows.
                        var empt = empty_row.NewRow();                        
                        empty_row.Rows.Add(empt);
                    }
                    dt_prod.Merge(empty_row);
                }
                #endregion

                // This add order fixes the table indexes: users is 0, the product rows 1 and
                // others 2.
                ds.Tables.Add(dt_user);
                ds.Tables.Add(dt_prod);
                ds.Tables.Add(dt_other);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return ds;
            #endregion
        }
        #endregion

        /// <summary>
        /// Spells the absolute value of a number in Korean. The digits are cut from the right into
        /// four-digit groups, with list[0] the lowest group. Each group is padded to four digits;
        /// each digit gets 천, 백, 십 or nothing by its place, and a zero digit adds nothing. A
        /// non-zero group also gets 만, 억 or 조. Text is prepended, so the highest group ends up
        /// first. Example: 12345 reads as 일만이천삼백사십오. A leading 1 is spelled out, so 10 gives 일십,
        /// and 0 gives an empty string.
        /// </summary>
        public string transToHan(Int64 num)
        {
            string[] han1 = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
            string[] han2 = { "천", "백", "십", "" };
            // han3 has four entries, so the input must stay below 10^16; a fifth non-zero group
            // would index past the end.
            string[] han3 = { "", "만", "억", "조" };
            if (0 > num)
                num = num * -1;
            String temp = num.ToString();
            ArrayList list = new ArrayList();
            int cnt = 0;

            // When this loop ends, temp is empty, which lets it serve as the output buffer below.
            while (temp.Length > 0)
            {
                int len;

                if (temp.Length > 4)
                {
                    len = 4;
                }
                else
                {
                    len = temp.Length;
                }

                list.Add(temp.Substring(temp.Length - len, len));
                temp = temp.Substring(0, temp.Length - len);

                cnt++;
            }

            for (int i = 0; i < list.Count; ++i)
            {
                string str = (string)(list[i]);

                if (str.Length < 4)
                    str = str.PadLeft(4, '0');

                // An all-zero group adds no group unit. Example: 100000000 has groups 0000, 0000
                // and 0001, so only 억 appears, giving 일억.
                if (int.Parse(str) != 0)
                    temp = han3[i] + temp;

                for (int j = 3; j >= 0; --j)
                {
                    string j_temp = han2[j];

                    if (str.Substring(j, 1) == "0")
                        j_temp = "";

                    temp = han1[int.Parse(str.Substring(j, 1))] + j_temp + temp;
                }
            }

            return temp;
        }

        /// <summary>
        /// Spells a number from left to right. j is the place of the current digit, counted from
        /// the right starting at 1. A digit where (j-1)%4 is 0 ends a group and adds the digit word
        /// plus 만, 억, 조 or 경. Any other 1 adds only 십, 백 or 천, so 1234 gives 천이백삼십사. flag records a
        /// non-zero digit written since the last group unit. 0 gives an empty string.
        /// </summary>
        public static string Number2Hangle(long lngNumber)
        {
            bool flag = false;
            string result = "";
            int i = 0;
            int j = 0;
            string[] unit = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
            string[] block_unit = { "", "십", "백", "천" };
            string[] thousand_unit = { "", "만", "억", "조", "경" };

            string numString = string.Format("{0}", lngNumber);

            result = "";
            flag = false;

            for (i = 0; i < numString.Length; i++)
            {
                j = numString.Length - i;

                if (numString.Substring(i, 1) != "0")
                {
                    flag = true;

                    if ((j - 1) % 4 == 0)	// 천, 만, 억, 조, 경 단위로 끝났을 때..
                    {
                        result = result + unit[int.Parse(numString.Substring(i, 1))] + thousand_unit[(j - 1) / 4];

                        flag = false;

                    }
                    else if (numString.Substring(i, 1) == "1")	// 1이면 앞자리만 표시 (십, 백, 천)
                    {
                        result = result + block_unit[(j - 1) % 4];
                    }
                    else                // 숫자(2~9) + 십 백 만 단위 표시
                    {
                        result = result + unit[int.Parse(numString.Substring(i, 1))] + block_unit[(j - 1) % 4];
                    }
                }
                else
                {
                    // A zero at a group's end adds the group unit only when that group had a
                    // non-zero digit (flag) and the number has at most eight digits. Example: in
                    // 100000 the 1 sets flag, so the zero at j=5 adds 만, giving 십만.
                    if ((j - 1) % 4 == 0 && numString.Length <= 8 && flag)		// 천, 만, 억, 조, 경 단위에서 값이 '0'일 때 만 단위 표시
                    {
                        result = result + thousand_unit[(j - 1) / 4];

                        flag = false;
                    }

                    if ((j % 4 == 0) & flag)	// 천, 만, 억, 조, 경 단위로 0 제외
                    {
                        result = result + thousand_unit[j / 4];

                        flag = false;
                    }
                }
            }

            return result;
        }

        #region Button & Label event
        /// <summary>
        /// Hovering a label hides it; Button_MouseLeave shows it again.
        /// </summary>
        private void label_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Visible = false;
        }

        /// <summary>
        /// Only labels placed directly on the form are restored; labels inside panels or other
        /// containers are not reached by this loop.
        /// </summary>
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    Label lbl = this.Controls[i] as Label;
                    if (lbl != null && lbl.Visible == false)
                        lbl.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the report from DataSet_input, then previews or prints it. When the form has
        /// unsaved edits (form_exit false) or has never been saved (keyindex -1), the user must
        /// agree to save first; answering No prints nothing. Both paths then do the same work.
        /// Errors are logged. Panel_wait is hidden and Main.running cleared afterwards in every
        /// case.
        /// </summary>
        private void print_setting()
        {
            try
            {
                if (!form_exit || keyindex == -1)
                {
                    var dialog_result = MessageBox.Show(type.Substring(0, 2) + "서를 인쇄하기 전에 변경된 내용을 저장해야 합니다. 지금 저장하시겠습니까?", "정보", MessageBoxButtons.YesNo);
                    if (dialog_result == DialogResult.Yes)
                    {
                        // save_db runs first, inside the same outer try. If it throws, no report
                        // is built.
                        save_db();
                        try
                        {
                            show_wait();

                            Report_Order report = new Report_Order(DataSet_input());
                            Print_diagram print;
                            // Quote types print as 견적서, or as 납품서 when chk_invoice is set. Every
                            // other type prints as 발주서.
                            if (type.Substring(0, 2) == "견적")
                            {
                                string name = "견적서";
                                if (chk_invoice)
                                    name = "납품서";
                                print = new Print_diagram(report, name,false);
                            }
                            else
                                print = new Print_diagram(report, "발주서", false);
                            // 미리보기 창의 메일 발송에 넘겨줄 값 (메일 구분: 발주서 1, 명세서 2, 견적서 4)
                            clsSendMail.Chk_send_mail_print_diagram = preview;
                            // These values are set on clsSendMail before the preview opens, for
                            // its mail sending to read.
                            clsSendMail.OFFICE_NUM = DB_Orders.ORD_OFFICE_NUM;
                            clsSendMail.WebID = clsEasyFax.WebID;
                            clsSendMail.SND_GB = type.Substring(0, 2) != "견적" ? 1 : chk_invoice ? 2 : 4;
                            // preview true opens the Print_diagram dialog; false sends the report
                            // straight to the printer.
                            if (preview)
                                print.ShowDialog();
                            else
                                report.Print();
                        }
                        catch (Exception ecp)
                        {
                            Dbconn.exception(ecp.ToString());
                        }
                    }
                }
                else
                {
                    try
                    {
                        show_wait();

                        Report_Order report = new Report_Order(DataSet_input());
                        Print_diagram print;
                        if (type.Substring(0, 2) == "견적")
                        {
                            string name = "견적서";
                            if (chk_invoice)
                                name = "납품서";
                            print = new Print_diagram(report, name, false);
                        }
                        else
                            print = new Print_diagram(report, "발주서", false);
                        clsSendMail.Chk_send_mail_print_diagram = preview;
                        clsSendMail.OFFICE_NUM = DB_Orders.ORD_OFFICE_NUM;
                        clsSendMail.WebID = clsEasyFax.WebID;
                        clsSendMail.SND_GB = type.Substring(0, 2) != "견적" ? 1 : chk_invoice ? 2 : 4;
                        if (preview)
                            print.ShowDialog();
                        else
                            report.Print();
                    }
                    catch (Exception ecp)
                    {
                        Dbconn.exception(ecp.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

            // Runs on every path, including a No answer and logged errors.
            Panel_wait.Visible = false;
            Main.running = false;
        }
        #endregion

        #region keypress event_text box
        /// <summary>
        /// Enter recalculates through fill_money when the test below passes, then moves to the memo
        /// box without marking the form edited. Any other key sets form_exit false, so closing and
        /// printing treat the form as changed.
        /// </summary>
        private void Textbox_betc_price_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')		// Key 눌릴때 마다 ListView update
            {
                // Any non-empty text passes this test, whatever num_check returns.
                if (num_check(Textbox_betc_price.Text) || Textbox_betc_price.Text != "")
                {
                    fill_money();
                }
                this.Textbox_order_memo.Focus();
                return;
            }

            form_exit = false;
        }

        /// <summary>
        /// Runs the same recalculation on leaving the field, without touching form_exit.
        /// </summary>
        private void Textbox_betc_price_Leave_1(object sender, EventArgs e)
        {
            if (num_check(Textbox_betc_price.Text) || Textbox_betc_price.Text != "")
            {
                fill_money();
            }
        }

        /// <summary>
        /// Combobox_bamount index 2 forces the field to 0. A value that check_num accepts becomes
        /// baamount; anything else is overwritten with the previous baamount. Every product row's
        /// supply and tax price is then recomputed from stock_price times unit through
        /// tax_calculate, whose element 0 is the supply price and element 1 the tax. fill_money
        /// then refreshes the totals.
        /// </summary>
        private void Textbox_baamount_Leave(object sender, EventArgs e)
        {
            if (Combobox_bamount.SelectedIndex == 2)
                Textbox_baamount.Text = "0";
            if (check_num(Textbox_baamount.Text))
                baamount = Convert.ToDouble(Textbox_baamount.Text);
            else
                Textbox_baamount.Text = baamount.ToString();

            try
            {
                if (Dt_product.Rows.Count != 0)
                {
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow row = Dt_product.Rows[i];
                        string[] tax_value = tax_calculate((Convert.ToDouble(row["stock_price"].ToString()) * Convert.ToDouble(row["unit"].ToString())).ToString());

                        row["supply_price"] = com_clong(tax_value[0],true);
                        row["tax_price"] = com_clong(tax_value[1],true);
                    }
                    fill_money();
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void INPUTORDER_Load(object sender, EventArgs e)
        {
            Textbox_title.Focus();
        }

        /// <summary>
        /// Enter moves along one keyboard chain: date, office, employee, Combobox_bamount,
        /// Textbox_baamount, title, manager, then add_product. The extra-price, memo, end-date,
        /// validity-date and etcorder boxes lead on to Button_savego. Other keys mark the form as
        /// edited.
        /// </summary>
        private void Textbox_baamount_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Textbox_title.Focus();
                return;
            }
            else
                form_exit = false;
        }

        private void Combobox_bamount_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Textbox_baamount.Focus();
                return;
            }
            else
                form_exit = false;
        }

        private void Datetime_enddate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Datetime_validate.Focus();
                return;
            }

            form_exit = false;
        }

        private void Datetime_validate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_etcorder.Focus();
                return;
            }

            form_exit = false;
        }

        private void Textbox_etcorder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_savego.Focus();
                return;
            }

            form_exit = false;
        }

        private void Textbox_order_memo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Datetime_enddate.Focus();
                return;
            }

            form_exit = false;
        }

        /// <summary>
        /// Enter moves to the office box. This handler leaves form_exit unchanged.
        /// </summary>
        private void dateTimePicker1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Textbox_office.Focus();
                return;
            }
            else if (e.KeyCode != Keys.ProcessKey && e.KeyCode == Keys.F12)		// KeyCode가 안들어옴(Convert 요청중이라..)
            {
                // Instead of handling F12 itself, the handler sends a keyboard window message to
                // the picker's own handle through SendMessage.
                SendMessage(dateTimePicker1.Handle, 0x100, 115, 0x3e0001);
            }
        }

        private void Textbox_title_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Textbox_manager.Focus();
                return;
            }
            else
                form_exit = false;
        }

        private void Textbox_manager_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the manager box ends the header entry by opening add_product.
            if (e.KeyCode == Keys.Return)
            {
                add_product();
                return;
            }
            else
                form_exit = false;
        }
        #endregion

        #region click event
        /// <summary>
        /// Toolbar buttons are told apart by ImageIndex: 2 adds, 1 edits and 3 deletes a product.
        /// Any other button does nothing here.
        /// </summary>
        private void toolBar2_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            if (e.Button.ImageIndex == 2)
            {
                add_product();
            }
            else if (e.Button.ImageIndex == 1)
            {
                fix_product();
            }
            else if (e.Button.ImageIndex == 3)
            {
                delete_product();
            }
        }

        private void Item_product_add_Click(object sender, EventArgs e)
        {
            add_product();
        }

        private void Item_product_fix_Click(object sender, EventArgs e)
        {
            fix_product();
        }

        private void Item_product_del_Click_1(object sender, EventArgs e)
        {
            delete_product();
        }

        private void Listview_DoubleClick(object sender, EventArgs e)
        {
            fix_product();
        }
        #endregion

        #region closing
        /// <summary>
        /// The warning appears only when Dbconn.message is false and the form has edits; any answer
        /// but Yes cancels the close. save_form runs even when the close is cancelled, so the
        /// column layout is written on every close attempt.
        /// </summary>
        private void INPUTORDER_Closing(object sender, FormClosingEventArgs e)
        {
            if (!Dbconn.message && !form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) != DialogResult.Yes)
                    e.Cancel = true;
            }
            save_form();
        }

        /// <summary>
        /// Stores the grid's column widths and visible positions in config.xml in the startup
        /// folder. It uses the form's ds field, not the local DataSet of DataSet_input. It reloads
        /// the whole file and updates only the table named by type, matching rows on item against
        /// each column caption. It then writes the file back with its schema. A missing file or
        /// table throws before the write, so the file stays unchanged and the error is logged.
        /// </summary>
        private void save_form()
        {
            try
            {
                //  그리드뷰 열 넓이, 인덱스 저장
                ds.Clear();
                ds.ReadXml(Application.StartupPath + "\\config.xml");
                foreach (DataRow child in ds.Tables[type].Rows)
                {
                    for (int i = 0; i < gviewMain.Columns.Count; i++)
                    {
                        if (gviewMain.Columns[i].Caption == child["item"].ToString())
                        {
                            child["width"] = gviewMain.Columns[i].Width;
                            child["visible"] = gviewMain.Columns[i].VisibleIndex;
                            break;
                        }
                    }
                }
                ds.WriteXml(Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region Textbox, Listbox event method

        private void Button_search_user_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_baamount.Focus();
            }
        }

        public void diagram_show(string names, string date, string text, string data1)
        {
            Main.diagram_show_link(names, date, text, data1);
        }
        #endregion




        /// <summary>
        /// Resets the form for a new entry. Office and employee are cleared with numbers "0", and
        /// keyindex -1 makes print_setting treat the form as never saved. Money boxes become 0 and
        /// text boxes empty. preview ends true, because the second assignment wins. After
        /// defalut_setting the grid is rebound to Dt_product and printing is disabled. form_exit is
        /// set last, so the reset itself counts as no edit.
        /// </summary>
        private void clean_up()
        {
            username = ""; user_num = "0";
            officename = ""; office_num = "0";

            preview = false; updating = false; keyindex = -1;
            preview = true;

            Textbox_office.Text = "";
            Textbox_user.Text = "";
            Textbox_bsupply_price.Text = "0";
            Textbox_betc_price.Text = "0";
            Textbox_amount.Text = "0";
            Textbox_sale_price.Text = "0";
            Textbox_bproduct_price.Text = "0";
            Textbox_bprice.Text = "0";
            Textbox_title.Text = "";
            Textbox_etcorder.Text = "";
            Textbox_order_memo.Text = "";
            Textbox_manager.Text = "";

            defalut_setting();
            gridMain.DataSource = Dt_product;        //화면 list에 넣기

            Linklabel_print.Enabled = false;
            Textbox_office.Focus();
            form_exit = true;
        }

        /// <summary>
        /// Delete, Enter and Insert on the product list act like the delete, edit and add menu
        /// items.
        /// </summary>
        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Item_product_del_Click_1(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                Item_product_fix_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                Item_product_add_Click(sender, e);
            }
        }

        /// <summary>
        /// quick_num holds record numbers in the same order as the list items, so the selected
        /// index picks the office number. A mouse pick sets office_num only; the Enter path in
        /// Listbox_office_KeyUp also loads the office's main employee.
        /// </summary>
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_office.SelectedItem != null)
            {
                office_num = quick_num[Listbox_office.SelectedIndex].ToString();
                if (Listbox_office.Visible)
                    Listbox_office.Visible = false;
                Textbox_user.Focus();
            }
        }

        /// <summary>
        /// Moving the selection copies the item text into Textbox_office and selects it, so
        /// arrowing through the list shows each name in the box.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                this.Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                this.Textbox_office.SelectAll();
            }
        }

        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter commits the selected office and fills the employee from Db_office_user, whose
            // element 0 is the number and element 1 the name. Up on the first item returns to the
            // text box. With nothing selected, any key closes the list and returns to the box.
            if (Listbox_office.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    office_num = quick_num[Listbox_office.SelectedIndex].ToString();
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    Listbox_office.Visible = false;
                    Textbox_user.Focus();
                    //대표사원 자동 입력
                    var users = Dbconn.Db_office_user(office_num);
                    username = users[1]; user_num = users[0];
                    Textbox_user.Text = users[1];
                    Button_search_user.Focus();
                    form_exit = false;
                }
                else if (e.KeyCode == Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0])
                {
                    Textbox_office.Focus();
                    this.Textbox_office.SelectAll();
                }
            }
            else
            {
                Textbox_office.Focus();
                Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// The list closes when focus leaves for anything but the office box. Textbox_office_Leave
        /// applies the reverse rule, so moving between the two keeps the list open.
        /// </summary>
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            if (!Textbox_office.Focused)
                Listbox_office.Visible = false;
        }

        private void Textbox_office_Leave(object sender, EventArgs e)
        {
            if (!Listbox_office.Focused)
            {
                if (Listbox_office.Visible)
                    Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// Up arrow in the extra-price box recalculates and jumps to Button_save when the field has
        /// text.
        /// </summary>
        private void Textbox_betc_priceKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                {
                    if (num_check(Textbox_betc_price.Text) || Textbox_betc_price.Text != "")
                    {
                        fill_money();
                        Button_save.Focus();
                    }
                }
            }
        }

        private void Textbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            // ProcessKey is skipped so IME composition keystrokes do not start a search.
            if (e.KeyCode == Keys.ProcessKey)
            {
                return;
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up enters the list only when it is already showing. Down focuses the list even
                // when it is hidden.
                if (Listbox_office.Visible)
                {
                    Listbox_office.Focus();
                    if (Listbox_office.Items.Count != 0)
                        Listbox_office.SelectedItem = Listbox_office.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_office.Focus();
                if (Listbox_office.Items.Count != 0)
                    Listbox_office.SelectedItem = Listbox_office.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 opens MULTISEARCH for offices of this type. A Button sender starts with an
                // empty filter; otherwise the typed text is the filter. The current office is
                // preselected when both its name and number are set. Only an OK result with a
                // number replaces the office; it also fills the office's main employee and marks
                // the form edited.
                try
                {
                    MULTISEARCH office_search;
                    if (sender.GetType().Name == "Button")
                        office_search = new MULTISEARCH("거래처" + type, "", Dbconn);
                    else
                        office_search = new MULTISEARCH("거래처" + type, Textbox_office.Text, Dbconn);
                    if (officename != "" && office_num != "")
                    {
                        office_search.select_num = office_num;
                        office_search.selectname = officename;
                    }
                    if (Listbox_office.Visible)
                        Listbox_office.Visible = false;
                    office_search.ShowDialog(this);
                    if (office_search.DialogResult == DialogResult.OK && office_search.select_num != "")
                    {
                        officename = office_search.selectname;
                        office_num = office_search.select_num;
                        Textbox_office.Text = officename;
                        Textbox_user.Focus();
                        //대표사원 자동 입력
                        var users = Dbconn.Db_office_user(office_search.select_num);
                        username = users[1]; user_num = users[0];
                        Textbox_user.Text = users[1];
                        Button_search_user.Focus();
                        form_exit = false;
                    }
                    office_search.Dispose();
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                Textbox_user.Focus();
                return;
            }
            else 
            {
                // Any other key reruns the quick search with the current text and the first two
                // characters of type. quick_num is replaced only when rows come back. The list is
                // shown even when it has no items, and clearing the box hides it.
                try
                {
                    Listbox_office.Items.Clear();
                    if (Textbox_office.Text.Trim() != "")
                    {
                        DataTable dtblUser = Dbconn.quick_search_office(Textbox_office.Text, type.Substring(0, 2), 0);

                        if (dtblUser.Rows.Count != 0)
                        {
                            quick_num = new int[dtblUser.Rows.Count];
                            for (int i = 0; i < dtblUser.Rows.Count; i++)
                            {
                                quick_num[i] = Convert.ToInt32(dtblUser.Rows[i][0].ToString());
                                Listbox_office.Items.Add(dtblUser.Rows[i][1]);
                            }
                        }

                        Listbox_office.Visible = true;
                    }
                    else
                    {
                        if (Listbox_office.Visible)
                            Listbox_office.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Uses the same quick_num as the office list. Its numbers therefore match this list only
        /// when the employee quick search ran last, which typing in Textbox_user does on each key.
        /// A mouse pick sets user_num and moves to the discount box.
        /// </summary>
        private void Listbox_user_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_user.SelectedItem != null)
            {
                user_num = quick_num[Listbox_user.SelectedIndex].ToString();
                if (Listbox_user.Visible)
                    Listbox_user.Visible = false;
                Textbox_sale_price.Focus();
            }
        }

        private void Listbox_user_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_user.SelectedIndex != -1)
            {
                this.Textbox_user.Text = Listbox_user.SelectedItem.ToString();
                this.Textbox_user.SelectAll();
            }
        }
        /// <summary>
        /// Leaving the box with text that differs from the last confirmed username clears the name
        /// and sets user_num to "0", so only a name chosen from a list or a search is kept. The
        /// check is skipped while the list has focus, so moving into the list does not clear the
        /// typed text.
        /// </summary>
        private void Textbox_user_Leave(object sender, EventArgs e)
        {
            if (!Listbox_user.Focused)
            {
                if (Textbox_user.Text != username)
                {
                    Textbox_user.Text = username = "";
                    user_num = "0";
                }
                if (Listbox_user.Visible)
                    Listbox_user.Visible = false;
            }
        }

        private void Textbox_user_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
            {
                return;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (Listbox_user.Visible)
                {
                    Listbox_user.Focus();
                    if (Listbox_user.Items.Count != 0)
                        Listbox_user.SelectedItem = Listbox_user.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_user.Focus();
                if (Listbox_user.Items.Count != 0)
                    Listbox_user.SelectedItem = Listbox_user.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                // The same search dialog for employees. The pick is taken whenever select_num is
                // non-empty, and focus then moves to Combobox_bamount.
                try
                {
                    MULTISEARCH user_search;
                    if (sender.GetType().Name == "Button")
                        user_search = new MULTISEARCH("사원", "", Dbconn);
                    else
                        user_search = new MULTISEARCH("사원", Textbox_user.Text, Dbconn);
                    if (Listbox_user.Visible)
                        Listbox_user.Visible = false;
                    user_search.ShowDialog(this);
                    if (user_search.select_num != "")
                    {
                        username = user_search.selectname;
                        user_num = user_search.select_num;
                        Textbox_user.Text = username;
                        Combobox_bamount.Focus();
                        form_exit = false;
                    }
                    user_search.Dispose();
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter with the first list item selected passes the key to Listbox_user_KeyUp
                // before focus moves on to Combobox_bamount.
                if (Listbox_user.Visible &&
                    Listbox_user.SelectedItems.Count != 0 &&
                   Listbox_user.SelectedIndices[0] == 0)
                {
                    Listbox_user_KeyUp(sender, e);
                }

                Combobox_bamount.Focus();
                return;
            }
            else
            {
                // Other keys rerun the employee quick search and rebuild quick_num and the list
                // the same way as the office box.
                try
                {
                    Listbox_user.Items.Clear();
                    if (Textbox_user.Text.Trim() != "")
                    {
                        DataTable dtblUser = Dbconn.quick_search_user(Textbox_user.Text);
                        if (dtblUser.Rows.Count != 0)
                        {
                            quick_num = new int[dtblUser.Rows.Count];
                            for (int i = 0; i < dtblUser.Rows.Count; i++)
                            {
                                quick_num[i] = Convert.ToInt32(dtblUser.Rows[i][0].ToString());
                                Listbox_user.Items.Add(dtblUser.Rows[i][1]);
                            }
                        }
                        Listbox_user.Visible = true;
                    }
                    else
                    {
                        if (Listbox_user.Visible)
                            Listbox_user.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
        }
    }
}
