/*
 * Holds the MySQL data-access methods of the DBCONN partial class for two areas: employee salary
 * rows with their deduction and receipt lines, and tax invoice records built from BuySell trades,
 * plus lookups on office limits, product stock and product moves. Nearly every method runs its SQL
 * through the shared Odbccomm command, so each call overwrites the previous CommandText, and calls
 * that add parameters to Odbccomm clear them first. For invoices, Db_tax_num_input inserts an
 * empty New_tax row and returns its key. The save methods update a New_tax row chosen by num, such
 * as that key, and update_tax_out or Db_tax_buysell write the key into tax_out of the chosen
 * BuySell rows. Most failures are passed to exception and answered with a default value instead of
 * being thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using MySql.Data;
using MySql.Data.MySqlClient;
namespace selvalin
{
    public partial class DBCONN
    {
        #region 직원 급여 상세
        /// <summary>
        /// Loads every deduction row stored under one salary record (list_num), each joined to its
        /// EmpAttr row for attr_name. The left join keeps deductions whose attr_num has no EmpAttr
        /// row, with a null attr_name. The table is returned even when the query or the key setup
        /// fails, possibly with no rows.
        /// </summary>
        public System.Data.DataTable EmpDeductList(long salary_num)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                // Declaring price as Int64 before Fill makes the adapter load that column into the
                // existing typed column, so prices come back as 64-bit integers rather than an
                // inferred type.
                dt.Columns.Add("price", typeof(Int64));
                Odbccomm.CommandText = string.Format(@"SELECT EmpDeduct.num as num, EmpDeduct.list_num as list_num, EmpDeduct.yy as yy, EmpDeduct.mm as mm, EmpDeduct.attr_num as attr_num, EmpDeduct.price as price, EmpDeduct.apply_amount as apply_amount, EmpAttr.attr_name as attr_name FROM EmpDeduct
Left outer join EmpAttr On(EmpDeduct.attr_num = EmpAttr.num)
WHERE EmpDeduct.list_num = {0}", salary_num);
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.Message);
            }
            try
            {
                // Keying the table on attr_num allows one lookup per attribute. The assignment
                // throws, and the table stays unkeyed, when two rows of this salary share an
                // attr_num or when Fill failed and no attr_num column exists. The separate try
                // keeps that failure from discarding rows already loaded.
                dt.PrimaryKey = new System.Data.DataColumn[] { dt.Columns["attr_num"] };
            }
            catch (Exception e)
            {
                exception(e.Message);
            }
         
            return dt;
        }



        /// <summary>
        /// Overwrites the editable fields of one EmpSalary row chosen by num, passing the texts as
        /// parameters while num is formatted into the SQL. Returns the count ExecuteNonQuery
        /// reports, which is at most 1 because of LIMIT 1, and 0 when the update threw.
        /// </summary>
        public int Db_EmpSalaryUpdate(long num, string memo, string memo_admin, string stype, string price_ref, string amount, string price_basic, string price_recv, string price_deduct, string price_benefit, string amount_max)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@memo", memo);
                Odbccomm.Parameters.AddWithValue("@stype", stype);
                Odbccomm.Parameters.AddWithValue("@price_ref", price_ref);
                Odbccomm.Parameters.AddWithValue("@amount", amount);
                Odbccomm.Parameters.AddWithValue("@price_basic", price_basic);
                Odbccomm.Parameters.AddWithValue("@price_recv", price_recv);
                Odbccomm.Parameters.AddWithValue("@price_deduct", price_deduct);
                Odbccomm.Parameters.AddWithValue("@price_benefit", price_benefit);
                Odbccomm.Parameters.AddWithValue("@amount_max", amount_max);
                Odbccomm.Parameters.AddWithValue("@memo_admin", memo_admin);
                Odbccomm.CommandText = string.Format(@"UPDATE  `EmpSalary` SET  
`memo` = @memo,
`stype` = @stype,
`price_ref` = @price_ref,
`amount` = @amount,
`price_basic` =  @price_basic,
`price_recv` =  @price_recv,
`price_deduct` =  @price_deduct,
`price_benefit` =  @price_benefit,
`amount_max` = @amount_max,
`memo_admin` =@memo_admin WHERE  `EmpSalary`.`num` ={0} LIMIT 1 ;", num);

                return Odbccomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.Message);
            }
            return 0;
        }

    

        #region DB_EmpRecvInsert
        /// <summary>
        /// Adds one EmpRecv line for a salary record; yy, mm and apply are quoted as text in the
        /// SQL, while the other values are inlined as numbers. Returns ExecuteNonQuery's count, or
        /// 0 after showing the error in a message box rather than through exception.
        /// </summary>
        public long Db_InsertEmpRecv(long list_num, long yy, long mm, long attr_num, long price, decimal apply_amount, char apply)
        {
            try
            {
                Odbccomm.CommandText = string.Format(@"INSERT into EmpRecv(list_num, yy, mm, attr_num, price, apply_amount, apply)  
VALUES({0}, '{1}', '{2}', {3}, {4}, {5}, '{6}')", list_num, yy, mm,attr_num, price, apply_amount, apply);
                return Odbccomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return 0;
        }
        #endregion

        #region DB_EmpDeductInsert
        public long Db_InsertEmpDeduct(long  EmpSalaryNum, long current_yy, long current_mm, long attr_num, long price, decimal apply_amount)
        {
            try
            {
                // The VALUES order follows the column list, not the method's parameter order:
                // EmpSalaryNum goes to list_num, then price, apply_amount, yy from current_yy, mm
                // from current_mm, and attr_num last.
                Odbccomm.CommandText = string.Format("INSERT into EmpDeduct(list_num, price, apply_amount, yy, mm, attr_num) VALUES({0}, '{1}', '{2}', '{3}', '{4}', {5})", EmpSalaryNum, price, apply_amount, current_yy, current_mm, attr_num);
                return Odbccomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.Message);
            }
            return 0;
        }
        #endregion
        #endregion

        #region 세금 발행
        public void update_tax_out(ArrayList numbers, long tax_num)
        {
            try
            {
                if (numbers.Count != 0)
                {
                    for (int i = 0; i < numbers.Count; i++)
                    {
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.AddWithValue("@keyindex", numbers[i].ToString());
                        Odbccomm.CommandText = "update BuySell set tax_out=" + tax_num + " where keyindex=@keyindex";
                        Odbccomm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Builds the chit table of trades that can go onto one invoice: BuySell rows of one office
        /// (o_num) in the given date and amount_option range whose tax_out is 0 or keys. The first
        /// pass reads the trades and their prices. After that reader is closed, a second pass
        /// queries each trade's product lines to fill the product columns and the count. The result
        /// is also stored in the shared dt field.
        /// </summary>
        public DataTable select_tax_infomation(string o_num,DateTime d1,DateTime d2,int option1, int option2,long keys, string type)
        {
            // Every column is untyped, so prices are stored as strings.
            dt = new DataTable("chit");
            dt.Columns.Add("num");
            dt.Columns.Add("date");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("count");
            dt.Columns.Add("s_price");
            dt.Columns.Add("a_price");
            dt.Columns.Add("t_price");
            dt.Columns.Add("check");
            // con is the BuySell atype to match: 2 by default and 1 when type is "매입"; any other
            // type string also gives 2.
            int con = 2;
            //2. 세금 계산서 부분
            //내역 리스트 불러오기..


            try
            {
                if (type == "매입"){con = 1; }
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);
                // tax_out in (0, keys) keeps trades not yet tied to any invoice plus those already
                // tied to invoice keys, so reopening an invoice still lists its own trades. The
                // option bounds are shifted by one: option1 0 and option2 2 select amount_option 1
                // through 3.
                Odbccomm.CommandText = "select keyindex, adate, supply_price, amount_price,tax_out from BuySell where atype=" + con + " and o_num=@o_num and tax_out in (0,"+keys+") and adate between ('" + make_start(d1, "day").ToString() + "') and ('" + make_end(d2, "day").ToString() + "') and amount_option between " + (option1 + 1).ToString() + " and " + (option2 + 1).ToString()+"";
             
               Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    // A failing row is reported and skipped, and the remaining rows are still
                    // read.
                    try
                    {
                        long s_price = 0, a_price = 0, t_price = 0;
                        DataRow rows = dt.NewRow();
                        rows["num"] = Odbcreader[0];
                        // The "u" format starts with the date as year-month-day, so the first ten
                        // characters keep the date and drop the time.
                        rows["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        s_price = ConvertInt64(Odbcreader[2].ToString());
                        a_price = ConvertInt64(Odbcreader[3].ToString());
                        // t_price is the supply amount plus the tax amount: 10000 and 1000 give
                        // 11000.
                        t_price = s_price + a_price;

                        rows["s_price"] = s_price.ToString();
                        rows["a_price"] = a_price.ToString();
                        rows["t_price"] = t_price.ToString();
                        // check holds the raw tax_out for now; the second pass turns 0 into -1.
                        rows["check"] = Odbcreader["tax_out"].ToString();
                        dt.Rows.Add(rows);
                    }
                    catch (Exception eee)
                    {
                        exception(eee.ToString());
                    }
                }
                // The reader must be closed before the loop below opens new readers on the same
                // command, because a MySQL connection allows only one open reader at a time.
                Odbcreader.Close();
                int sub_count = 0;
                for (int z = 0; z < dt.Rows.Count; z++)
                {
                    try
                    {
                        sub_count = 0;
                        // Loads the product lines of this trade, joined to Products for name and
                        // standards; the num stored in the first pass is the trade's keyindex.
                        Odbccomm.CommandText = "SELECT bs.num,bs.p_num,keyindex,pname,pstandard,pdstandard FROM BuySell_products AS bs LEFT OUTER JOIN (SELECT p.num, pname,pstandard,pdstandard FROM Products AS p )  AS p ON(bs.p_num = p.num) where keyindex=" + dt.Rows[z]["num"].ToString();
                        Odbcreader = Odbccomm.ExecuteReader();

                        while (Odbcreader.Read())
                        {
                            try
                            {
                                // Only the first product line fills pname and the standard
                                // columns; later lines are only counted. A trade with three lines
                                // shows the first product and count 3, and a trade with no lines
                                // keeps empty product columns and count 0.
                                if (sub_count == 0)
                                {
                                    dt.Rows[z]["pname"] = Odbcreader["pname"].ToString();
                                    dt.Rows[z]["pstandard"] = Odbcreader["pstandard"].ToString();
                                    dt.Rows[z]["pdstandard"] = Odbcreader["pdstandard"].ToString();
                                }
                                sub_count++;
                            }
                            catch (Exception eee)
                            {
                                exception(eee.ToString());
                            }
                        }
                        dt.Rows[z]["count"] = sub_count;

                        // Unlinked trades end with check -1, and linked ones keep their invoice
                        // number.
                        if (dt.Rows[z]["check"].ToString() == "0")
                        {
                            dt.Rows[z]["check"] = "-1";
                        }
                        Odbcreader.Close();
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }

                  
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Creates an empty New_tax row of the given atype and returns its new num for use as keys
        /// by the save methods. last_insert_id is read on the same connection right after the
        /// insert, so it gives this row's id. Returns 0 when either statement fails.
        /// </summary>
        public int Db_tax_num_input(int atype)
        {
            string n_query = "";
            try
            {
                n_query = "insert into New_tax(atype) values(" + atype + ")";
           
                Odbccomm.CommandText = n_query;
                Odbccomm.ExecuteNonQuery();
                Odbccomm.CommandText = "select last_insert_id()";
                return Convert.ToInt32((Odbccomm.ExecuteScalar()).ToString());
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return 0;
        }
        //tax_buysell
        public void Db_tax_buysell(string keyindex, long keys)
        {
            try
            {
                // Same tax_out update as update_tax_out, for a single keyindex.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@keyindex", keyindex);
                Odbccomm.CommandText = "update BuySell set tax_out=" + keys + " where keyindex=@keyindex";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Writes a complete invoice into the New_tax row with num equal to keys, using comm2,
        /// which must already carry every @ parameter named below. The multi-table UPDATE has no
        /// condition on Admin, so Admin's company columns are copied into the mo* fields; this
        /// relies on Admin holding the single row that input_offices leaves. company_state and
        /// sbill_seq are reset to 0.
        /// </summary>
        public void Db_tax_save(MySqlCommand comm2,long keys)
        {
            string query = "";
            query = "update New_tax,Admin set ";
            query += "monames=company_name, moname=president, moserial=serial,mooption1=cate1,mooption2=cate2,mzipcode=Admin.zipcode,moaddress1=address1,moaddress2=address2,moemail=email,";
            query += " pdate=@pdate, ";
            query += "tax_number=@tax_number, ";
            query += "write_type=@write_type,";
            query += "pay_type=@pay_type, ";
            query += "search_date1=@search_date1,";
            query += "search_date2=@search_date2,";
            query += "search_option1=@search_option1,";
            query += "search_option2=@search_option2,";
            query += "o_num=@o_num,";
            query += "oserial=@oserial,";
            query += "onames=@onames,";
            query += "oname=@oname,";
            query += "oaddress1=@oaddress1,";
            query += "oaddress2=@oaddress2,";
            query += "ooption1=@ooption1,";
            query += "ooption2=@ooption2,";
            query += "oemail=@oemail,";
            query += "detail_type=@detail_type,";
            query += "New_tax.memos=@memos,";
            query += "tax_option=@tax_option,";
            query += "tax=@tax,";
            query += "supply_price=@supply_price,";
            query += "tax_price=@tax_price,";
            query += "total_price=@total_price,";
            query += "month_0=@month_0,";
            query += "day_0=@day_0,";
            query += "product_0=@product_0,";
            query += "unit_0=@unit_0,";
            query += "price_0=@price_0,";
            query += "supply_0=@supply_0,";
            query += "tax_0=@tax_0,";
            query += "month_1=@month_1,";
            query += "day_1=@day_1,";
            query += "product_1=@product_1,";
            query += "unit_1=@unit_1,";
            query += "price_1=@price_1,";
            query += "supply_1=@supply_1,";
            query += "tax_1=@tax_1,";
            query += "month_2=@month_2,";
            query += "day_2=@day_2,";
            query += "product_2=@product_2,";
            query += "unit_2=@unit_2,";
            query += "price_2=@price_2,";
            query += "supply_2=@supply_2,";
            query += "tax_2=@tax_2,";
            query += "month_3=@month_3,";
            query += "day_3=@day_3,";
            query += "product_3=@product_3,";
            query += "unit_3=@unit_3,";
            query += "price_3=@price_3,";
            query += "supply_3=@supply_3,";
            query += "tax_3=@tax_3, ";
            query += "bfo_issu_seqno=@bfo_issu_seqno, ";
            query += "bfo_issu_id=@bfo_issu_id, ";
            query += "MODY_CODE=@MODY_CODE, ";
            query += "tax_option_sub=@tax_option_sub, ";
            query += "company_state=0, ";
            query += "sbill_seq=0 ";
            query += " where num="+keys+"";          
            comm2.CommandText = query;
          
            try
            {
              
                comm2.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                // After reporting, the error is rethrown so the caller that supplied comm2 learns
                // the save failed.
                throw;
            }
        }
        /// <summary>
        /// Mirror of Db_tax_save for the other direction: Admin's company data goes into the o*
        /// fields and New_tax.zipcode, while the mo* fields come from parameters. Errors are
        /// reported and rethrown the same way.
        /// </summary>
        public void Db_tax_buy_save(MySqlCommand comm2,long keys)
        {
            string query = "";


            query = "update New_tax,Admin set ";
            query += "onames=company_name, oname=president, oserial=serial,ooption1=cate1,ooption2=cate2,New_tax.zipcode=Admin.zipcode,oaddress1=address1,oaddress2=address2,oemail=email,";
            query += " pdate=@pdate, ";
            query += "tax_number=@tax_number, ";
            query += "write_type=@write_type,";
            query += "pay_type=@pay_type, ";
            query += "search_date1=@search_date1,";
            query += "search_date2=@search_date2,";
            query += "search_option1=@search_option1,";
            query += "search_option2=@search_option2,";
            query += "o_num=@o_num,";
            query += "moserial=@moserial,";
            query += "monames=@monames,";
            query += "moname=@moname,";
            query += "moaddress1=@moaddress1,";
            query += "moaddress2=@moaddress2,";
            query += "mooption1=@mooption1,";
            query += "mooption2=@mooption2,";
            query += "moemail=@moemail,";
            query += "detail_type=@detail_type,";
            query += "New_tax.memos=@memos,";
            query += "tax_option=@tax_option,";
            query += "tax=@tax,";
            query += "supply_price=@supply_price,";
            query += "tax_price=@tax_price,";
            query += "total_price=@total_price,";
            query += "month_0=@month_0,";
            query += "day_0=@day_0,";
            query += "product_0=@product_0,";
            query += "unit_0=@unit_0,";
            query += "price_0=@price_0,";
            query += "supply_0=@supply_0,";
            query += "tax_0=@tax_0,";
            query += "month_1=@month_1,";
            query += "day_1=@day_1,";
            query += "product_1=@product_1,";
            query += "unit_1=@unit_1,";
            query += "price_1=@price_1,";
            query += "supply_1=@supply_1,";
            query += "tax_1=@tax_1,";
            query += "month_2=@month_2,";
            query += "day_2=@day_2,";
            query += "product_2=@product_2,";
            query += "unit_2=@unit_2,";
            query += "price_2=@price_2,";
            query += "supply_2=@supply_2,";
            query += "tax_2=@tax_2,";
            query += "month_3=@month_3,";
            query += "day_3=@day_3,";
            query += "product_3=@product_3,";
            query += "unit_3=@unit_3,";
            query += "price_3=@price_3,";
            query += "supply_3=@supply_3,";
            query += "tax_3=@tax_3, ";
            query += "bfo_issu_seqno=@bfo_issu_seqno, ";
            query += "bfo_issu_id=@bfo_issu_id, ";
            query += "MODY_CODE=@MODY_CODE, ";
            query += "tax_option_sub=@tax_option_sub, ";
            query += "company_state=0, ";
            query += "sbill_seq=0 ";
            query += " where num=" + keys + "";
         
            comm2.CommandText = query;

            try
            {

                comm2.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                throw;
            }
        }

        /// <summary>
        /// Returns a one-row, all-empty table with invoice totals, a memo and four item slots
        /// numbered 0 to 3, matching the four month/day/product/unit/price/supply/tax groups the
        /// save queries write. The table is also assigned to the shared dt field.
        /// </summary>
        public DataTable Make_datas()
        {
            dt = new DataTable("datas1");
                dt.Columns.Add("sum_supply");
                dt.Columns.Add("sum_tex");
                dt.Columns.Add("tex_total");
                dt.Columns.Add("etc");
                dt.Columns.Add("memos");
                dt.Columns.Add("month_0");
                dt.Columns.Add("day_0");
                dt.Columns.Add("product_0");
                dt.Columns.Add("unit_0");
                dt.Columns.Add("price_0");
                dt.Columns.Add("supply_0");
                dt.Columns.Add("tax_0");
                dt.Columns.Add("month_1");
                dt.Columns.Add("day_1");
                dt.Columns.Add("product_1");
                dt.Columns.Add("unit_1");
                dt.Columns.Add("price_1");
                dt.Columns.Add("supply_1");
                dt.Columns.Add("tax_1");
                dt.Columns.Add("month_2");
                dt.Columns.Add("day_2");
                dt.Columns.Add("product_2");
                dt.Columns.Add("unit_2");
                dt.Columns.Add("price_2");
                dt.Columns.Add("supply_2");
                dt.Columns.Add("tax_2");
                dt.Columns.Add("month_3");
                dt.Columns.Add("day_3");
                dt.Columns.Add("product_3");
                dt.Columns.Add("unit_3");
                dt.Columns.Add("price_3");
                dt.Columns.Add("supply_3");
                dt.Columns.Add("tax_3");
                // The single blank row lets values be set through Rows[0] without adding a row
                // first.
                DataRow rows = dt.NewRow();
                dt.Rows.Add(rows);
                return dt;
        }

        /// <summary>
        /// Returns the tax_number of New_tax row keys. When no row matches, ExecuteScalar returns
        /// null and the ToString call throws, so the catch reports it and the method returns an
        /// empty string.
        /// </summary>
        public string Db_load_tax_number(long keys)
        {
            try
            {
                Odbccomm.CommandText = "select tax_number from New_tax where num=" + keys;
                return Odbccomm.ExecuteScalar().ToString();
            
             
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return "";
        }

        //tax서 번호 부여
        public string Db_tax_serial(string dates,string atype)
        {
            try
            {
                string serials = "";
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@atype", atype);
                Odbccomm.Parameters.AddWithValue("@dates", dates + "%");
                // Takes the highest twelve-character prefix among tax numbers of this atype that
                // begin with dates; the trailing % added above makes the LIKE a prefix match.
                Odbccomm.CommandText = "select  max(substring(tax_number, 1, 12))  from New_tax where atype=@atype and tax_number like @dates";
                serials = Odbccomm.ExecuteScalar().ToString();
           
                // Keeps the first eight characters and adds one to the four-digit counter after
                // them, padding back to four digits. A maximum prefix ending in 0041 yields the
                // same eight characters followed by 0042-01.
                serials = serials.Substring(0, 8) + (Convert.ToInt32(serials.Substring(8, 4)) + 1).ToString().PadLeft(4, '0') + "-01";
                return serials;
            }
            catch
            {
            }
            // When no number matches, max gives NULL and its string is empty, so Substring throws.
            // The empty catch then falls through to the first serial, dates followed by 0001-01;
            // any other failure ends the same way.
            return (dates + "0001-01");
        }
        //작성된 전자계산서 불러오기
        public DataTable Db_tax_load(int num)
        {
            // Loads the whole New_tax row num into the shared dt field; on failure the empty or
            // partly filled table is returned.
            dt = new DataTable("datas1");
            try
            {
                Odbccomm.CommandText = "select * from New_tax where num=" + num;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return dt;
        }
        //Db_tax_sum_print_check
        public bool Db_tax_sum_print_check(int num)
        {
            try
            {
                Odbccomm.CommandText = "select count(*) from BuySell where tax_out=" + num;
                // True only when more than one BuySell row carries this invoice number in tax_out.
                // Zero or one row, or a failed query, give false.
                if (Convert.ToInt32(Odbccomm.ExecuteScalar().ToString()) > 1)
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return false;
        }
        //Db_get_tax_num
        public int Db_get_tax_num(long number)
        {
            // Returns the tax_out of the BuySell row with this keyindex. It is 0 when no row
            // matches or tax_out is NULL, whose string form is empty, and if several rows match,
            // the last one read wins.
            int r = 0;
            try
            {
                Odbccomm.CommandText = "select tax_out from BuySell where keyindex=" + number;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["tax_out"].ToString() != "")
                        {
                            r = Convert.ToInt32(Odbcreader["tax_out"].ToString());
                        }
                    }
                    catch (Exception ee) { exception(ee.ToString()); }
                }
                Odbcreader.Close();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return r;
        }
        //Db_tax_insert_new
        public void Db_tax_insert_new(DataTable dts,int keys)
        {
            // Saves an invoice from the first row of dts into New_tax row keys. Each column
            // becomes a parameter named @ plus the column name, with the cell as a string, so dts
            // needs a column for every parameter in the query. If dts has no rows, Rows[0] throws
            // outside the try and the exception reaches the caller.
            Odbccomm.Parameters.Clear(); 

            for (int i = 0; i < dts.Columns.Count; i++)
            {
                Odbccomm.Parameters.Add("@" + dts.Columns[i].ColumnName, dts.Rows[0][i].ToString());
            
            }
            string query = "";
            query = "update New_tax set ";
            query += "pdate=@pdate, ";
            query += "tax_number=@tax_number, ";
            query += "write_type=@write_type, ";
            query += "pay_type=@pay_type, ";
            query += "search_date1=@search_date1, ";
            query += "search_date2=@search_date2, ";
            query += "search_option1=@search_option1, ";
            query += "search_option2=@search_option2, ";
            query += "o_num=@o_num, ";
            query += "oserial=@oserial, ";
            query += "onames=@onames, ";
            query += "oname=@oname, ";
            query += "oaddress1=@oaddress1, ";
            query += "oaddress2=@oaddress2, ";
            query += "ooption1=@ooption1, ";
            query += "ooption2=@ooption2, ";
            query += "oemail=@oemail, ";
            query += "detail_type=@detail_type, ";
            query += "memos=@memos, ";
            query += "tax_option=@tax_option, ";
            query += "tax=@tax, ";
            query += "supply_price=@supply_price, ";
            query += "tax_price=@tax_price, ";
            query += "total_price=@total_price, ";
            query += "month_0=@month_0, ";
            query += "day_0=@day_0, ";
            query += "product_0=@product_0, ";
            query += "unit_0=@unit_0, ";
            query += "price_0=@price_0, ";
            query += "supply_0=@supply_0, ";
            query += "tax_0=@tax_0, ";
            query += "month_1=@month_1, ";
            query += "day_1=@day_1, ";
            query += "product_1=@product_1, ";
            query += "unit_1=@unit_1, ";
            query += "price_1=@price_1, ";
            query += "supply_1=@supply_1, ";
            query += "tax_1=@tax_1, ";
            query += "month_2=@month_2, ";
            query += "day_2=@day_2, ";
            query += "product_2=@product_2, ";
            query += "unit_2=@unit_2, ";
            query += "price_2=@price_2, ";
            query += "supply_2=@supply_2, ";
            query += "tax_2=@tax_2, ";
            query += "month_3=@month_3, ";
            query += "day_3=@day_3, ";
            query += "product_3=@product_3,";
            query += "unit_3=@unit_3,";
            query += "price_3=@price_3, ";
            query += "supply_3=@supply_3, ";
            query += "tax_3=@tax_3, ";
            query += "monames=@monames, ";
            query += "moname=@moname, ";
            query += "moserial=@moserial, ";
            query += "mooption1=@mooption1, ";
            query += "mooption2=@mooption2, ";
            query += "mzipcode=@mzipcode, ";
            query += "moaddress1=@moaddress1, ";
            query += "moaddress2=@moaddress2, ";
            query += "moemail=@moemail, ";
            // Unlike Db_tax_save, tax_option_sub is reset to 0 here rather than taken from a
            // parameter, and the mo* fields come from dts rather than Admin.
            query += "tax_option_sub=0, ";
            query += "company_state=0, ";
            query += "sbill_seq=0 ";
            query += " where num=" + keys + "";          
            Odbccomm.CommandText = query;
            try
            {
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        //Db_office_limit_price
        public double office_limitprice(string onum)
        {
            // Returns the olimit_price of one Office as a double. A NULL value gives 0 through the
            // empty-string check. A missing office makes ToString on the null scalar throw, which
            // is reported and also gives 0. The query runs twice, once for the check and once for
            // the value.
            double r=0;
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@num", onum);
                Odbccomm.CommandText = "select olimit_price from Office where num=@num";
                if ((Odbccomm.ExecuteScalar()).ToString() != "")
                {
                    r = Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                }
            }
            catch (Exception e2)
            {
                exception(e2.ToString());
            }
            return r;
        }
        //Db_product_remain_unit
        public double product_remain_unit(string pnum)
        {
            // Returns a product's stock on hand from its BuySell_products lines. It is -1 when the
            // product has no lines, because SUM over no rows is NULL and its string is empty.
            double r = -1;
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@p_num", pnum);
                // Lines with atype 1, 7, 93 or 99 add their unit, negated when sub_type is 2;
                // lines with atype 2 or 6 subtract theirs, negated when sub_type is 8. Lines of 10
                // units with atype 1, 3 units with atype 2, and 1 unit with atype 2 and sub_type 8
                // give 10 - (3 - 1) = 8.
                Odbccomm.CommandText = "select SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0)) - SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)) from BuySell_products where p_num=@p_num";
               if ((Odbccomm.ExecuteScalar()).ToString() != "")
                {
                    r = Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                }
            }
            catch (Exception e2)
            {
                exception(e2.ToString());
            }
            return r;

        }
        /// <summary>
        /// Replaces the whole Admin table with one row holding onames as company_name and today's
        /// date; the joined invoice updates copy from this single row. If the delete succeeds and
        /// the insert fails, Admin is left empty.
        /// </summary>
        public void input_offices(string onames)
        {try
        {
            Odbccomm.CommandText = "delete from Admin";
            Odbccomm.ExecuteNonQuery();

            Odbccomm.Parameters.Clear(); 
            Odbccomm.Parameters.Add("@onames", onames);
            // The "u" format begins with year-month-day, so the first ten characters are today's
            // date without the time.
            Odbccomm.CommandText = "insert into Admin(regdate,company_name) values('" + System.DateTime.Now.ToString("u").Substring(0, 10) + "',@onames)";
            Odbccomm.ExecuteNonQuery();
          }
         catch (Exception e3)
         {
                exception(e3.ToString());
        }
        }
        //load_tax
        public int load_tax(string o_num)
        {
            // Returns the amount_option of the office's most recent BuySell row by num. It returns
            // -1 for an empty o_num, for no rows (the null scalar throws and is caught), for a
            // NULL value, or for any conversion failure.
            string testsss = "-1";
            try
            {
                if (o_num == "")
                {
                    return -1;
                }
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);
                Odbccomm.CommandText = "select amount_option from BuySell where o_num=@o_num order by num desc limit 0,1";
                testsss = Odbccomm.ExecuteScalar().ToString();
                if (testsss == "")
                {
                    return -1;
                }
                return  Convert.ToInt32(testsss);
            }
            catch { }
            return -1;
        }
        #region 이동 자재 리스트 불러오기
        /// <summary>
        /// Lists product move records in pc_date order, each with a one-line product summary and
        /// the total price. It uses a local dt, so the shared field is left unchanged.
        /// </summary>
        public DataTable Move_product_list()
        {
            DataTable dt = new DataTable("move_product");
            dt.Columns.Add("num");
            dt.Columns.Add("pc_date");
            dt.Columns.Add("pc_memo");
            dt.Columns.Add("pc_count");
            dt.Columns.Add("total_price");

            try
            {
                Odbccomm.CommandText = "select pc.pc_num,pc.pc_date,pc.pc_memo,pc.p_num,pc.pc_count,pc.total_price,p.pname from (Products_change AS pc LEFT JOIN Products AS p ON pc.p_num=p.num) order by pc.pc_date";
                Odbcreader = Odbccomm.ExecuteReader();

                DataRow rows;
                long count = 0;
                while (Odbcreader.Read())
                {
                    try
                    {
                        rows = dt.NewRow();
                        rows["num"] = Odbcreader["pc_num"];
                        rows["pc_date"] = Odbcreader.GetDateTime(1).ToShortDateString().Substring(0, 10);
                        rows["pc_memo"] = Odbcreader["pc_memo"];

                        count = ConvertInt64(Odbcreader["pc_count"].ToString());
                        // pc_count 0 shows nothing, 1 shows the product name, and larger counts
                        // show the name followed by the remaining count, so 3 becomes the name
                        // followed by 외 2 건.
                        if (count == 0)
                        {
                            rows["pc_count"] = "";
                        }
                        else if (count == 1)
                        {
                            rows["pc_count"] = Odbcreader["pname"].ToString();
                        }
                        else
                        {
                            rows["pc_count"] = Odbcreader["pname"].ToString() + " 외 " + (ConvertInt64(Odbcreader["pc_count"].ToString()) - 1) + " 건";
                        }

                        rows["total_price"] = com_clong(Odbcreader["total_price"].ToString(), true);

                        dt.Rows.Add(rows);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        #endregion
    }


}
