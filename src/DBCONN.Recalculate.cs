/*
 * Recalculates and formats inventory cost data against a MySQL database through the shared command
 * Odbccomm, adapter Odbcadapter and table field dt, and also holds lookups, deletes and number
 * formatting helpers. Db_recalcu first normalises stock_price on BuySell_products rows for one
 * product, then hands off to Db_recalcu4 or Db_recalcu3 depending on the stock field. Db_recalcu3
 * walks the rows in date order and keeps a running weighted average in the shared fields
 * last_price and remain_unit, through recalcu_process_nextbuy and recalcu_process_buy. Db_recalcu4
 * instead matches each drawing row against earlier supplying rows first in, first out. Every
 * method that binds @recalc_num must call set_recalc_num first, because the command and its
 * parameters are shared.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using DevExpress.XtraScheduler;
using System.Collections.Generic;
using System.Web;
using System.Diagnostics.Eventing.Reader;
using DataTable = System.Data.DataTable;



namespace selvalin
{
    public partial class DBCONN
    {
        #region basic_tema
        /// <summary>
        /// Returns num, tcode and tname from Tcategory as a new table that is also stored in the
        /// shared dt field, so each call replaces the table the field points to.
        /// </summary>
        public DataTable Db_basic_tema(long number)
        {
            dt = new DataTable("tema");

            try
            {
                // Both -1 and 0 mean no filter and return every row; any other value selects the
                // single row with that num.
                if (number == -1 || number == 0)
                {
                    Odbccomm.CommandText = "select num,tcode,tname from Tcategory order by num";
                }
                else
                {
                    Odbccomm.CommandText = "select num,tcode,tname from Tcategory where num=" + number + " order by num";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // When the query throws, the error goes to exception() and the new table comes back
            // with whatever rows were filled before the failure, often none.
            return dt;
        }
        #endregion

        #region db_basi
        /// <summary>
        /// Lists Item rows with num above 10, turning the numeric itype, iuact and irelative codes
        /// into the text columns itypes, iuacts and relatives, then drops the code columns. Callers
        /// therefore see only labels.
        /// </summary>
        public DataTable Db_basic_inout(string str)
        {
            dt = new DataTable("inout");

            try
            {
                // The command is shared, so parameters left by an earlier call are cleared before
                // @like_value is bound.
                Odbccomm.Parameters.Clear();

                // The value is wrapped in % signs, so "abc" matches any iuname that contains
                // "abc"; when str is empty the parameter is still attached but the query does not
                // use it.
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                if (str == "")
                {
                    // The empty string aliases create writable text columns in the filled table,
                    // and the loop below fills them in.
                    Odbccomm.CommandText = "select num,icode,igname,iuname,'' AS itypes, '' AS iuacts, '' AS relatives, itype,iuact,irelative from Item where num > 10 order by icode,igname,iuname";
                }
                else
                {
                    Odbccomm.CommandText = "select num,icode,igname,iuname,'' AS itypes, '' AS iuacts, '' AS relatives, itype,iuact,irelative from Item where num > 10 and iuname like @like_value order by icode,igname,iuname";
                }

                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

                // Every comparison uses ToString, so a DBNull code becomes "" and falls into the
                // final else branch of each chain.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //--출금여부
                    if (dt.Rows[i]["itype"].ToString() == "1")
                    {
                        // Only itype "1" gets this label; every other value, including null, gets
                        // the other label.
                        dt.Rows[i]["itypes"] = "출금";
                    }
                    else
                    {
                        dt.Rows[i]["itypes"] = "입금";
                    }

                    //--상계작업여부
                    if (dt.Rows[i]["iuact"].ToString() == "1")
                    {
                        dt.Rows[i]["iuacts"] = "비용발생";
                    }
                    else if (dt.Rows[i]["iuact"].ToString() ==  "2")
                    {
                        dt.Rows[i]["iuacts"] = "채권증가";
                    }
                    else if (dt.Rows[i]["iuact"].ToString() == "3")
                    {
                        dt.Rows[i]["iuacts"] = "채권감소";
                    }
                    else if (dt.Rows[i]["iuact"].ToString() == "4")
                    {
                        dt.Rows[i]["iuacts"] = "채무증가";
                    }
                    else if (dt.Rows[i]["iuact"].ToString() == "5")
                    {
                        dt.Rows[i]["iuacts"] = "채무감소";
                    }
                    else if (dt.Rows[i]["iuact"].ToString() == "6")
                    {
                        dt.Rows[i]["iuacts"] = "처리안함";
                    }
                    else if (dt.Rows[i]["iuact"].ToString() == "7")
                    {
                        dt.Rows[i]["iuacts"] = "수익발생";
                    }
                    else
                    {
                        // Codes outside "1" to "7" leave iuacts empty.
                        dt.Rows[i]["iuacts"] = "";
                    }

                    //--종속성
                    if (dt.Rows[i]["irelative"].ToString() == "2")
                    {
                        dt.Rows[i]["relatives"] = "거래처";
                    }
                    else if (dt.Rows[i]["irelative"].ToString() == "3")
                    {
                        dt.Rows[i]["relatives"] = "사원";
                    }
                    else if (dt.Rows[i]["irelative"].ToString() == "4")
                    {
                        dt.Rows[i]["relatives"] = "신용카드";
                    }
                    else if (dt.Rows[i]["irelative"].ToString() == "5")
                    {
                        dt.Rows[i]["relatives"] = "어음";
                    }
                    else
                    {
                        // Any irelative other than "2" to "5", null included, gets this fallback
                        // label.
                        dt.Rows[i]["relatives"] = "없음";
                    }
                }

                // The code columns are removed only after the loop, because the loop reads them.
                dt.Columns.Remove("irelative");
                dt.Columns.Remove("iuact");
                dt.Columns.Remove("itype");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion
        
        /// <summary>
        /// Deletes one record and its dependent rows. The type label is checked first and name only
        /// after it, so a matching type wins even when name is something else.
        /// </summary>
        public void Db_basic_delete(string name, int num, string type)
        {
            try
            {
                // For these two labels num is used as the keyindex and removes rows from both
                // Orders and Orders_products.
                if (type == "발주서관리" || type == "견적서관리")
                {
                    Odbccomm.CommandText = "delete from Orders where keyindex=" + num;
                    // Each delete runs as its own statement, so an exception on a later one leaves
                    // the earlier deletes in place and sends the error to exception().
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = "delete from Orders_products where keyindex=" + num;
                    Odbccomm.ExecuteNonQuery();
                }
                else if(type == "분류등록")
                {
                    // Deleting a Category row also removes its Margin_cate links by cate_num; the
                    // Tcategory branch below does the same for Margin_tcate.
                    Odbccomm.CommandText = "delete from Category where num=" + num;
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = "delete from Margin_cate where cate_num=" + num;
                    Odbccomm.ExecuteNonQuery();
                }
                else if (type == "테마등록")
                {
                    Odbccomm.CommandText = "delete from Tcategory where num=" + num;
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = "delete from Margin_tcate where tcate_num=" + num;
                    Odbccomm.ExecuteNonQuery();
                }
                else if (type == "마진율그룹정보")
                {
                    // The Margin_cate and Margin_tcate rows that point at the group by mg_num are
                    // deleted before the Margin_group row itself.
                    Odbccomm.CommandText = "delete from Margin_cate where mg_num=" + num;
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = "delete from Margin_tcate where mg_num=" + num;
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = "delete from Margin_group where num=" + num;
                    Odbccomm.ExecuteNonQuery();
                }
                else if (name == "Office")
                {
                    // For the Office table the BuySell rows with that o_num and atype 91 or 92 are
                    // also deleted.
                    Odbccomm.CommandText = "delete from " + name + " where num=" + num;
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = string.Format("delete from BuySell where o_num={0} AND atype in (91,92)",num);
                    Odbccomm.ExecuteNonQuery();
                }
                else
                {
                    // In the default case name is used directly as the table name and num as the
                    // key.
                    Odbccomm.CommandText = "delete from " + name + " where num=" + num;
                    Odbccomm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        #region 천단위표시 com
        /// <summary>
        /// Formats a numeric string with the decimal places and rounding mode of the chosen kind.
        /// "price" takes p_num and p_pro, "unit" takes u_num and u_pro, and any other type leaves 0
        /// places with mode 0. When com is true the integer part gets comma thousands separators.
        /// </summary>
        public string com(string str, bool com, string type)
        {
            int point = 0;
            int value = 0;

            if (type == "price")
            {
                point = p_num;
                value = p_pro;
            }
            else if (type == "unit")
            {
                point = u_num;
                value = u_pro;
            }

            // Mode 3 is handled exactly like mode 1, which rounds half away from zero.
            if (value == 3)
            {
                value = 1;
            }

            // Null, empty and "NaN" inputs are formatted as zero, so with 2 places they come back
            // as "0.00".
            if (str == null || str == "" || str == "NaN")
            {
                str = "0";
            }

            // Only the first two parts are used, which assumes at most one '.' in the input.
            string[] arrData = str.Split(new char[] { '.' });

            try
            {
                //소수점이 존재하지 않을 때
                if (arrData.Length == 1)
                {
                    if (com == true)
                    {
                        if (point == 0)
                        {
                            // The lookbehind and lookahead put a comma before each group of three
                            // digits counted from the end, so "1234567" becomes "1,234,567" and
                            // "-1234" becomes "-1,234".
                            return System.Text.RegularExpressions.Regex.Replace(arrData[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        }
                        else
                        {
                            // PadRight builds a dot followed by point zeros, so "1234" with 2
                            // places becomes "1,234.00".
                            return System.Text.RegularExpressions.Regex.Replace(arrData[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(point + 1, '0');
                        }
                    }
                    else
                    {
                        if (point == 0)
                        {
                            return arrData[0];
                        }
                        else
                        {
                            return arrData[0] + ".".PadRight(point + 1, '0');
                        }
                    }
                }

                //소수점 이하가 있을 경우
                else
                {
                    //입력된 소수점이 표시할 소수점보다 작을때
                    if (arrData[1].Length <= point)
                    {
                        // When the input has no more decimals than needed it is only padded, so
                        // "12.5" with 2 places becomes "12.50" and nothing is rounded.
                        if (com == true)
                        {
                            return System.Text.RegularExpressions.Regex.Replace(arrData[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + arrData[1].PadRight(point, '0');
                        }
                        else
                        {
                            return arrData[0] + "." + arrData[1].PadRight(point, '0');
                        }
                    }
                    //입력된 소수점이 표시할 소수점보다 클때
                    else
                    {
                        //setting확인한 소숫점처리
                        if (value == 0)
                        {
                            // Mode 0 uses Mathup, which rounds up only when the part beyond the
                            // kept digits is at least 0.1 of the last kept unit.
                            str = Mathup(str, point);
                        }
                        else if (value == 1)
                        {
                            // Mode 1 uses Roundup, so "1234.5678" with 2 places becomes "1234.57".
                            str = Roundup(str, point);
                        }
                        else if (value == 2)
                        {
                            // Mode 2 truncates the text, so "3.789" becomes "3.7" with 1 place and
                            // "3" with 0 places. Any other mode keeps str unchanged.
                            if (point == 0)
                            {
                                str = arrData[0];
                            }
                            else
                            {
                                str = arrData[0] + "." + arrData[1].Substring(0, point);
                            }
                        }

                        //올림한 후 형변환
                        if (str.Split(new char[] { '.' }).Length != 1 || point != 0)
                        {
                            // The rounded text is normalised again, because double.ToString drops
                            // trailing zeros. For example "1.999" rounds to "2", and the branch
                            // below turns it into "2.00" for 2 places.
                            if (point == 0 && str.Split(new char[] { '.' }).Length > 1)
                            {
                                str = str.Split(new char[] { '.' })[0];
                            }
                            else if (point > 0 && str.Split(new char[] { '.' }).Length > 1)
                            {
                                if (str.Split(new char[] { '.' })[1].Length < point)
                                {
                                    str = str.Split(new char[] { '.' })[0] + "." + str.Split(new char[] { '.' })[1].PadRight(point, '0');
                                }
                            }
                            else if(point > 0 && str.Split(new char[] { '.' }).Length == 1)
                            {
                                str = str + ".".PadRight(point + 1, '0');
                            }
                        }

                        // When com is false there is no return here, and execution reaches the
                        // final return str without separators.
                        if (com == true)
                        {
                            if (str.Split(new char[] { '.' }).Length == 1)
                            {
                                return System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            }
                            else
                            {
                                return System.Text.RegularExpressions.Regex.Replace(str.Split(new char[] { '.' })[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split(new char[] { '.' })[1];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // The unchanged or partly processed str is also what comes back after an exception has
            // been reported.
            return str;
        }

        /// <summary>
        /// Rounds half away from zero by scaling with 10 to the power of digits, flooring the
        /// absolute value plus 0.5, then restoring the sign. For example -1.25 with 1 digit gives
        /// 12.5 + 0.5 = 13, so the result is -1.3.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double val = Convert.ToDouble(value);
                int sig = Math.Sign(val);
                double pow = Math.Pow(10, digits);
                double result = Math.Floor(Math.Abs(val) * pow + 0.5);
                double result1 = (sig * result) / pow;
                return result1.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Same scaling as Roundup, but adds 0.9 before flooring. With 2 digits, 1.234 gives 123.4
        /// + 0.9 = 124.3, which becomes 1.24, while 1.2305 gives 123.95, which becomes 1.23.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double val = Convert.ToDouble(value);
                int sig = Math.Sign(val);
                double pow = Math.Pow(10, digits);
                double result = Math.Floor(Math.Abs(val) * pow + 0.9);
                double result1 = (sig * result) / pow;
                return result1.ToString(); ;
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Rounds the text to a whole number through Roundup and adds thousands separators when com
        /// is true. For example "1234.5" becomes "1,235".
        /// </summary>
        public string com_clong(string aa, bool com)
        {
            // aa must not be null, because Trim is called before the try block; blank text is
            // returned unchanged.
            if (aa.Trim() == "")
            {
                return aa;
            }

            try
            {
                if (com == true)
                {
                    return System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                }
                else
                {
                    return Roundup(aa, 0);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return aa;
        }
        #endregion

        #region 천단위제거 decom
        /// <summary>
        /// Removes every comma, which undoes the separators added by com and com_clong before the
        /// text is parsed.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }
        #endregion

        private void set_recalc_num(string value)
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@recalc_num", value);
        }

        #region 재고 재계산
        /// <summary>
        /// Recomputes stock_price for one product's rows before the cost walk, because the walk
        /// reads these prices. It then returns the result of Db_recalcu4 when stock is 1, or of
        /// Db_recalcu3 otherwise.
        /// </summary>
        public long Db_recalcu(string _num1, string value_stock)
        {
            set_recalc_num(_num1);

            if (bool_tax_add)
            {
                // With tax added, amount_option 1 rows get the tax put on top: unit_price 1000 and
                // amount 10 give 1000 + 100 = 1100; other rows keep unit_price.
                Odbccomm.CommandText = "update BuySell_products set stock_price=IF(amount_option=1,unit_price+(unit_price*amount/100),unit_price) where (sub_type in (2,7,10) OR atype in (7,93)) AND p_num=@recalc_num";
                Odbccomm.ExecuteNonQuery();
            }
            else
            {
                // Without tax added, amount_option 2 rows have the tax taken out: unit_price 1100
                // and amount 10 give 1100 / 1.1 = 1000.
                Odbccomm.CommandText = "update BuySell_products set stock_price=IF(amount_option=2,unit_price/(amount/100+1),unit_price) where (sub_type in (2,7,10) OR atype in (7,93)) AND p_num=@recalc_num";
                Odbccomm.ExecuteNonQuery();
            }

            // This runs after the tax update, so rows with sub_type 9, 11 or 12 always end with a
            // zero price whatever the branch above set.
            Odbccomm.CommandText = "update BuySell_products set stock_price=0 where sub_type in (9,11,12) AND p_num=@recalc_num";
            Odbccomm.ExecuteNonQuery();
            if (stock == 1)
            {
                return Db_recalcu4(_num1, value_stock);
            }
            return Db_recalcu3(_num1, value_stock);
        }
        #endregion

        #region recalcu_list
        /// <summary>
        /// Loads Products rows for recalculation and stores the result in the shared dt. Both
        /// arguments empty gives every product, equal non-empty arguments give one product by num,
        /// and anything else gives the pcode range between the two products' codes.
        /// </summary>
        public DataTable recalcu_list(string _num1, string _num2)
        {
            dt = new DataTable("data");

            string sql_where = "";

            sql_where = "select num,pname,pstock_price,box from Products ";

            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@num1", _num1);
            Odbccomm.Parameters.AddWithValue("@num2", _num2);

            // An empty _num1 with a non-empty _num2, or the reverse, also reaches the range
            // branch, where the empty side resolves to an empty pcode.
            if (_num1 != "" || _num2 != "")
            {
                if (_num1 == _num2 && _num1 != "")
                {
                    sql_where = sql_where + "where num=@num1 ";
                }
                else
                {
                    Odbccomm.CommandText = "select pcode from Products where num=@num1";

                    try
                    {
                        // When no product has that num, ExecuteScalar returns null and ToString
                        // throws; the catch turns that into an empty code.
                        _num1 = Odbccomm.ExecuteScalar().ToString();
                    }
                    catch
                    {
                        _num1 = "";
                    }

                    Odbccomm.CommandText = "select pcode from Products where num=@num2";

                    try
                    {
                        _num2 = Odbccomm.ExecuteScalar().ToString();
                    }
                    catch
                    {
                        _num2 = "";
                    }

                    // @num1 and @num2 stay attached next to the pcode parameters, which the final
                    // query ignores.
                    Odbccomm.Parameters.AddWithValue("@pcode1", _num1);
                    Odbccomm.Parameters.AddWithValue("@pcode2", _num2);
                    sql_where = sql_where + "where pcode between @pcode1 and @pcode2 ";
                }
            }

            // The leading space keeps the clause apart when no where clause was added.
            sql_where += " order by box,pcode,pname,pstandard,pdstandard";

            Odbccomm.CommandText = sql_where;
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dt);

            return dt;
        }

        /// <summary>
        /// Draws sell_unit from the rows with atype 2 or 6, starting at start_row, against the
        /// pooled quantity in remain_unit, and writes what is left into each row's remains. It
        /// returns the row index where the draw finished, which the caller passes back in as the
        /// next start.
        /// </summary>
        private int recalcu_process_buy(double sell_unit, int start_row)
        {
            for (int i = start_row; i < dt.Rows.Count; i++)
            {
                try
                {
                    if (dt.Rows[i]["atype"].ToString() == "2" || dt.Rows[i]["atype"].ToString() == "6")
                    {
                        // A sale smaller than or equal to the pool settles on this row and returns
                        // its index; a larger sale zeroes remains here and carries the rest to
                        // later rows.
                        if (remain_unit > 0)
                        {
                            if (sell_unit == 0)
                            {
                                break;
                            }
                            else if (remain_unit > sell_unit)
                            {
                                dt.Rows[i]["remains"] = remain_unit - sell_unit;
                                return i;
                            }
                            else if (remain_unit == sell_unit)
                            {
                                dt.Rows[i]["remains"] = 0;
                                return i;
                            }
                            else if (remain_unit < sell_unit)
                            {
                                sell_unit = sell_unit - remain_unit;
                                dt.Rows[i]["remains"] = 0;
                                start_row = i;
                            }
                        }
                        else
                        {
                            start_row = i;
                        }
                    }
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                start_row = dt.Rows.Count;
            }
            if (sell_unit > 0)
            {
                dt.Rows[start_row]["remains"] = (Convert.ToDouble(dt.Rows[start_row]["unit"])) - sell_unit;
            }

            return (start_row);
        }

        /// <summary>
        /// Merges the next same-date group of supplying rows (atype 1, 7, 93 or 99) that still have
        /// positive remains into the running weighted average. Rows it merges are marked "pass" so
        /// later calls skip them, and it returns the index of the last row it handled.
        /// </summary>
        private int recalcu_process_nextbuy(int start_row)
        {
            double total_price = 0, remain_unit_price = 0;
            string fdate = "";
            bool bool_fdate = true;

            // With start_row on the last row there is nothing left to merge, so it returns
            // immediately.
            if ((dt.Rows.Count) == (start_row + 1)) return (start_row);//데이터 로우가 하나일경우 여기서 종료(만약 start_row가 1이면 넘어감){
            for (int i = start_row; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["process"].ToString() != "pass")
                {
                    //입고거래의 해당하는 값들을 뺌.
                    if (dt.Rows[i]["atype"].ToString() == "1" || dt.Rows[i]["atype"].ToString() == "7" || dt.Rows[i]["atype"].ToString() == "93" || dt.Rows[i]["atype"].ToString() == "99")
                    {
                        if (Convert.ToDouble(dt.Rows[i]["remains"].ToString()) > 0)
                        {
                            // The date of the first qualifying row fixes which date this call
                            // merges.
                            if (bool_fdate) { fdate = dt.Rows[i]["bsdate"].ToString(); bool_fdate = false; }
                            if (fdate == dt.Rows[i]["bsdate"].ToString())
                            {
                                try
                                {
                                    dt.Rows[i]["process"] = "pass";
                                    remain_unit_price = 0;
                                    total_price = 0;
                                    // The row's value and quantity are added to the pool. With
                                    // last_price 100, remain_unit 10 and a row of 5 at 130, the
                                    // total is 650 + 1000 = 1650 over 15 units, so last_price
                                    // becomes 110 and remain_unit becomes 15.
                                    remain_unit_price = Convert.ToDouble(dt.Rows[i]["remains"].ToString()) * Convert.ToDouble(dt.Rows[i]["stock_price"].ToString());
                                    total_price = Convert.ToDouble(dt.Rows[i]["remains"].ToString());
                                    remain_unit_price = remain_unit_price + (last_price * remain_unit);
                                    total_price = total_price + remain_unit;
                                    last_price = remain_unit_price / total_price;
                                    remain_unit = total_price;
                                    start_row = i;
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                                continue;
                            }
                            else
                            {
                                // A qualifying row on a later date ends the call without marking
                                // it, so the next call starts a new date group from there.
                                return start_row;
                            }
                        }
                    }
                }
                start_row = i;
            }
            return start_row;
        }

        /// <summary>
        /// Moving-average recalculation for one product. It walks BuySell_products in date order,
        /// pools supplying rows into last_price and remain_unit, and gives each other row the
        /// average that holds when it is reached. It then writes back only the rows whose price or
        /// remains changed and returns how many were written.
        /// </summary>
        public long Db_recalcu3(string _num1, string value_stock)
        {
            int j = 0, k = 0, count2 = 0, count3 = 0, count4 = 0;
            double sell_unit = 0;
            // The shared average and pool are reset here, because the helper methods read and
            // update them across the walk.
            last_price = 0;
            remain_unit = 0;

            try
            {
                dt = new DataTable("recalcu");

                set_recalc_num(_num1);
                // stocks and units keep the original stock_price and remain_unit so changes can be
                // detected later, and rows with sub_type 2 or 8 have their unit negated into
                // remains.
                Odbccomm.CommandText = "select num,stock_price,stock_price as stocks,atype,IF((sub_type in (2,8)),unit*-1,unit) AS remains,remain_unit AS units,bsdate from BuySell_products where p_num=@recalc_num order by bsdate,keyindex,num";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                // The process column starts empty; recalcu_process_nextbuy sets it to "pass" on
                // rows it has merged.
                dt.Columns.Add("process");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["atype"].ToString() == "1" || dt.Rows[i]["atype"].ToString() == "7" || dt.Rows[i]["atype"].ToString() == "93" || dt.Rows[i]["atype"].ToString () == "99")
                    {
                        count4++;
                    }
                    else
                    {
                        count2++;
                    }
                }

                // count4 counts supplying rows and count2 counts all others. With no supplying
                // rows there is nothing to average, so the loop below is skipped.
                if (count4 == 0)//매출,매입이 모두 없을 경우
                {
                    try
                    {
                        if (count2 == 0)//매출,매입,재고조정이 모두 없을경우 끝
                        {
                            MessageBox.Show("매출매입이 모두 없으므로 그냥 끝");
                            return 0;
                        }
                        else//매출매입이 없더라도 재고조정이 하나라도 있으면
                        {
                            Odbccomm.CommandText = "select stock_price from Products where num=@recalc_num";
                            last_price = Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                            // Without any supplying rows, every atype 2 or 6 row takes the
                            // product's own stock_price, and the number of rows the update touched
                            // is returned.
                            Odbccomm.CommandText = "update BuySell_products set stock_price=" + last_price + " where atype in (2,6) and p_num=@recalc_num";
                            return (ConvertInt64(Odbccomm.ExecuteNonQuery()));
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                        return 0;
                    }
                }

                for (int i = 0; i < dt.Rows.Count; i++)//루프
                {
                    DataRow var = dt.Rows[i];
                    if (var["atype"].ToString() == "1" || var["atype"].ToString() == "7" || var["atype"].ToString() == "93" || var["atype"].ToString() == "99")//품의일 경우 데이터에서 값을 뺌
                    {
                        // Supplying rows not yet merged are pulled into the pool in date order.
                        if (var["process"].ToString() != "pass") recalcu_process_nextbuy(j);
                    }
                    else
                    {
                        sell_unit = Convert.ToDouble(dt.Rows[i]["remains"].ToString());
                        // Before a drawing row is costed, further date groups are merged until the
                        // pool covers its quantity or the rows run out.
                        while (remain_unit < sell_unit)
                        {
                            j = recalcu_process_nextbuy(j);

                            // Reaching the last row ends the merging, even if the pool is still
                            // smaller than the quantity drawn.
                            if ((j + 1) == dt.Rows.Count)//원래 dt.Rows.Count에 -1을 하면 맞는 값
                            {
                                break;
                            }
                        }
                        // The draw is taken from the pool, and the row is priced at the average in
                        // force at this point in the walk.
                        k = recalcu_process_buy(sell_unit, k);
                        dt.Rows[i]["stock_price"] = last_price;
                    }
                }

                double tot_remain = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Old and new values are compared as strings, so a change in number formatting
                    // alone also counts as a change and triggers an update.
                    if (dt.Rows[i]["stocks"].ToString() != dt.Rows[i]["stock_price"].ToString() || dt.Rows[i]["remains"].ToString() != dt.Rows[i]["units"].ToString())
                    {
                        try
                        {
                            Odbccomm.CommandText = "update BuySell_products set stock_price=" + dt.Rows[i]["stock_price"].ToString() + ", remain_unit=" + dt.Rows[i]["remains"].ToString() + " where num=" + dt.Rows[i]["num"].ToString();
                            Odbccomm.ExecuteNonQuery();
                            count3++;
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    tot_remain += Convert.ToDouble(dt.Rows[i]["remains"].ToString());
                }
                set_recalc_num(_num1);
                // The final average becomes the product's last_price.
                Odbccomm.CommandText = "update Products set last_price=" + last_price + " where num=@recalc_num";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // count3 counts only the row updates that succeeded; an early exception returns the
            // count reached so far.
            return count3;
        }
        #endregion

        #region db_clean_93
        /// <summary>
        /// Removes the product's atype 93 rows whose unit is 0.
        /// </summary>
        public void db_clean_93(string _num)
        {
            set_recalc_num(_num);
            Odbccomm.CommandText = "delete from BuySell_products where p_num=@recalc_num and atype=93 and unit=0";
            Odbccomm.ExecuteNonQuery();
        }

        #endregion

        #region bom 재계산
        /// <summary>
        /// Sets the unit cost of each atype 7 row of the product from the atype 6 rows that share
        /// its list_num and keyindex.
        /// </summary>
        public void Db_recalcu_bom(string _num1)
        {
            double stock_price = 0;
            DataTable dataTable = new DataTable("bom");

            set_recalc_num(_num1);
            Odbccomm.CommandText = "select num,keyindex,list_num,unit from BuySell_products where atype=7 and p_num=@recalc_num";
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dataTable);

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                try
                {
                    // The cost is the total stock_price times unit of those rows divided by this
                    // row's unit. For example components of 2 at 500 and 4 at 250 total 2000, and
                    // a unit of 10 gives 200.
                    Odbccomm.CommandText = "select sum(stock_price*unit) from BuySell_products where atype=6 and list_num=" + dataRow["list_num"].ToString() + " and keyindex=" + dataRow["keyindex"].ToString();
                    stock_price = Convert.ToDouble(Odbccomm.ExecuteScalar().ToString()) / Convert.ToDouble(dataRow["unit"].ToString());
                    Odbccomm.CommandText = "update BuySell_products set stock_price=" + stock_price + " where num=" + dataRow["num"].ToString();
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
        }
        #endregion

        #region 신규계산방식
        /// <summary>
        /// First in, first out recalculation for one product. Supplying rows are loaded into one
        /// table and drawing rows into another. Each drawing row, in date order, uses up the oldest
        /// remaining supply, and its stock_price is set to the resulting cost per unit. Changed
        /// prices and remaining quantities are then written back.
        /// </summary>
        public long Db_recalcu4(string _num1, string value_stock)
        {
            try
            {
                double stock = 0;
                double units = 0;
                double last_stock = 0;


                DataTable dataTable = new DataTable("in");
                DataTable dataTable1 = new DataTable("out");

                set_recalc_num(_num1);
                // This query selects the supplying rows: atype 7, atype 93 or 99 with a
                // non-negative unit, atype 2 with sub_type 8, and atype 1 with a sub_type other
                // than 2. remains starts as the full unit, and units keeps the stored remain_unit
                // for comparison later.
                Odbccomm.CommandText = "select num,stock_price,unit AS remains,remain_unit AS units,bsdate,keyindex,sub_type from BuySell_products where (atype=7 OR (atype in (93,99) AND unit>=0) OR (atype=2 AND sub_type=8) OR (atype=1 AND NOT sub_type=2)) AND p_num=@recalc_num ORDER BY bsdate,keyindex,list_num";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dataTable);//--#계산에 필요한 원본 데이터(입고/재고조정(증가)/BOM/수불예정(입고))

                double _last_stock_price = 0;

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Rows with sub_type 8 are repriced from last_buy_price before any draw, and
                    // the in-memory copy is updated too, so the draws below use the new price.
                    if (dataTable.Rows[i]["sub_type"].ToString() == "8" )//--#-재고조정(증가)에 대한 계산
                    {
                        try
                        {
                            _last_stock_price = 0;
                            // Substring keeps the first ten characters of the date text. Too short
                            // a text, or a failed lookup, throws into the empty catch, and the row
                            // keeps its stored price.
                            _last_stock_price = Convert.ToDouble(last_buy_price(_num1, dataTable.Rows[i]["bsdate"].ToString().Substring(0,10),Convert.ToInt64(dataTable.Rows[i]["keyindex"].ToString())));
                            Odbccomm.CommandText = "update BuySell_products set stock_price=" + _last_stock_price + " where num=" + dataTable.Rows[i]["num"].ToString();
                            Odbccomm.ExecuteNonQuery();
                            dataTable.Rows[i]["stock_price"] = _last_stock_price;
                        }
                        catch
                        {
                        }
                    }
                }

                set_recalc_num(_num1);
                // This query selects the drawing rows: atype 6, atype 2 other than sub_type 8,
                // atype 1 with sub_type 2, and atype 93 or 99 with a negative unit, whose unit is
                // negated so that every draw quantity is positive.
                Odbccomm.CommandText = "select num,IF(atype in (93,99),unit*-1,unit) as unit,stock_price AS price,atype from BuySell_products where (atype=6 OR (atype=2 AND NOT sub_type=8) OR (atype=1 AND sub_type=2) OR (atype in (93,99) AND unit<0)) AND p_num=@recalc_num ORDER BY bsdate,keyindex,list_num";
                Odbcadapter.SelectCommand = Odbccomm;//--#계산되어야하는 원본(출고)
                Odbcadapter.Fill(dataTable1);
                // The new stock_price column receives the computed cost per unit, while price
                // keeps the stored value for comparison.
                dataTable1.Columns.Add("stock_price");
                for (int i = 0; i < dataTable1.Rows.Count; i++)
                {
                    stock = 0;
                    units = Convert.ToDouble(dataTable1.Rows[i]["unit"].ToString());
                    // remains in the supply table is reduced across all drawing rows, so each draw
                    // starts where the previous one left off.
                    if (dataTable.Rows.Count != 0)
                    {
                        for (int a = 0; a < dataTable.Rows.Count; a++)
                        {
                            try
                            {
                                last_stock = 0;
                                last_stock = Convert.ToDouble(dataTable.Rows[a]["remains"].ToString());//--#계산된 데이터중 재고량
                                // Exhausted rows are skipped, except the last supply row, which is
                                // always visited so that a shortfall has somewhere to land.
                                if (last_stock > 0 || (dataTable.Rows.Count - 1) == a)//--#만약 계산된 재고량이 0보다 크거나(같을경우는 제외) 데이터 로우의 마지막 번호일경우
                                {
                                    if (units == 0)
                                    {
                                        break;
                                    }
                                    // Example with supply A of 10 at 100 and B of 5 at 120: a draw
                                    // of 12 takes all of A for 1000, then 2 from B for 240. B
                                    // keeps 3, and the cost per unit is 1240 / 12.
                                    if (last_stock > units)//--#계산된 재고량이 계산대상의 재고보다 클 경우
                                    {
                                        stock += Convert.ToDouble(dataTable.Rows[a]["stock_price"]) * units;
                                        dataTable.Rows[a]["remains"] = last_stock - units;//--#계산되는 재고가 끝나는 로우도 값을 표시해주어야함
                                        units = 0;
                                    }
                                    else if (last_stock == units)
                                    {
                                        stock += Convert.ToDouble(dataTable.Rows[a]["stock_price"]) * units;
                                        dataTable.Rows[a]["remains"] = 0;
                                        units = 0;
                                    }
                                    else if (last_stock < units)
                                    {
                                        stock += Convert.ToDouble(dataTable.Rows[a]["stock_price"]) * last_stock;
                                        units -= last_stock;
                                        dataTable.Rows[a]["remains"] = 0;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                exception(ex.ToString());
                            }
                        }
                        // Any quantity still not covered is charged at the last supply row's
                        // price. For every atype except 93 it is also subtracted from that row's
                        // remains, which can then go below zero. Continuing the example, a next
                        // draw of 5 takes B's 3 and leaves B at -2.
                        if (units > 0)
                        {
                            if (dataTable1.Rows[i]["atype"].ToString() != "93")
                            {
                                dataTable.Rows[dataTable.Rows.Count - 1]["remains"] = Convert.ToDouble(dataTable.Rows[dataTable.Rows.Count - 1]["remains"].ToString()) - units;
                            }
                            stock += Convert.ToDouble(dataTable.Rows[dataTable.Rows.Count - 1]["stock_price"]) * units;
                        }
                        try
                        {
                            // A zero quantity gets a zero price, so the division below is skipped.
                            if (dataTable1.Rows[i]["unit"].ToString() == "0")
                            {
                                dataTable1.Rows[i]["stock_price"] = "0";
                            }
                            else
                            {
                                dataTable1.Rows[i]["stock_price"] = stock / Convert.ToDouble(dataTable1.Rows[i]["unit"].ToString());
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // With no supply rows, a non-empty value_stock becomes the price of every
                        // draw, and text that does not parse gives 0. With an empty value_stock
                        // the column stays unset.
                        if (value_stock != "")
                        {
                            try
                            {
                                dataTable1.Rows[i]["stock_price"] = Convert.ToDouble(value_stock);
                            }
                            catch { dataTable1.Rows[i]["stock_price"] = 0; }
                        }
                    }
                }

                double tot_remain = 0;
                for (int i = 0; i < dataTable1.Rows.Count; i++)
                {
                    // The string comparison means formatting differences alone also count as
                    // changes.
                    if (dataTable1.Rows[i]["stock_price"].ToString() != dataTable1.Rows[i]["price"].ToString())
                    {
                        // "NaN" text is written as 0.
                        if (dataTable1.Rows[i]["stock_price"].ToString() == "NaN")
                        {
                            dataTable1.Rows[i]["stock_price"] = 0;
                        }
                        // Each updated drawing row also has remain_unit set to 0.
                        Odbccomm.CommandText = "update BuySell_products set stock_price=" + dataTable1.Rows[i]["stock_price"].ToString() + ", remain_unit=0 where num=" + dataTable1.Rows[i]["num"].ToString();
                        Odbccomm.ExecuteNonQuery();
                    }
                }
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Only supply rows whose remaining quantity changed are written back.
                    if (dataTable.Rows[i]["remains"].ToString() != dataTable.Rows[i]["units"].ToString())
                    {
                        tot_remain += ConvertInt64(dataTable.Rows[i]["remains"].ToString());
                        Odbccomm.CommandText = "update BuySell_products set remain_unit=" + dataTable.Rows[i]["remains"].ToString() + " where num=" + dataTable.Rows[i]["num"].ToString();
                        Odbccomm.ExecuteNonQuery();
                    }
                }
                dataTable.Dispose();
                dataTable1.Dispose();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // The method returns 0 in every case; errors reach the caller only through
            // exception().
            return 0;
        }
        #endregion
    }
}
