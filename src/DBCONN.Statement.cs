/*
 * Reads and writes transaction statements through one shared command object, Odbccomm, and one
 * shared reader field, Odbcreader; the methods overwrite their CommandText and Parameters, so
 * calls must run one at a time. tran_add creates a statement header and returns its new num, which
 * is the key that office and item rows carry as t_num; the update and delete methods work by that
 * number, and tran_del removes all three parts. tran_office_nright totals an office's earlier
 * BuySell and Supply amounts as of a given record. tran_list_add, tran_check and tran_check2 give
 * monthly numbers in "yyyyMM-00000" form. Read errors are reported through exception and give
 * empty or zero results, while inserts and updates report and rethrow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using selvalin;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Gives the balance of office o_num just before record keys on date. It takes BuySell
        /// nright_price of atype 2 or 92 minus Supply total_price+sale_price of atype 3, counting
        /// only rows dated earlier, or on the same date with a smaller keyindex, so the record
        /// itself and later ones are left out. When option is "True", the BuySell atype 1/91 and
        /// Supply atype 4 sums are subtracted from their sides. Example: sums 500 and 200 give 300;
        /// with option sums 100 and 50 the result is (500-100)-(200-50)=250.
        /// </summary>
        public double tran_office_nright(string o_num, string date, long keys, string option)
        {
            // supplyprice is set only at the end, so a failure that escapes the inner catches
            // returns 0.
            double nrightprice = 0, supplyprice = 0, suprice = 0;
            string sql = "";
            try
            {
                // Clearing first keeps values bound by an earlier call out of these queries.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@o_num", o_num);
                Odbccomm.Parameters.Add("@date", date);
                // keys is concatenated into the SQL as a number, while o_num and date are bound
                // values; all four queries reuse the two parameters added above.
                sql = "select sum(nright_price) from BuySell where (atype=2 or atype=92) and o_num=@o_num";
                sql += " and ( adate<(@date) or (adate=(@date) and keyindex<" + keys + "))";
                Odbccomm.CommandText = sql;
                // A SUM query gives one row; with no matching rows its value is DB null, whose
                // text is "", so the sum counts as 0.
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // A value ConvertInt64 cannot handle is reported, and nrightprice keeps
                        // its earlier 0.
                        if (Odbcreader[0].ToString() != "") { nrightprice = ConvertInt64(Odbcreader[0].ToString()); } else { nrightprice = 0; }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
                sql = "select sum(total_price+sale_price) from Supply where o_num=@o_num";
                sql += " and atype=3 and ( adate<(@date) or (adate=(@date) and keyindex<" + keys + "))";
                Odbccomm.CommandText = sql;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader[0].ToString() != "") { suprice = ConvertInt64(Odbcreader[0].ToString()); } else { suprice = 0; }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
                // Only the exact string "True" turns this on; "true" or any other text leaves the
                // two extra subtractions out.
                if (option == "True")
                {
                    sql = "select sum(nright_price) from BuySell where (atype=1 or atype=91) and o_num=@o_num";
                    sql += " and ( adate<(@date) or (adate=(@date) and keyindex<" + keys + "))";
                    Odbccomm.CommandText = sql;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // Subtracts from the atype 2/92 total, so nrightprice becomes a net
                            // figure; an empty sum changes nothing.
                            if (Odbcreader[0].ToString() != "") { nrightprice -= ConvertInt64(Odbcreader[0].ToString()); } else { nrightprice += 0; }
                        }
                        catch (Exception ex) { exception(ex.ToString()); }
                    }
                    Odbcreader.Close();
                    sql = "select sum(total_price+sale_price) from Supply where o_num=@o_num";
                    sql += " and atype=4 and ( adate<(@date) or (adate=(@date) and keyindex<" + keys + "))";
                    Odbccomm.CommandText = sql;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "") { suprice -= ConvertInt64(Odbcreader[0].ToString()); } else { suprice -= 0; }
                        }
                        catch (Exception ex) { exception(ex.ToString()); }
                    }
                    Odbcreader.Close();
                }
                supplyprice = nrightprice - suprice;
            }
            catch { return supplyprice; }
            return supplyprice;
        }

        /// <summary>
        /// Fills a new table named product with the item lines saved under statement num
        /// (Tran_products.t_num), replacing the shared dt field. On error it reports and returns
        /// whatever rows were filled, possibly none.
        /// </summary>
        public DataTable tran_load_product(long num)
        {
            dt = new DataTable("product");
            try
            {
                Odbccomm.CommandText = "select p_name,p_standard,p_unit,p_stock,p_price,p_tax,p_punit,p_code,memos from Tran_products where t_num=" + num;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex) { exception(ex.ToString()); }
            return dt;
        }

        /// <summary>
        /// Returns seven fields of Office row num in SELECT order, each "" when no row matches or
        /// the read fails. Index 3 comes from an expression over zipcode and oaddress1 rather than
        /// one column. If several rows match, the last one read wins.
        /// </summary>
        public string[] tran_all_office(long num)
        {
            string[] datas = new string[7];
            for (int i = 0; i < datas.Length; i++) { datas[i] = ""; }
            try
            {
                Odbccomm.CommandText = "select onames,oname,oserial,'('+zipcode+') '+oaddress1,oaddress2,ooption1,ooption2 from Office";
                Odbccomm.CommandText += " where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        datas[0] = Odbcreader[0].ToString(); datas[1] = Odbcreader[1].ToString();
                        datas[2] = Odbcreader[2].ToString(); datas[3] = Odbcreader[3].ToString();
                        datas[4] = Odbcreader[4].ToString(); datas[5] = Odbcreader[5].ToString();
                        datas[6] = Odbcreader[6].ToString();
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
            }
            catch (Exception ex) { exception(ex.ToString()); }
            return datas;
        }

        /// <summary>
        /// Lists statements whose t_date lies between s_date and e_date inclusive, ordered by num.
        /// The left join with Tran_office supplies the company name, so a statement with no office
        /// row still appears with an empty office, and one with several office rows appears once
        /// per row.
        /// </summary>
        public DataTable tran_load_list(string s_date, string e_date, string o_num)
        {
            // Each call replaces the shared dt field with a new table; the returned table stays
            // with the caller.
            dt = new DataTable("list");
            dt.Columns.Add("num");
            dt.Columns.Add("date");
            dt.Columns.Add("office");
            dt.Columns.Add("d_type");
            dt.Columns.Add("b_num");
            dt.Columns.Add("price");
            dt.Columns.Add("addinfo");
            dt.Columns.Add("stat_code");
            dt.Columns.Add("company_state");
            dt.Columns.Add("err_msg");
            dt.Columns.Add("issu_seqno");
            dt.Columns.Add("issu_id");
            dt.Columns.Add("checks");
            dt.Columns.Add("numbers");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@s_date", s_date);
                Odbccomm.Parameters.Add("@e_date", e_date);
                Odbccomm.CommandText = "SELECT T.num,t_date, cname AS office,d_type,b_num,total_price,addinfo, stat_code, company_state, issu_seqno, issu_id ";
                Odbccomm.CommandText += "FROM (Tran AS T LEFT OUTER JOIN (SELECT t_num, c_name AS cname ";
                Odbccomm.CommandText += "FROM Tran_office AS S1)  AS S1 ON(T.num = S1.t_num)) ";
                Odbccomm.CommandText += " where t_date>=(@s_date) and t_date<=(@e_date)";
                // The office filter and its parameter are added together, and only for a non-empty
                // o_num, so "" lists statements of every office.
                if (o_num != "") { Odbccomm.Parameters.Add("@o_num", o_num); Odbccomm.CommandText += " and T.o_num=@o_num"; }
                Odbccomm.CommandText += " ORDER BY num ASC";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow NewRow = dt.NewRow();
                        NewRow["num"] = Odbcreader["num"];
                        // numbers repeats num, not the Tran.numbers serial.
                        NewRow["numbers"] = Odbcreader["num"];
                        NewRow["price"] = com_clong(Odbcreader["total_price"].ToString(), true);
                        NewRow["office"] = Odbcreader["office"];
                        NewRow["d_type"] = Odbcreader["d_type"];
                        NewRow["b_num"] = Odbcreader["b_num"];
                        NewRow["addinfo"] = Odbcreader["addinfo"];
                        // ToString("u") gives "yyyy-MM-dd HH:mm:ssZ", so the first 10 characters
                        // are the date part. A null t_date throws here, and that row is reported
                        // and skipped.
                        NewRow["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        NewRow["issu_seqno"] = Odbcreader["issu_seqno"];
                        NewRow["issu_id"] = Odbcreader["issu_id"];
                        NewRow["stat_code"] = Odbcreader["stat_code"];
                        NewRow["company_state"] = Odbcreader["company_state"];
                        // err_msg and checks start as "" and "0" for every row; they have no
                        // source column in the query.
                        NewRow["err_msg"] = "";
                        NewRow["checks"] = "0";
                        dt.Rows.Add(NewRow);
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
            }
            catch (Exception ex) { exception(ex.ToString()); }
            return dt;
        }

        /// <summary>
        /// Formats the number stored for BuySell_tran row keyindex as the year and month of t_date,
        /// a dash, and b_numbers padded to five digits: year yyyy, month MM and b_numbers 7 give
        /// "yyyyMM-00007". Returns "" when no row matches. A number of more than five digits is
        /// kept whole, since PadLeft does not cut.
        /// </summary>
        public string tran_check(string number) // 누계서 번호 확인..
        {
            string value = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@number", number);
                Odbccomm.CommandText = "select t_date,b_numbers from BuySell_tran where keyindex=@number";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader[1] != null)
                        {
                            // In the "u" pattern, characters 0-3 are the year and 5-6 the month,
                            // skipping the dash at index 4.
                            value = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 4) + Odbcreader.GetDateTime(0).ToString("u").Substring(5, 2)
                                + "-" + Odbcreader[1].ToString().PadLeft(5, '0');
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
            }
            catch (Exception ex) { exception(ex.ToString()); }
            return value;
        }

        /// <summary>
        /// Same format for Tran row nums, but the year and month come from number_date and the
        /// counter from numbers, the serial that tran_add assigns per month.
        /// </summary>
        public string tran_check2(string nums) // 거래명세서 번호 확인..
        {
            string value = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@nums", nums);
                Odbccomm.CommandText = "select number_date,num,numbers from Tran where num=@nums";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader[1] != null)
                        {
                            value = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 4) + Odbcreader.GetDateTime(0).ToString("u").Substring(5, 2)
                                + "-" + Odbcreader[2].ToString().PadLeft(5, '0');
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
            }
            catch (Exception ex) { exception(ex.ToString()); }
            return value;
        }

        /// <summary>
        /// Gives BuySell record keys its monthly cumulative number and returns it formatted by
        /// tran_check. If BuySell_tran already holds a non-empty b_numbers for keys, nothing is
        /// inserted, so repeated calls return the same number. Otherwise the number is one more
        /// than the month's largest: with 4 as the largest, the new row gets 5 and the result ends
        /// in "-00005".
        /// </summary>
        public string tran_list_add(long keys, string date) // 누계서 번호 할당.
        {
            string value = "";
            long keyserial = 0;
            bool check = false;
            try
            {
                string sql = "";
                Odbccomm.CommandText = "select b_numbers from BuySell_tran where keyindex=" + keys;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["b_numbers"].ToString() != "") { check = true; }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
                if (!check)
                {
                    // date must start with "yyyy-MM" to match the date_format pattern; a string
                    // shorter than 7 characters throws, is reported and gives "".
                    string like_value = date.Substring(0, 7);
                    try
                    {
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.Add("@like_value", like_value);
                        Odbccomm.CommandText = "select MAX(b_numbers) from BuySell_tran where date_format(t_date, '%Y-%m') = @like_value";
                        // With no rows in the month, MAX is DB null; its text "" fails to convert,
                        // and the catch starts the month at 1.
                        keyserial = Convert.ToInt64(Odbccomm.ExecuteScalar().ToString()) + 1;
                    }
                    catch { keyserial = 1; }
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.Add("@date", date);
                    sql = "insert into BuySell_tran(keyindex,b_numbers,t_date) values(";
                    sql += keys; sql += "," + keyserial;
                    sql += ",@date)";
                    Odbccomm.CommandText = sql;
                    Odbccomm.ExecuteNonQuery();
                }
                // Reads back through tran_check, so the result has the same format whether the
                // number was just made or already existed.
                value = this.tran_check(keys.ToString());
            }
            catch (Exception ex) { exception(ex.ToString()); }
            return value;
        }

        /// <summary>
        /// Returns num of the statement whose b_num is the given value, or 0. No row gives null,
        /// which Convert.ToInt64 turns into 0, and any error is swallowed. With several matches,
        /// the first row returned is used.
        /// </summary>
        public long tran_is_check(long b_num)
        {
            try
            {
                Odbccomm.CommandText = "select num FROM Tran WHERE b_num=" + b_num;
                return Convert.ToInt64(Odbccomm.ExecuteScalar());
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Inserts a statement header and returns its new num from last_insert_id(), which the
        /// office and item rows then take as t_num. d_type is stored as the constant 2 and empty
        /// numeric strings as "0". number_date is set to t_date, so tran_check2 later formats the
        /// serial with t_date's year and month. Errors are reported and rethrown, so the caller
        /// sees the failure.
        /// </summary>
        public long tran_add(long num, int d_type, string o_num,
            string total_price, int amount_option, string amount,
            string t_date, string one_memo, string addinfo,
            string supply_price, string tax_price, string nright_price, string right_price, string total_nright_price,
            string t_num, string b_num)
        {
            string sql = "";
            long serial = 0;
            if (o_num == "") { o_num = "0"; } if (b_num == "") { b_num = "0"; }


            try
            {
                // Statement serials restart each month. The next one is the largest numbers
                // between make_start and make_end of t_date's month, plus 1. If the month has
                // none, it starts at 1. t_date must parse as a date, or this throws; like every
                // failure here, it is logged and raised to the caller.
                Odbccomm.CommandText = "select MAX(numbers) from Tran where t_date between ('" + this.make_start(Convert.ToDateTime(t_date), "month") + "') and ('" + this.make_end(Convert.ToDateTime(t_date), "month") + "')";
                // The MAX query runs twice, once for the test and once for the value.
                if (Odbccomm.ExecuteScalar().ToString() != "") { serial = ConvertInt64(Odbccomm.ExecuteScalar().ToString()) + 1; }
                else { serial = 1; }
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@one_memo", one_memo);
                Odbccomm.Parameters.Add("@addinfo", addinfo);
                Odbccomm.Parameters.Add("@o_num", o_num == "" ? "0" : o_num);
                Odbccomm.Parameters.Add("@total_price", total_price == "" ? "0" : total_price);
                Odbccomm.Parameters.Add("@amount", amount == "" ? "0" : amount);
                Odbccomm.Parameters.Add("@t_date", t_date);
                Odbccomm.Parameters.Add("@supply_price", supply_price == "" ? "0" : supply_price);
                Odbccomm.Parameters.Add("@tax_price", tax_price == "" ? "0" : tax_price);
                Odbccomm.Parameters.Add("@nright_price", nright_price == "" ? "0" : nright_price);
                Odbccomm.Parameters.Add("@right_price", right_price == "" ? "0" : right_price);
                Odbccomm.Parameters.Add("@total_nright_price", total_nright_price == "" ? "0" : total_nright_price);
                Odbccomm.Parameters.Add("@b_num", b_num == "" ? "0" : b_num);
                Odbccomm.Parameters.Add("@t_num", t_num);
                sql = "insert into Tran(d_type,o_num,total_price,amount_option,amount,t_date,one_memo,addinfo,numbers,number_date,";
                sql += "supply_price,tax_price,nright_price,right_price,total_nright_price,b_num,t_num ";
                sql += ") values(";
                sql += "2";
                sql += ",@o_num";
                sql += ",@total_price";
                sql += "," + amount_option;
                sql += ",@amount";
                sql += ",@t_date";
                sql += ", @one_memo";
                sql += ", @addinfo";
                sql += "," + serial;
                sql += ",@t_date";
                sql += ",@supply_price";
                sql += ",@tax_price";
                sql += ",@nright_price";
                sql += ",@right_price";
                sql += ",@total_nright_price";
                sql += ",@b_num";
                sql += ",@t_num";
                sql += ")";
                Odbccomm.CommandText = sql;
                Odbccomm.ExecuteNonQuery();
                // last_insert_id() is kept per connection, so it returns the id made by the insert
                // just run on this command's connection.
                Odbccomm.CommandText = "select last_insert_id()";
                return ConvertInt64(Odbccomm.ExecuteScalar());
            }
            catch (Exception ex) { exception(ex.ToString()); throw; }
        }

        /// <summary>
        /// Overwrites header row num with the given values. d_type, numbers and number_date are not
        /// touched, so the serial and its month stay as first assigned even if t_date moves to
        /// another month. keyindex is set to num before the update runs, and errors are reported
        /// and rethrown.
        /// </summary>
        public void tran_update(long num, int d_type, string o_num,
            string total_price, int amount_option, string amount,
            string t_date, string one_memo, string addinfo,
            string supply_price, string tax_price, string nright_price, string right_price, string total_nright_price,
            string t_num, string b_num)
        {
            string sql = "";

            if (o_num == "") { o_num = "0"; } if (b_num == "") { b_num = "0"; }
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@one_memo", one_memo);
                Odbccomm.Parameters.Add("@addinfo", addinfo);
                Odbccomm.Parameters.Add("@total_price", total_price == "" ? "0" : total_price);
                Odbccomm.Parameters.Add("@o_num", o_num == "" ? "0" : o_num);
                Odbccomm.Parameters.Add("@amount", amount);
                Odbccomm.Parameters.Add("@t_date", t_date);
                Odbccomm.Parameters.Add("@supply_price", supply_price == "" ? "0" : supply_price);
                Odbccomm.Parameters.Add("@tax_price", tax_price == "" ? "0" : tax_price);
                Odbccomm.Parameters.Add("@nright_price", nright_price == "" ? "0" : nright_price);
                Odbccomm.Parameters.Add("@right_price", right_price == "" ? "0" : right_price);
                Odbccomm.Parameters.Add("@total_nright_price", total_nright_price == "" ? "0" : total_nright_price);
                Odbccomm.Parameters.Add("@b_num", b_num == "" ? "0" : b_num);
                Odbccomm.Parameters.Add("@t_num", t_num);
                sql = "update Tran set ";
                sql += "total_price=@total_price";
                sql += ", o_num=@o_num";
                sql += ", amount_option=" + amount_option;
                sql += ", amount=@amount";
                sql += ", t_date=@t_date";
                sql += ", one_memo=@one_memo";
                sql += ", addinfo=@addinfo";
                sql += ", supply_price=@supply_price";
                sql += ", tax_price=@tax_price";
                sql += ", nright_price=@nright_price";
                sql += ", right_price=@right_price";
                sql += ", total_nright_price=@total_nright_price";
                sql += ",b_num=@b_num";
                sql += ",t_num=@t_num ";
                sql += " where num=" + num;
                keyindex = num;
                Odbccomm.CommandText = sql;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex) { exception(ex.ToString()); throw; }

        }

        /// <summary>
        /// Stores a copy of the buyer's office details under statement t_num, one row per call.
        /// Every value is bound as given, with no defaults for empty strings. Errors are reported
        /// and rethrown.
        /// </summary>
        public void tran_office_add(string serial, string c_name, string p_name, string add1, string add2,
            string cate1, string cate2, string phone, string email, string t_num, string fax)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@t_num", t_num);
                Odbccomm.Parameters.Add("@serial", serial);
                Odbccomm.Parameters.Add("@c_name", c_name);
                Odbccomm.Parameters.Add("@p_name", p_name);
                Odbccomm.Parameters.Add("@address1", add1);
                Odbccomm.Parameters.Add("@address2", add2);
                Odbccomm.Parameters.Add("@cate1", cate1);
                Odbccomm.Parameters.Add("@cate2", cate2);
                Odbccomm.Parameters.Add("@phone", phone);
                Odbccomm.Parameters.Add("@email", email);
                Odbccomm.Parameters.Add("@fax", fax);
                Odbccomm.CommandText = "insert into Tran_office(t_num,serial,c_name,p_name,address1,address2,cate1,cate2,phone,email,fax)" +
                    " values(@t_num,@serial,@c_name,@p_name,@address1,@address2,@cate1,@cate2,@phone,@email,@fax)";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex) { exception(ex.ToString()); throw; }
        }

        /// <summary>
        /// Rewrites every Tran_office row with t_num; if none exists, nothing changes and no error
        /// is raised.
        /// </summary>
        public void tran_office_update(string serial, string c_name, string p_name, string add1, string add2,
            string cate1, string cate2, string phone, string email, string t_num, string fax)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@serial", serial);
                Odbccomm.Parameters.Add("@c_name", c_name);
                Odbccomm.Parameters.Add("@p_name", p_name);
                Odbccomm.Parameters.Add("@address1", add1);
                Odbccomm.Parameters.Add("@address2", add2);
                Odbccomm.Parameters.Add("@cate1", cate1);
                Odbccomm.Parameters.Add("@cate2", cate2);
                Odbccomm.Parameters.Add("@phone", phone);
                Odbccomm.Parameters.Add("@email", email);
                Odbccomm.Parameters.Add("@fax", fax);
                Odbccomm.Parameters.Add("@t_num", t_num);
                Odbccomm.CommandText = "update Tran_office set serial=@serial, c_name=@c_name, p_name=@p_name, address1=@address1, address2=@address2, cate1=@cate1, cate2=@cate2, phone=@phone, email=@email, fax=@fax"
                                    + " where t_num=@t_num";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex) { exception(ex.ToString()); throw; }
        }

        /// <summary>
        /// Adds one item line for statement t_num. Empty p_unit, p_stock, p_price and p_tax become
        /// "0", and the other fields are stored as given. Errors are reported and rethrown.
        /// </summary>
        public void tran_product_add(string p_name, string p_standard, string p_unit,
            string p_stock, string p_price, string p_tax, string p_punit, string p_code, string t_num, string memo)
        {
            try
            {
                if (p_unit == "") { p_unit = "0"; }
                if (p_stock == "") { p_stock = "0"; }
                if (p_price == "") { p_price = "0"; }
                if (p_tax == "") { p_tax = "0"; }
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@p_name", p_name);
                Odbccomm.Parameters.Add("@p_standard", p_standard);
                Odbccomm.Parameters.Add("@p_unit", p_unit);
                Odbccomm.Parameters.Add("@p_stock", p_stock);
                Odbccomm.Parameters.Add("@p_price", p_price);
                Odbccomm.Parameters.Add("@p_tax", p_tax);
                Odbccomm.Parameters.Add("@p_punit", p_punit);
                Odbccomm.Parameters.Add("@t_num", t_num);
                Odbccomm.Parameters.Add("@p_code", p_code);
                Odbccomm.Parameters.Add("@memos", memo);
                Odbccomm.CommandText = "insert into Tran_products(p_name,p_standard,p_unit,p_stock,p_price,p_tax,p_punit,t_num,p_code,memos)";
                Odbccomm.CommandText += " values(@p_name,@p_standard,@p_unit,@p_stock,@p_price,@p_tax,@p_punit,@t_num,@p_code,@memos)";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex) { exception(ex.ToString()); throw; }
        }

        /// <summary>
        /// With num 0 no WHERE is added, and every row of Tran_products is deleted; otherwise only
        /// the lines of statement num are deleted. Errors are rethrown.
        /// </summary>
        public void tran_product_del(long num)
        {
            try
            {
                Odbccomm.CommandText = "delete from Tran_products";
                if (num != 0) { Odbccomm.CommandText += " where t_num=" + num; }
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex) { exception(ex.ToString()); throw; }
        }

        /// <summary>
        /// Same rule as tran_product_del for Tran_office, with num 0 deleting all rows, but errors
        /// are only reported.
        /// </summary>
        public void tran_office_del(long num)
        {
            try
            {
                Odbccomm.CommandText = "delete from Tran_office";
                if (num != 0) { Odbccomm.CommandText += " where t_num=" + num; }
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        /// <summary>
        /// Deletes header num, or the whole Tran table when num is 0; errors are only reported.
        /// </summary>
        public void tran_list_del(long num)
        {
            try
            {
                Odbccomm.CommandText = "delete from Tran";
                if (num != 0) { Odbccomm.CommandText += " where num=" + num; }
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        /// <summary>
        /// Removes the header, office copy and item lines of statement num, in that order. The
        /// first two report their errors and let the sequence go on, while a failure deleting item
        /// lines reaches the caller. num 0 empties all three tables.
        /// </summary>
        public void tran_del(long num)
        {
            this.tran_list_del(num);
            this.tran_office_del(num);
            this.tran_product_del(num);
        }

        /// <summary>
        /// Lists Appear_ord rows dated between s_date and e_date inclusive. Each row gets the
        /// title, total and state of the matching Orders row (by keyindex) and the office name from
        /// Office. type 1 selects a_type 2 or 4, and any other value selects 1 or 3. The query has
        /// no ORDER BY, so row order is up to the database.
        /// </summary>
        public DataTable ord_load_list(string s_date, string e_date, int type, string o_num)
        {
            dt = new DataTable("list");
            dt.Columns.Add("num");
            dt.Columns.Add("date");
            dt.Columns.Add("office");
            dt.Columns.Add("title");
            dt.Columns.Add("price");
            dt.Columns.Add("state");
            string str = "";
            if (type == 1) { str = " and a_type in (2,4)"; }
            else { str = " and a_type in (1,3)"; }
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@s_date", s_date);
                Odbccomm.Parameters.Add("@e_date", e_date);
                Odbccomm.CommandText = "SELECT T.num,a_date,o_name AS office, S2.ti AS Title, ";
                Odbccomm.CommandText += "S2.price AS Price,state FROM Appear_ord AS T ";
                Odbccomm.CommandText += "LEFT OUTER JOIN(SELECT S2.keyindex,S2.o_num,O.name AS o_name,otitle AS ti, total_price AS price,state  ";
                Odbccomm.CommandText += "FROM Orders AS S2 LEFT OUTER JOIN (SELECT O.num, onames AS name FROM Office AS O ";
                Odbccomm.CommandText += " ) AS O ON(S2.o_num=O.num) ";
                Odbccomm.CommandText += ")  AS S2 ON(T.num = S2.keyindex) ";
                Odbccomm.CommandText += "where a_date>=@s_date and a_date<=@e_date" + str;
                // Filtering on S2.o_num drops appear rows without a matching order, since their
                // joined o_num is null.
                if (o_num != "") { Odbccomm.Parameters.Add("@o_num", o_num); Odbccomm.CommandText += " and S2.o_num=@o_num"; }
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow NewRow = dt.NewRow();
                        NewRow["num"] = Odbcreader["num"];
                        NewRow["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        NewRow["office"] = Odbcreader["office"];
                        NewRow["title"] = Odbcreader["Title"];
                        NewRow["price"] = com_clong(Odbcreader["Price"].ToString(), true);
                        // A state of "1" shows as "O"; any other value, null included, shows as
                        // "X".
                        if (Odbcreader["state"].ToString() == "1") { NewRow["state"] = "O"; }
                        else { NewRow["state"] = "X"; }
                        dt.Rows.Add(NewRow);
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
            }
            catch (Exception ex) { exception(ex.ToString()); }
            return dt;
        }
    }
}
