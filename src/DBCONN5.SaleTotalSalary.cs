/*
 * Builds report tables from the database and formats numbers for display. The sales method sums
 * quantities and amounts per customer and product over a date range, adding a subtotal row
 * whenever the customer name changes and a grand total at the end; the salary methods fill tables
 * per attribute, per year or per record. Every query method uses the shared command, reader,
 * adapter and dt fields, so each call replaces dt and clears the command's parameters first,
 * except Diagram_where, which appends to whatever parameters are already there. Failures are
 * caught and appended to err.log by exception, so callers get an empty or partly filled table
 * instead of an exception.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;


namespace selvalin
{
    public partial class DBCONN5
    {
        #region 거래처 매출  ---------------------------------------------------------------//
        /// <summary>
        /// Returns one row per customer and product pair, then a subtotal row per customer and a
        /// final running-total row; every number is returned as a formatted string, so callers
        /// needing arithmetic must strip the commas first (see decom).
        /// </summary>
        public System.Data.DataTable db_office_sale_total_sum_detail(string date1, string date2, string office1, string office2, string product1, string product2)//매출 집계
        {
            xml_load();//환경설정 불러오기
            string str = "";
            dt = new System.Data.DataTable();
            dt.Columns.Add("ocode");//거래처코드
            dt.Columns.Add("oname");//거래처명
            dt.Columns.Add("pcode");//제품코드
            dt.Columns.Add("pname");//제품명
            dt.Columns.Add("pstandard");//규격
            dt.Columns.Add("pdstandard");//세부 규격
            dt.Columns.Add("unit");//수량
            dt.Columns.Add("supply_price");//공급
            dt.Columns.Add("tax_price");//세액
            dt.Columns.Add("total_price");//합계
            DateTime date_comp1 = Convert.ToDateTime(date1);
            DateTime date_comp2 = Convert.ToDateTime(date2);
            // Dates may arrive in either order; the earlier one always becomes the start, so a
            // range given backwards still returns the same rows.
            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2)) //날짜 순서를 확인해서 순서대로 출력
            {
                date_comp1 = Convert.ToDateTime(date2);
                date_comp2 = Convert.ToDateTime(date1);
            }
            System.Data.DataRow ddr;
            // The b-prefixed values are the current customer's running totals, the al-prefixed
            // values cover the whole result, and bbr holds the name of the customer whose rows are
            // being summed.
            double bunit = 0.0, bsupply = 0.0, btax = 0.0, btotal = 0.0;
            double al_unit = 0.0, al_supply = 0.0, al_tax = 0.0, al_total = 0.0;
            string bbr = "";
            try
            {
                Odbccomm.Parameters.Clear();
                str = "SELECT DISTINCT(o_num),S1.ocode,S1.onames,p_num,S2.pcode,S2.pname,S2.pstandard,S2.pdstandard,";
                // Quantity counts every sub_type, with sub_type 2 subtracted: a pair with 5 units
                // of sub_type 1 and 2 units of sub_type 2 gives 3.
                str += "SUM(IF(sub_type in (2),unit*-1,unit)) AS units, ";
                // Money only counts sub_type 7 or 10 as positive and 2 as negative; other
                // sub_types add 0 to supply and tax while still adding to the quantity.
                str += "SUM(IF((sub_type in (7,10)),supply_price,IF((sub_type=2),-1*(supply_price),0))) AS supply,";
                str += "SUM(IF((sub_type in (7,10)),tax_price,IF((sub_type=2),-1*(tax_price),0))) AS tax ";
                str += "FROM BuySell_products as S0 ";
                str += "LEFT OUTER JOIN Office ";
                str += " AS S1 ON (S1.num=S0.o_num) ";
                str += "LEFT OUTER JOIN Products";
                str += " AS S2 ON (S2.num=S0.p_num) ";
                // The date bounds are inserted as text from make_start/make_end and compared with
                // an inclusive between, so both end days are included.
                str += "where atype=1 and otype in (1,3) and o_num=S1.num and p_num=S2.num and bsdate between ('"
                    + make_start(date_comp1, "day") + "') and ('" + make_end(date_comp2, "day") + "') ";//날짜는 들어가야하기 때문에 무조건
                // The customer filter compares the text "ocode,onames" against the two bounds as
                // strings, so office2 is only used when office1 is not empty, and ordering is by
                // text, not by number.
                if (office1 != "")//거래처명
                {
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);
                    str += " and (concat(ocode,',',onames) between @office1 and @office2) ";

                }
                if (product1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@product1", product1);
                    Odbccomm.Parameters.AddWithValue("@product2", product2);
                    str += " and concat(pcode,',',pname,',',pstandard,',',pdstandard) between @product1 and @product2 ";
                }

                // Grouping by both o_num and p_num yields one row per customer and product;
                // ordering by ocode then onames keeps each customer's rows together, which the
                // subtotal logic below depends on.
                str += "GROUP BY p_num,pcode,pname,pstandard,pdstandard,o_num,S1.num,S2.num,ocode,onames ";
                str += "ORDER BY S1.ocode,S1.onames,S2.pcode,S2.pname,S2.pstandard,S2.pdstandard";

                Odbccomm.CommandText = str;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    // A row that fails to convert is logged and skipped while reading continues,
                    // so the table can be partial without any error reaching the caller.
                    try
                    {
                        // A break is detected only when onames differs from the previous row, so
                        // two adjacent customers with the same name are summed into one subtotal
                        // row.
                        if (bbr != "" && bbr != Odbcreader["onames"].ToString())//거래처별 합계 구하는 부분
                        {
                            ddr = dt.NewRow();
                            // RowError is used as a tag: detail rows leave it empty, while
                            // subtotal rows carry "업체별합계" and the grand total carries "누계",
                            // letting display code tell them apart.
                            ddr.RowError = "업체별합계";
                            ddr["pname"] = "(업체합계:" + bbr + ")";
                            ddr["unit"] = com(bunit.ToString(), true, "unit");
                            ddr["supply_price"] = com_clong(bsupply.ToString(), true);
                            ddr["tax_price"] = com_clong(btax.ToString(), true);
                            ddr["total_price"] = com_clong(btotal.ToString(), true);
                            dt.Rows.Add(ddr);
                            // Totals are reset after the previous customer's row is written and
                            // before the current row is added, so the current row starts the new
                            // customer's sums.
                            bunit = 0.0;
                            bsupply = 0.0;
                            btax = 0.0;
                            btotal = 0.0;
                            bbr = Odbcreader["onames"].ToString();
                        }
                        else if (bbr == "")
                        {
                            bbr = Odbcreader["onames"].ToString();
                        }

                        ddr = dt.NewRow();
                        ddr["ocode"] = Odbcreader["ocode"];
                        ddr["oname"] = Odbcreader["onames"];
                        ddr["pcode"] = Odbcreader["pcode"];
                        ddr["pname"] = Odbcreader["pname"];
                        ddr["pstandard"] = Odbcreader["pstandard"];
                        ddr["pdstandard"] = Odbcreader["pdstandard"];
                        ddr["unit"] = com(Odbcreader["units"].ToString(), true, "unit");
                        ddr["supply_price"] = com_clong(Odbcreader["supply"].ToString(), true);
                        ddr["tax_price"] = com_clong(Odbcreader["tax"].ToString(), true);
                        // Total is supply plus tax before rounding: supply 1234.6 and tax 123.4
                        // give 1358, shown as "1,358".
                        ddr["total_price"] = com_clong((Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString())).ToString(), true);
                        dt.Rows.Add(ddr);
                        // Sums use the raw values rather than the rounded display strings, so a
                        // subtotal can differ by a unit from adding up the displayed rows.
                        bunit += Convert.ToDouble(Odbcreader["units"].ToString());
                        bsupply += Convert.ToDouble(Odbcreader["supply"].ToString());
                        btax += Convert.ToDouble(Odbcreader["tax"].ToString());
                        btotal += Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString());
                        al_unit += Convert.ToDouble(Odbcreader["units"].ToString());
                        al_supply += Convert.ToDouble(Odbcreader["supply"].ToString());
                        al_tax += Convert.ToDouble(Odbcreader["tax"].ToString());
                        al_total += Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString());
                    }
                    catch (Exception eee) { exception(eee.ToString()); }
                }
                Odbcreader.Close();

                // With no rows read, no total rows are added and the table comes back with columns
                // only; otherwise the last customer's subtotal is written here because no name
                // change follows it.
                if (dt.Rows.Count != 0)
                {
                    ddr = dt.NewRow();
                    ddr.RowError = "업체별합계";
                    ddr["pname"] = "(업체합계:" + bbr + ")";
                    ddr["unit"] = com(bunit.ToString(), true, "unit");
                    ddr["supply_price"] = com_clong(bsupply.ToString(), true);
                    ddr["tax_price"] = com_clong(btax.ToString(), true);
                    ddr["total_price"] = com_clong(btotal.ToString(), true);
                    dt.Rows.Add(ddr);

                    ddr = dt.NewRow();
                    ddr.RowError = "누계";
                    ddr["pname"] = "(누계)";
                    ddr["unit"] = com(al_unit.ToString(), true, "unit");
                    ddr["supply_price"] = com_clong(al_supply.ToString(), true);
                    ddr["tax_price"] = com_clong(al_tax.ToString(), true);
                    ddr["total_price"] = com_clong(al_total.ToString(), true);
                    dt.Rows.Add(ddr);
                }
            }
            catch (Exception eee) { exception(eee.ToString()); }
            // The returned table is also left in the shared dt field until the next query replaces
            // it.
            return dt;
        }

        #endregion ---------------------------------------------------------------------------//

        #region 급여

        /// <summary>
        /// Lists attribute totals per year and month; group "rec" reads EmpRecv and any other value
        /// reads EmpDeduct.
        /// </summary>
        public System.Data.DataTable Print_EmpSalaryTotalAttr(DateTime startDT, DateTime endDT, string group)
        {
            dt = new System.Data.DataTable("EmpSalaryTotal");
            string tableName = group == "rec" ? "EmpRecv" : "EmpDeduct";

            try
            {
                // Declaring price_total as Int64 before Fill keeps the summed prices typed as
                // 64-bit integers; Fill adds the remaining columns from the query.
                dt.Columns.Add("price_total", typeof(Int64));

                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@group", group);
                // The left join keeps attributes with no entries, which show yy as "미사용" and pass
                // the HAVING through its null branch; only the year and month of startDT and endDT
                // are used, compared as "yyyy-MM" text, with lpad making month 3 into "03" so it
                // sorts before "10".
                Odbccomm.CommandText = string.Format(@"SELECT EmpAttr.attr_name, sum({1}.price) as price_total, ifnull({1}.yy, '미사용') as yy, {1}.mm as mm
From EmpAttr left join (SELECT yy, mm, attr_num, price From {1}) as {1} 
on ({1}.attr_num = EmpAttr.num)
WHERE EmpAttr.group=@group 
GROUP BY {1}.yy desc, {1}.mm desc, EmpAttr.attr_name asc
HAVING (concat(yy, '-', lpad(mm, 2, '0')) between '{2}' and '{3}') or (yy is null and mm is null)
order by {1}.yy desc, {1}.mm desc, EmpAttr.attr_name asc
", group, tableName, startDT.ToString("yyyy-MM"), endDT.ToString("yyyy-MM"));
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// selector "y" returns one summed row per year, part, status and name; any other value
        /// returns one row per stored record with a "yy-mm" column added.
        /// </summary>
        public System.Data.DataTable Db_EmpSalaryTotal(DateTime startDT, DateTime endDT, string selector, string search_txt)
        {
            dt = new System.Data.DataTable();
            string where_appned = "";
            // Search text is matched anywhere in the name, because it is wrapped in % on both
            // sides before being bound as @search_txt.
            if (search_txt.Trim() != "")
            {
                where_appned = "and EmpSalary.uname Like @search_txt";
            }
            // Pre-declared Int64 columns keep the price columns typed as long after Fill;
            // price_total is basic plus benefit only, without recv or deduct.
            dt.Columns.Add("price_recv", typeof(Int64));
            dt.Columns.Add("price_basic", typeof(Int64));
            dt.Columns.Add("price_benefit", typeof(Int64));
            dt.Columns.Add("price_deduct", typeof(Int64));
            dt.Columns.Add("price_total", typeof(Int64));

            try
            {
                Odbccomm.Parameters.Clear();
                if (where_appned != "")
                {
                    Odbccomm.Parameters.AddWithValue("@search_txt", "%" + search_txt + "%");
                }
                if (selector == "y")
                {
                    // complete_recv is compared as text against "yyyy-MM-dd" bounds, so the filter
                    // depends on that column being stored in the same form.
                    Odbccomm.CommandText = string.Format("SELECT EmpSalary.yy as yy, EmpSalary.sType as sType , EmpSalary.part_name, EmpSalary.ustatus, EmpSalary.uname, sum(EmpSalary.price_recv) as price_recv, sum(EmpSalary.price_basic) as price_basic , sum(EmpSalary.price_benefit) as price_benefit, sum(EmpSalary.price_deduct) as price_deduct, sum(EmpSalary.price_basic + EmpSalary.price_benefit) as price_total  " +
                  "From EmpSalary WHERE (EmpSalary.complete_recv !='' or EmpSalary.complete_recv !=' ') and complete_recv between '{0}' and '{1}' {2} " +
                  "GROUP BY EmpSalary.yy, part_name, ustatus, uname", startDT.ToString("yyyy-MM-dd"), endDT.ToString("yyyy-MM-dd"), where_appned);
                }
                else
                {
                    Odbccomm.CommandText = string.Format("SELECT EmpSalary.yy as yy, EmpSalary.mm as mm, Concat(EmpSalary.yy,'-' ,EmpSalary.mm) as yymm, EmpSalary.sType as sType , EmpSalary.part_name, EmpSalary.ustatus, EmpSalary.uname, EmpSalary.price_recv as price_recv, EmpSalary.price_basic as price_basic ,EmpSalary.price_benefit as price_benefit, EmpSalary.price_deduct as price_deduct, EmpSalary.price_basic + EmpSalary.price_benefit as price_total " +
                        "From EmpSalary WHERE (EmpSalary.complete_recv !='' or EmpSalary.complete_recv !=' ') and complete_recv between '{0}' and '{1}' {2} ", startDT.ToString("yyyy-MM-dd"), endDT.ToString("yyyy-MM-dd"), where_appned);
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

                // Returns from inside try on success; the return after the catch hands back
                // whatever Fill put into the table before the failure.
                return dt;
            }
            catch (Exception eeee)
            {
                exception(eeee.ToString());
            }
            return dt;
        }
        #endregion

        #region basic definition
        /// <summary>
        /// Column i uses where[2i] as its lower value and where[2i+1] as its upper one, so where
        /// must hold twice as many items as column_name; equal non-empty values give an equality
        /// test, differing values a between, and two empty values nothing.
        /// </summary>
        private string Diagram_where(string[] column_name, string[] where, bool day_check)//칼럼명, 조건, 첫 칼럼 날짜 여부
        {
            string com_where = "";
            int apn = 0;
            try
            {
                for (int i = 0; i < column_name.Length; i++)
                {
                    // "and " is added only when the current column adds a condition and an
                    // earlier condition has been written.
                    if (apn != 0 && com_where != "" && (where[i * 2] != "" || where[(i * 2) + 1] != "")) { com_where += "and "; }
                    // Equal values become an equality test, e.g. "A" and "A" give "(col=@dwN)".
                    if (where[i * 2] == where[(i * 2) + 1] && where[i * 2] != "")
                    {
                        // With day_check set, only the first column is treated as a date: its
                        // values are converted and written into the SQL as "yyyy-MM-dd" text taken
                        // from the first 10 characters of the "u" format.
                        if (i == 0 & day_check)
                        { com_where += "(" + column_name[i] + " between ('" + make_start(Convert.ToDateTime(where[i * 2]), "day").ToString("u").Substring(0, 10) + "') and ('" + make_end(Convert.ToDateTime(where[(i * 2) + 1]), "day").ToString("u").Substring(0, 10) + "'))"; }
                        else
                        {
                            // Names come from the current parameter count, so they stay unique
                            // next to parameters added earlier: with 2 already present, this adds
                            // @dw2 and a range adds @dw2 and @dw3.
                            string p0 = "@dw" + Odbccomm.Parameters.Count;
                            Odbccomm.Parameters.AddWithValue(p0, where[i * 2]);
                            com_where += "(" + column_name[i] + "=" + p0 + ") ";
                        }

                        apn = 1;
                    }
                    else if (where[i * 2] != where[(i * 2) + 1])
                    {
                        // Differing values include one empty side, so "" and "B" become a between
                        // from an empty string up to "B".
                        if (i == 0 & day_check)
                        { com_where += "(" + column_name[i] + " between ('" + make_start(Convert.ToDateTime(where[i * 2]), "day").ToString("u").Substring(0, 10) + "') and ('" + make_end(Convert.ToDateTime(where[(i * 2) + 1]), "day").ToString("u").Substring(0, 10) + "'))"; }
                        else
                        {
                            string p1 = "@dw" + Odbccomm.Parameters.Count;
                            Odbccomm.Parameters.AddWithValue(p1, where[i * 2]);
                            string p2 = "@dw" + Odbccomm.Parameters.Count;
                            Odbccomm.Parameters.AddWithValue(p2, where[(i * 2) + 1]);
                            com_where += "(" + column_name[i] + " between " + p1 + " and " + p2 + ") ";
                        }
                        apn = 1;
                    }
                    else
                    {
                        // Two empty values add no condition, but apn is still set.
                        com_where += "";
                        apn = 1;
                    }
                }
            }
            catch (Exception eee)
            {
                exception(eee.ToString());
            }
            return com_where;
        }
        private string Diagram_where_pra(string[] column_name, string[] where, bool day_check)//칼럼명, 조건, 첫 칼럼 날짜 여부
        {
            string com_where = "";
            int apn = 0;
            try
            {
                Odbccomm.Parameters.Clear();
                for (int i = 0; i < column_name.Length; i++)
                {
                    if (apn != 0 && com_where != "" && (where[i * 2] != "" || where[(i * 2) + 1] != "")) { com_where += "and "; }
                    if (where[i * 2] == where[(i * 2) + 1] && where[i * 2] != "")
                    {
                        if (i == 0 & day_check)
                        { com_where += "(" + column_name[i] + " between ('" + make_start(Convert.ToDateTime(where[i * 2]), "day").ToString("u").Substring(0, 10) + "') and ('" + make_end(Convert.ToDateTime(where[(i * 2) + 1]), "day").ToString("u").Substring(0, 10) + "'))"; }
                        else
                        {
                            Odbccomm.Parameters.AddWithValue("@" + i + "0", where[i * 2]);
                            com_where += "(" + column_name[i] + "=@" + i + "0) ";
                        }

                        apn = 1;
                    }
                    else if (where[i * 2] != where[(i * 2) + 1])
                    {
                        if (i == 0 & day_check)
                        { com_where += "(" + column_name[i] + " between ('" + make_start(Convert.ToDateTime(where[i * 2]), "day").ToString("u").Substring(0, 10) + "') and ('" + make_end(Convert.ToDateTime(where[(i * 2) + 1]), "day").ToString("u").Substring(0, 10) + "'))"; }
                        else
                        {
                            Odbccomm.Parameters.AddWithValue("@" + i + "1", where[i * 2]);
                            Odbccomm.Parameters.AddWithValue("@" + i + "2", where[(i * 2) + 1]);
                            com_where += "(" + column_name[i] + " between @" + i + "1 and @" + i + "2) ";
                        }
                        apn = 1;
                    }
                    else
                    {
                        com_where += "";
                        apn = 1;
                    }
                }
            }
            catch (Exception eee)
            {
                exception(eee.ToString());
            }
            return com_where;
        }
        /// <summary>
        /// Maps a sub_type code to its display label; codes 3 to 6 and 9 to 12 share labels in
        /// pairs, an empty string gives "", and any unlisted code falls through to "매출", the same
        /// label as code 1.
        /// </summary>
        public string c_sub_type(string str)//s_type 값 입력 시 맞는 값 돌려줌
        {
            try
            {
                if (str == "") { return ""; }
                if (str == "1") { return "매출"; }
                if (str == "2") { return "반품출"; }
                if (str == "3") { return "기증"; }
                if (str == "4") { return "대여"; }
                if (str == "5") { return "샘플"; }
                if (str == "6") { return "지원"; }
                if (str == "7") { return "매입"; }
                if (str == "8") { return "반품입"; }
                if (str == "9") { return "기증"; }
                if (str == "10") { return "대여"; }
                if (str == "11") { return "샘플"; }
                if (str == "12") { return "지원"; }
                if (str == "20") { return "조립출고"; }
                if (str == "21") { return "조립입고"; }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return "매출";
        }
        /// <summary>
        /// Empty or null input returns 0; otherwise the value is rounded half away from zero, so
        /// "2.5" gives 3 and "-2.5" gives -3.
        /// </summary>
        public Int64 ConvertInt64(object aaa)
        {
            if (Convert.ToString(aaa) == "")
            {
                return 0;

            }
            else
            {
                try
                {
                    return Convert.ToInt64(Roundup(aaa.ToString(), 0));
                }
                catch { }
                // Used when rounding or conversion fails; it keeps only the text before the first
                // '.', which still throws if that part is not an integer.
                return Convert.ToInt64(aaa.ToString().Split('.')[0]);
            }
        }
        /// <summary>
        /// Formats a number string: type "price" or "unit" chooses the decimal count and rounding
        /// mode from the matching settings, and any other type means 0 decimals with mode 0; com
        /// adds thousands separators.
        /// </summary>
        public string com(string str, bool com, string type)//표시할 문자열, 발생한 데이터 포멧, 출력할 대상
        {
            int digi = 0, pro = 0;
            if (type == "price")
            {
                digi = p_num;
                pro = p_pro;
            }
            else if (type == "unit")
            {
                digi = u_num;
                pro = u_pro;
            }
            // Mode 3 is handled as mode 1, rounding half away from zero.
            if (pro == 3)
            {
                pro = 1;//반올림으로 처리
            }
            if (str == null || str == "" || str == "NaN") { str = "0"; }//문자가 0일 시 처리해줌
            string[] aa = str.Split('.');//소수점 이하 자름
            try
            {
                if (aa.Length == 1)//소수점이 없음
                {
                    if (com)
                    {
                        if (digi == 0)//값을 넣어주고 댓글
                        {
                            // The regex adds a comma before each group of three digits counted
                            // from the right: "1234567" becomes "1,234,567".
                            return System.Text.RegularExpressions.Regex.Replace(aa[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        }
                        else
                        {
                            // A whole number gets zeros added up to the decimal count: with 2
                            // decimals, "5" becomes "5.00".
                            return System.Text.RegularExpressions.Regex.Replace(aa[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(digi + 1, '0');
                        }
                    }
                    else
                    {
                        if (digi == 0)
                        {
                            return aa[0];
                        }
                        else
                        {
                            return aa[0] + ".".PadRight(digi + 1, '0');
                        }
                    }
                }
                else//소수점이 있음
                {
                    // A shorter fraction is padded: with 2 decimals, "5.1" becomes "5.10".
                    if (aa[1].Length <= digi)//소수점 이하 값이 지정된 자릿수보다 작음
                    {
                        if (com)//값을 넣어주고 댓글
                        {
                            return System.Text.RegularExpressions.Regex.Replace(aa[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + aa[1].PadRight(digi, '0');
                        }
                        else
                        {
                            return aa[0] + "." + aa[1].PadRight(digi, '0');
                        }
                    }
                    else//소수점 이하 값이 지정된 자릿수 보다 큼
                    {
                        // Mode 0 rounds up via Mathup, mode 1 rounds half away from zero, mode 2
                        // cuts off the extra digits.
                        if (pro == 0)
                        {
                            str = Mathup(str, digi);
                        }
                        else if (pro == 1)
                        {
                            str = Roundup(str, digi);
                        }
                        else if (pro == 2)
                        {
                            if (digi == 0) { str = aa[0]; }
                            else
                            { str = aa[0] + "." + aa[1].Substring(0, digi); }
                        }
                        // Rounding can drop the fraction, so it is padded again: Roundup("2.999",
                        // 2) gives "3", which becomes "3.00".
                        if (str.Split('.').Length != 1 || digi != 0)
                        {
                            if (str.Split('.').Length == 1)
                            {
                                str += ".".PadRight(digi + 1, '0');
                            }
                            else
                            {
                                str = str.Split('.')[0] + "." + str.Split('.')[1].PadRight(digi, '0');

                            }
                        }
                    }
                    // When com is false, the padded string reaches the final return unchanged.
                    if (com)
                    {
                        if (str.Split('.').Length == 1)
                        {
                            return System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        }
                        else
                        {
                            return System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                        }
                    }
                }
            }
            catch (Exception eee) { exception(eee.ToString()); }
            return str;
        }
        /// <summary>
        /// Rounds half away from zero at the given decimal count by scaling, adding 0.5 to the
        /// absolute value and taking the floor, then restoring the sign: 2.5 at 0 digits gives 3,
        /// -2.5 gives -3. Text that is not a number is returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double num = Convert.ToDouble(value);
                int sign = Math.Sign(num);
                double pow = Math.Pow(10, digits);
                double abs = Math.Floor((Math.Abs(num) * pow) + 0.5);
                double devide = (sign * abs) / pow;
                return devide.ToString();
            }
            catch { }
            return value;

        }
        /// <summary>
        /// Like Roundup, but it adds 0.9, so a remainder of at least one tenth of the last kept
        /// unit rounds away from zero: 2.2 at 0 digits gives 3, while 2.05 gives 2.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double num = Convert.ToDouble(value);
                int sign = Math.Sign(num);
                double pow = Math.Pow(10, digits);
                double abs = Math.Floor((Math.Abs(num) * pow) + 0.9);
                double devide = (sign * abs) / pow;
                return devide.ToString();
            }
            catch { }
            return value;
        }
        /// <summary>
        /// Formats a whole amount: with com it rounds half away from zero and adds commas, e.g.
        /// "1234.5" becomes "1,235"; without com it rounds with Mathup and adds no commas. Blank
        /// input is returned as is.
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
                    return System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");

                }
                else
                {
                    return Mathup(aa, 0);
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
            return aa;
        }
        /// <summary>
        /// Removes thousands separators so formatted text can be parsed as a number again.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }
        /// <summary>
        /// Appends a timestamped message as a row in the XML file err.log beside the program,
        /// reading and rewriting the whole file on each call; any failure while logging is
        /// swallowed so logging never raises an error.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet econfssset = new System.Data.DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\" + "err.log").Exists)
                {
                    econfssset.ReadXml(Application.StartupPath + "\\" + "err.log");
                }
                if (!econfssset.Tables.Contains("log")) { econfssset.Tables.Add("log"); }
                if (!econfssset.Tables["log"].Columns.Contains("list")) { econfssset.Tables["log"].Columns.Add("list"); }
                System.Data.DataRow ex = econfssset.Tables["log"].NewRow();
                ex["list"] = DateTime.Now.ToString() + "\n" + ee;
                econfssset.Tables["log"].Rows.Add(ex);
                econfssset.WriteXml(Application.StartupPath + "\\" + "err.log");
            }
            catch { }
        }
        #endregion
    }
}
