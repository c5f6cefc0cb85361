/*
 * Builds lookup tables and small result arrays from the database for margin pricing, margin-group
 * listings, categories, offices, users, cards, banks, products and bills. The query methods share
 * the instance's command Odbccomm, reader Odbcreader, adapter Odbcadapter and table field dt. Each
 * call resets or adds parameters, sets CommandText, and then either fills dt through the adapter
 * or walks the reader and closes it before reusing the command. Most methods catch their own
 * exceptions, pass the text to exception, and still return dt, so a failure yields a partial or
 * empty table rather than a thrown error. Since dt is one field, every table-returning call
 * replaces the table the instance holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.Odbc;
using MySql.Data.MySqlClient;
using System.Data.Common;
using Newtonsoft.Json.Linq;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// str carries two comma-separated values: the product num first and the office num second.
        /// The result always has the three columns and, when nothing fails, five rows:
        /// margin-applied price, stock price, sale price, retail price and the last recorded unit
        /// price.
        /// </summary>
        public DataTable Db_margin(string str)
        {
            // Defaults to "1", so a product with no row or an empty prate_option takes the
            // group-margin path with every price still 0.
            string margin_option = "1";
            double margin_num = 0;

            string mp_num = "0";
            string t_num = "0";
            string c_num = "0";
            // Slot 0 holds the stock price, 1 the sale price, 2 the retail price and 4 the last
            // recorded unit price. Every margin calculation below starts from slot 2.
            double[] price = new double[5];

            // The columns are created before the try block, so even when the first query fails the
            // caller gets a table with the expected columns and no rows.
            dt = new DataTable("margin");
            dt.Columns.Add("type");
            dt.Columns.Add("price");
            dt.Columns.Add("margin");
            try
            {
                // Clearing first drops parameters left by an earlier call. @p_num then stays bound
                // for every later query in this method.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@p_num", str.Split(',')[0]);

                Odbccomm.CommandText = "select prate,pstock_price,psale_price,pretail_price,prate_option,c_num,t_num from Products where num=@p_num";
                Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Only a row with a non-empty prate_option overwrites the defaults. If
                        // several rows come back, the last qualifying one wins.
                        if (Odbcreader["prate_option"].ToString() != "")
                        {
                            margin_option = Odbcreader["prate_option"].ToString();
                            price[0] = Convert.ToDouble(Odbcreader["pstock_price"].ToString());
                            price[1] = Convert.ToDouble(Odbcreader["psale_price"].ToString());
                            price[2] = Convert.ToDouble(Odbcreader["pretail_price"].ToString());
                            margin_num = Convert.ToDouble(Odbcreader["prate"].ToString());
                            t_num = Odbcreader["t_num"].ToString();
                            c_num = Odbcreader["c_num"].ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

                // Added without clearing, so @p_num is still bound alongside it. If str has no
                // comma, the [1] index throws here, the outer catch logs it, and the table comes
                // back with no rows.
                Odbccomm.Parameters.Add("@o_num", str.Split(',')[1]);
                // Takes the newest atype=2 line for this office and product, ordered by bsdate,
                // then keyindex, then list_num. limit 0,1 returns at most one value, and
                // IF(IsNull(...)) turns a NULL price into 0.
                Odbccomm.CommandText = "select IF(IsNull(unit_price),0,unit_price) from BuySell_products" +
                    " where o_num=@o_num and p_num=@p_num and atype=2" +
                    " order by bsdate desc,keyindex desc,list_num desc limit 0,1 ";
                try
                {
                    // When no line matches, ExecuteScalar returns null and ToString throws. The
                    // catch below turns that into a price of 0.
                    price[4] = Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                }
                catch
                {
                    price[4] = 0;
                }

                DataRow row = dt.NewRow();
                row["type"] = "마진율적용단가";
                // Options "1" and "2" take the margin from the office's price-level group. Any
                // other option uses the product's own prate that was read above.
                if (margin_option == "1" || margin_option == "2")
                {
                    // Reuses the @o_num parameter. mp_num stays "0" unless the office row has a
                    // non-empty plevel.
                    Odbccomm.CommandText = "select plevel from Office where num=@o_num";
                    Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["plevel"].ToString() != "")
                            {
                                mp_num = Odbcreader["plevel"].ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();

                    // An empty CommandText marks that no margin table applies. The check before
                    // running the query relies on this.
                    Odbccomm.CommandText = "";

                    // Option 1 looks up the margin by the category number and option 2 by the
                    // theme number, each only when num_check accepts that number. When neither
                    // branch runs, the row's price and margin stay unset.
                    if (margin_option == "1" && num_check(c_num))
                    {
                        Odbccomm.Parameters.Add("@mg_num", mp_num);
                        Odbccomm.Parameters.Add("@cate_num", c_num);
                        Odbccomm.CommandText = "select margin from Margin_cate where mg_num=@mg_num and cate_num=@cate_num";
                        row["margin"] = "분류별마진율적용";
                    }
                    else if (margin_option == "2" && num_check(t_num))
                    {
                        Odbccomm.Parameters.Add("@mg_num", mp_num);
                        Odbccomm.Parameters.Add("@tcate_num", t_num);
                        Odbccomm.CommandText = "select margin from Margin_tcate where mg_num=@mg_num and tcate_num=@tcate_num";
                        row["margin"] = "테마별마진율적용";
                    }
                    if (Odbccomm.CommandText != "")
                    {
                        Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                if (Odbcreader["margin"].ToString() != "")
                                {
                                    // A stored margin of exactly "0" copies the retail price
                                    // without calculating.
                                    if (Odbcreader["margin"].ToString() == "0")
                                    {
                                        row["price"] = price[2];
                                    }
                                    else
                                    {
                                        margin_num = Convert.ToDouble(Odbcreader["margin"].ToString());
                                        // Price = retail × (1 + margin/100). For example, retail
                                        // 10000 with margin 15 gives 10000 + 1500 = 11500, stored
                                        // as the text "11500". Unlike the other four rows, this
                                        // price is not passed through com.
                                        row["price"] = Convert.ToDouble((price[2] + (price[2] * (margin_num / 100)))).ToString();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                exception(ex.ToString());
                            }
                        }
                        Odbcreader.Close();
                    }
                }
                else
                {
                    // Uses the product's own prate. For example, retail 8000 with prate 25 gives
                    // 8000 + 2000 = 10000, and a prate of 0 leaves the retail price as is.
                    if (margin_num == 0)
                    {
                        row["price"] = Convert.ToDouble(price[2]);
                    }
                    else
                    {
                        row["price"] = Convert.ToDouble((price[2] + (price[2] * (margin_num / 100)))).ToString();
                    }
                    row["margin"] = "상품마진율적용";
                }

                // The rows are added in a fixed order: margin-applied price first, then stock,
                // sale, retail and last unit price.
                dt.Rows.Add(row);

                row = dt.NewRow();
                row["type"] = "입고가";
                // Each of the remaining four prices is passed to com along with true and "price"
                // before it is stored.
                row["price"] = com(price[0].ToString(), true, "price");
                row["margin"] = "";
                dt.Rows.Add(row);

                row = dt.NewRow();
                row["type"] = "도매가";
                row["price"] = com(price[1].ToString(), true, "price");
                row["margin"] = "";
                dt.Rows.Add(row);

                row = dt.NewRow();
                row["type"] = "소매가(소비자가)";
                row["price"] = com(price[2].ToString(), true, "price");
                row["margin"] = "";
                dt.Rows.Add(row);

                row = dt.NewRow();
                row["type"] = "최종단가";
                row["price"] = com(price[4].ToString(), true, "price");
                row["margin"] = "";
                dt.Rows.Add(row);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }

        /// <summary>
        /// Lists Margin_cate rows, filtered where the column named by str1 equals str, or all rows
        /// when str is -1. The mg and cate ids are then replaced with names from follow-up queries.
        /// </summary>
        public DataTable Db_basic_m_cate(Int64 str, string str1)
        {
            dt = new DataTable("m_cate");
            string num1 = "";
            string num2 = "";
            try
            {
                if (str != -1)
                {
                    // The column name goes through QuoteColumnName to get backtick quoting. str is
                    // an Int64, so it is inserted as plain digits.
                    Odbccomm.CommandText = "select num,cast(mg_num as char) as mg,cast(cate_num as char) as cate,margin from Margin_cate where " + QuoteColumnName(str1) + "=" + str + " order by mg_num";
                }
                else
                {
                    Odbccomm.CommandText = "select num,cast(mg_num as char) as mg,cast(cate_num as char) as cate,margin from Margin_cate order by mg_num";
                }
                // SelectCommand is set before Fill, so the adapter runs the CommandText just
                // built, together with whatever parameters are still bound to the shared command.
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

                // Runs one or two extra queries per row. The CommandText is overwritten each time,
                // which is fine because Fill has already finished.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A row whose mg text equals num1 is set to num2, which stays empty
                    // throughout, and no lookup is run for it.
                    if (dt.Rows[i]["mg"].ToString() == num1)
                    {
                        dt.Rows[i]["mg"] = num2;
                    }
                    else
                    {
                        if (dt.Rows[i]["mg"].ToString() != "")
                        {
                            num1 = dt.Rows[i]["mg"].ToString();
                            // mg was cast to char in the listing query, so the id arrives here as
                            // digit text and is inserted straight into the SQL.
                            Odbccomm.CommandText = "select mg_name from Margin_group where num=" + dt.Rows[i]["mg"].ToString();
                            Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                            while (Odbcreader.Read())
                            {
                                try
                                {
                                    dt.Rows[i]["mg"] = Odbcreader["mg_name"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Odbcreader.Close();
                        }
                        // After the lookup, num1 holds the row's mg value: the resolved group name
                        // if one was found, otherwise the raw value.
                        num1 = dt.Rows[i]["mg"].ToString();
                    }

                    // The category id is replaced with Category.cname. If no category matches, the
                    // id text stays in the cell.
                    if (dt.Rows[i]["cate"].ToString() != "")
                    {
                        Odbccomm.CommandText = "select cname from Category where num=" + dt.Rows[i]["cate"].ToString();
                        Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                dt.Rows[i]["cate"] = Odbcreader["cname"].ToString();
                            }
                            catch (Exception ex)
                            {
                                exception(ex.ToString());
                            }
                        }
                        Odbcreader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Same flow as Db_basic_m_cate, but for Margin_tcate. Here the cate column holds
        /// tcate_num, and names are resolved from Tcategory.tname.
        /// </summary>
        public DataTable Db_basic_m_tcate(Int64 str, string str1)
        {
            dt = new DataTable("m_tcate");
            string num1 = "";
            string num2 = "";
            try
            {
                if (str != -1)
                {
                    // str1 is quoted by QuoteColumnName, and str is inserted as digits. A str of
                    // -1 takes the unfiltered branch below.
                    Odbccomm.CommandText = "select num,cast(mg_num as char) as mg,cast(tcate_num as char) as cate,margin from Margin_tcate where " + QuoteColumnName(str1) + "=" + str + " order by mg_num";
                }
                else
                {
                    Odbccomm.CommandText = "select num,cast(mg_num as char) as mg,cast(tcate_num as char) as cate,margin from Margin_tcate order by mg_num";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows whose mg equals num1 are blanked to the empty num2 instead of being
                    // looked up, just as in the category version.
                    if (dt.Rows[i]["mg"].ToString() == num1)
                    {
                        dt.Rows[i]["mg"] = num2;
                    }
                    else
                    {
                        if (dt.Rows[i]["mg"].ToString() != "")
                        {
                            num1 = dt.Rows[i]["mg"].ToString();
                            Odbccomm.CommandText = "select mg_name from Margin_group where num=" + dt.Rows[i]["mg"].ToString();
                            Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                            while (Odbcreader.Read())
                            {
                                try
                                {
                                    dt.Rows[i]["mg"] = Odbcreader["mg_name"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Odbcreader.Close();
                        }
                        num1 = dt.Rows[i]["mg"].ToString();
                    }

                    if (dt.Rows[i]["cate"].ToString() != "")
                    {
                        // Theme names come from Tcategory. When no row matches, the numeric id is
                        // kept.
                        Odbccomm.CommandText = "select tname from Tcategory where num=" + dt.Rows[i]["cate"].ToString();
                        Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                dt.Rows[i]["cate"] = Odbcreader["tname"].ToString();
                            }
                            catch (Exception ex)
                            {
                                exception(ex.ToString());
                            }
                        }
                        Odbcreader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Wraps each dot-separated part in backticks and doubles any backtick inside a part. For
        /// example, "m.cate_num" becomes "`m`.`cate_num`" and "a`b" becomes "`a``b`".
        /// </summary>
        private static string QuoteColumnName(string name)
        {
            return string.Join(".", name.Split('.').Select(p => "`" + p.Replace("`", "``") + "`"));
        }

        /// <summary>
        /// Substring search on Category.cname, or every category when str is empty. Results are
        /// ordered by num.
        /// </summary>
        public DataTable Db_basic_cate(string str)
        {
            dt = new DataTable("m_cate");
            try
            {
                Odbccomm.Parameters.Clear();
                // The LIKE parameter is bound even when str is empty, where the unfiltered query
                // does not use it.
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                if (str != "")
                {
                    Odbccomm.CommandText = "select num,ccode,cname from Category where cname like @like_value order by num";
                }
                else
                {
                    Odbccomm.CommandText = "select num,ccode,cname from Category order by num";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Substring search on Tcategory.tname, or every theme category when str is empty.
        /// </summary>
        public DataTable Db_basic_tcate(string str)
        {
            dt = new DataTable("m_tcate");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                if (str != "")
                {
                    Odbccomm.CommandText = "select num,tcode,tname from Tcategory where tname like @like_value order by num";
                }
                else
                {
                    Odbccomm.CommandText = "select num,tcode,tname from Tcategory order by num";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns Office rows. type selects which otype values are allowed, use_type filters on
        /// use_type unless it is 2, and a non-empty str must appear in the joined code, name and
        /// phone fields.
        /// </summary>
        public DataTable Db_search_office(string str, string type, int use_type)
        {
            try
            {
                string office_sql = "select num,ocode,onames,ophone,oname,ocellphone,onamed from Office ";
                string office_option = "";

                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                if (use_type != 2)
                {
                    // use_type is an int, so it goes into the SQL as digits, for example " AND
                    // use_type=1 ".
                    office_option = " AND use_type=" + use_type + " ";
                }

                dt = new DataTable("Office");
                // "매입" allows otype 1 or 3 and "매출" allows 2, 3 or 4. Any other type label applies
                // no otype filter.
                if (type == "매입")
                {
                    if (str == "")
                    {
                        Odbccomm.CommandText = office_sql + " where otype in (1,3) " + office_option + " order by ocode,onames";
                    }
                    else
                    {
                        // CONCAT joins the fields into one string, so a single LIKE pattern
                        // matches text found in any of them.
                        Odbccomm.CommandText = office_sql + " where CONCAT(ocode,onames,onames,oname,ophone) like @like_value and otype in (1,3) " + office_option + " order by ocode,onames";
                    }
                }
                else if (type == "매출")
                {
                    if (str == "")
                    {
                        Odbccomm.CommandText = office_sql + " where otype in (2,3,4) " + office_option + " order by ocode,onames";
                    }
                    else
                    {
                        Odbccomm.CommandText = office_sql + " where CONCAT(ocode,onames,onames,oname,ophone) like @like_value and otype in (2,3,4) " + office_option + " order by ocode,onames";
                    }
                }
                else
                {
                    if (str == "")
                    {
                        // With no WHERE clause before it, the leading AND has to become WHERE. For
                        // example, use_type 0 gives " WHERE use_type=0 ". When use_type is 2 the
                        // option is empty and stays empty.
                        office_option = office_option.Replace("AND", "WHERE");
                        Odbccomm.CommandText = office_sql + office_option + " Order by ocode,onames";
                    }
                    else
                    {
                        Odbccomm.CommandText = office_sql + " where CONCAT(ocode,onames,onames,oname,ophone) like @like_value " + office_option + " Order by ocode,onames";
                    }
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns users with their department name, matched by uname substring, or all users when
        /// str is empty.
        /// </summary>
        public DataTable Db_search_user(string str)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                dt = new DataTable("Users");
                if (str == "")
                {
                    // The LEFT OUTER JOIN keeps users who have no matching com_code 'Part' entry.
                    // Their part_name comes back NULL.
                    Odbccomm.CommandText = "select ur.num,ur.ucode,ur.uname,Part.part_name,ur.part_num from Users AS ur LEFT OUTER JOIN (SELECT num, code_nm1 as part_name FROM com_code where group_code_id = 'Part') AS Part ON Part.num=ur.part_num order by ucode,uname";
                }
                else
                {
                    Odbccomm.CommandText = "select ur.num,ur.ucode,ur.uname,Part.part_name,ur.part_num from Users AS ur LEFT OUTER JOIN (SELECT num, code_nm1 as part_name FROM com_code where group_code_id = 'Part') AS Part ON Part.num=ur.part_num  where ur.uname like @like_value order by ucode,uname";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns cards matched by a baname substring. Whitespace-only input counts as empty
        /// because of the Trim, but non-empty input is matched untrimmed.
        /// </summary>
        public DataTable Db_search_card(string str)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                dt = new DataTable("Card");
                if (str.Trim() == "")
                {
                    Odbccomm.CommandText = "select num,bacode,baname,baamount from Card order by bacode,baname";
                }
                else
                {
                    Odbccomm.CommandText = "select num,bacode,baname,baamount from Card where baname like @like_value order by bacode,baname";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns bank accounts matched by a baname substring. The unfiltered branch has no ORDER
        /// BY, so row order is left to the database.
        /// </summary>
        public DataTable Db_search_bank(string str)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                dt = new DataTable("Bank");
                if (str.Trim() == "")
                {
                    Odbccomm.CommandText = "select num,bacode,baname,banumber from Bank";
                }
                else
                {
                    Odbccomm.CommandText = "select num,bacode,baname,banumber from Bank where baname like @like_value order by bacode,baname";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// search_type is read as five 0/1 flags, in this order: pcode, pname, pbacode, pstandard,
        /// pdstandard. A search_type shorter than five characters makes Substring throw, which is
        /// caught, so the returned table is empty.
        /// </summary>
        public DataTable Db_search_product(string str, string search_type)
        {
            string search_option = "";

            dt = new DataTable("product");
            try
            {
                Odbccomm.Parameters.Clear();

                // An empty str ignores search_type entirely and lists every product.
                if (str == "")
                {
                    Odbccomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products order by pcode,pname,pstandard,pdstandard";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);
                }
                else
                {
                    if (search_type.Substring(0, 1) == "1")
                    {
                        Odbccomm.Parameters.Add("@like_value1", "%" + str + "%");
                        // The first selected field opens the condition with AND, and later ones
                        // are joined with " OR".
                        search_option = "AND pcode like @like_value1";
                    }

                    if (search_type.Substring(1, 1) == "1")
                    {
                        Odbccomm.Parameters.Add("@like_value2", "%" + str + "%");
                        // For example, "01010" builds "1=1  AND pname like @like_value2 OR
                        // pstandard like @like_value4". AND binds tighter and 1=1 is true, so a
                        // match on any selected field keeps the row.
                        search_option += (search_option == "" ? " AND" : " OR") + " pname like @like_value2";
                    }

                    if (search_type.Substring(2, 1) == "1")
                    {
                        Odbccomm.Parameters.Add("@like_value3", "%" + str + "%");
                        search_option += (search_option == "" ? " AND" : " OR") + " pbacode like @like_value3";
                    }

                    if (search_type.Substring(3, 1) == "1")
                    {
                        Odbccomm.Parameters.Add("@like_value4", "%" + str + "%");
                        search_option += (search_option == "" ? " AND" : " OR") + " pstandard like @like_value4";
                    }

                    if (search_type.Substring(4, 1) == "1")
                    {
                        Odbccomm.Parameters.Add("@like_value5", "%" + str + "%");
                        search_option += (search_option == "" ? " AND" : " OR") + " pdstandard like @like_value5";
                    }

                    // "00000" replaces the option with one LIKE over pcode, pname and pbacode
                    // joined together. A longer string whose first five characters are all 0
                    // leaves the option empty, so every product is returned.
                    if (search_type == "00000")
                    {
                        Odbccomm.Parameters.Add("@like_value6", "%" + str + "%");
                        search_option = " AND CONCAT(pcode,pname,pbacode) like @like_value6";
                    }

                    Odbccomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products where 1=1 " + search_option + " order by pcode,pname,pstandard,pdstandard";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Looks up a product by exact pbacode and returns num, pcode and pname. If several rows
        /// match, the last one read wins; if none match, all three are empty. Any exception is
        /// swallowed without being logged.
        /// </summary>
        public string[] Db_search_pbacode(string str)
        {
            string[] strs = new string[3] { "", "", "" };
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@pbacode",str);

                Odbccomm.CommandText = "select num,pcode,pname FROM Products where pbacode=@pbacode";
                Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    strs[0] = Odbcreader["num"].ToString();
                    strs[1] = Odbcreader["pcode"].ToString();
                    strs[2] = Odbcreader["pname"].ToString();
                }
                Odbcreader.Close();
            }
            catch
            {
            }
            return strs;
        }

        /// <summary>
        /// Searches only products with box=1. A non-empty str is tried first as an exact pcode and
        /// then as a name substring.
        /// </summary>
        public DataTable Db_search_bom(string str)
        {
            dt = new DataTable("product");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@str",str);
                if (str == "")
                {
                    Odbccomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products where box=1 order by pcode,pname,pstandard,pdstandard";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);
                }
                else
                {
                    Odbccomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products where box=1 AND pcode=@str order by pcode,pname,pstandard,pdstandard";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);

                    // The name search runs only when the exact-code search found nothing. The
                    // first table is disposed and replaced, and the parameters are rebuilt so that
                    // only @like_value is bound.
                    if (dt.Rows.Count < 1)
                    {
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                        dt.Dispose();
                        dt = new DataTable("product");
                        Odbccomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products where box=1 AND pname like @like_value order by pcode,pname,pstandard,pdstandard";
                        Odbcadapter.SelectCommand = Odbccomm;
                        Odbcadapter.Fill(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns Calls rows of type 21 for "수취" or type 22 for "발행", dropping any that are
        /// already referenced. Any other type gives a table with the columns but no rows.
        /// </summary>
        public DataTable Db_search_bill(string str, string type, string end_date)
        {
            dt = new DataTable("bill");
            dt.Columns.Add("num");
            dt.Columns.Add("bnumber");
            dt.Columns.Add("bprice");
            dt.Columns.Add("bedate");
            dt.Columns.Add("check");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                Odbccomm.Parameters.Add("@end_date", end_date);

                DataRow row;
                if (type == "수취")
                {
                    if (str != "")
                    {
                        Odbccomm.CommandText = "select out_num,call_price,call_option,num from Calls where call_type=21 and out_num like @like_value";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select out_num,call_price,call_option,num from Calls where call_type=21";
                    }

                    if (end_date != "")
                    {
                        // end_date is bound as a parameter and keeps only calls with cdate
                        // strictly before it. An empty end_date adds no date limit.
                        Odbccomm.CommandText += " and cdate<(@end_date) ";
                    }

                    Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            row = dt.NewRow();
                            // The Calls fields are copied into the table's own names: out_num to
                            // bnumber, call_price to bprice, call_option to bedate. Every row
                            // starts unchecked.
                            row["bnumber"] = Odbcreader["out_num"];
                            row["bprice"] = Odbcreader["call_price"];
                            row["bedate"] = Odbcreader["call_option"];
                            row["num"] = Odbcreader["num"];
                            row["check"] = "false";
                            dt.Rows.Add(row);
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();
                }
                else if (type == "발행")
                {
                    if (str != "")
                    {
                        Odbccomm.CommandText = "select out_num,call_price,call_option,num from Calls where call_type=22 and out_num like @like_value";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select out_num,call_price,call_option,num from Calls where call_type=22";
                    }

                    if (end_date != "")
                    {
                        Odbccomm.CommandText += " and cdate<(@end_date) ";
                    }

                    Odbcreader = (MySqlDataReader)Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            row = dt.NewRow();
                            row["bnumber"] = Odbcreader["out_num"];
                            row["bprice"] = Odbcreader["call_price"];
                            row["bedate"] = Odbcreader["call_option"];
                            row["num"] = Odbcreader["num"];
                            row["check"] = "false";
                            dt.Rows.Add(row);
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();
                }

                // Rebinds the parameters for the reference checks. @str is created once and its
                // Value is swapped for each row; @like_value is no longer needed.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@str", "");
                Odbccomm.Parameters.Add("@end_date", end_date);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Odbccomm.Parameters["@str"].Value = dt.Rows[i]["num"].ToString();

                    // A row counts as referenced if a type-23 call names it in in_num. Only when
                    // there is none is Inouts checked for ref_num with iuact 3 or 5. Both checks
                    // honor end_date.
                    Odbccomm.CommandText = "select count(*) from Calls where call_type=23 and in_num=@str";
                    if (end_date != "")
                    {
                        Odbccomm.CommandText += " and cdate<(@end_date) ";
                    }
                    if (Convert.ToInt32(Odbccomm.ExecuteScalar().ToString()) > 0)
                    {
                        dt.Rows[i]["check"] = "true";
                    }
                    else {
                        dt.Rows[i]["check"] = "false";
                        Odbccomm.CommandText = "select count(*) from Inouts where ref_num=@str and (iuact=3 or iuact=5)";
                        if (end_date != "")
                        {
                            Odbccomm.CommandText += " and cdate<(@end_date) ";
                        }
                        if (Convert.ToInt32(Odbccomm.ExecuteScalar().ToString()) > 0)
                        {
                            dt.Rows[i]["check"] = "true";
                        }
                        else
                        {
                            dt.Rows[i]["check"] = "false";
                        }
                    }
                }

                // Removing from the end means RemoveAt never shifts a row that has not been
                // visited yet.
                for (int i = dt.Rows.Count - 1; -1 < i; i--)
                {
                    if (dt.Rows[i]["check"].ToString() == "true")
                    {
                        dt.Rows.RemoveAt(i);
                    }
                }
                // Dropping the helper column leaves num, bnumber, bprice and bedate for the
                // caller.
                dt.Columns.Remove("check");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Selects the unreferenced bills in one query instead of checking each row. Here end_date
        /// limits only the outer Calls rows, not the counted type-23 calls or Inouts rows.
        /// </summary>
        public DataTable Db_search_bill_new(string str, string type, string end_date)
        {
            // An unrecognised type keeps "00", so the filter becomes call_type='00' rather than
            // being dropped.
            string call_type = "00";

            dt = new DataTable("bill");
            dt.Columns.Add("num");
            dt.Columns.Add("bnumber");
            dt.Columns.Add("bprice");
            dt.Columns.Add("bedate");
            dt.Columns.Add("check");
            try
            {
                Odbccomm.Parameters.Clear();
                // Each parameter is added only when the matching filter text is put into the
                // query.
                if (str != "")
                {
                    Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                }
                if (end_date != "")
                {
                    Odbccomm.Parameters.Add("@end_date", end_date);
                }

                if (type == "수취")
                {
                    call_type = "21";
                }
                else if (type == "발행")
                {
                    call_type = "22";
                }

                // The inner subquery applies the type, number and date filters. The two LEFT JOINs
                // count type-23 calls by in_num and Inouts rows with iuact 3 or 5 by ref_num.
                // WHERE both counts IS NULL keeps only calls that neither references. num is cast
                // to CHAR(20) so it can be compared with in_num as text.
                Odbccomm.CommandText = string.Format(@"
SELECT out_num AS bnumber,call_price AS bprice,call_option AS bedate,num FROM (SELECT out_num,call_price,call_option,num from Calls where call_type='{0}' {1} {2}) Calls 
LEFT OUTER JOIN (select in_num, COUNT(*) AS in_cnt from Calls where call_type=23 GROUP BY in_num) c_in ON cast(Calls.num as CHAR(20))=c_in.in_num
LEFT OUTER JOIN (select ref_num, COUNT(*) AS ref_cnt from Inouts where iuact IN (3,5) GROUP BY ref_num) ref_in ON Calls.num=ref_in.ref_num 
WHERE in_cnt IS NULL AND ref_cnt IS NULL"
    , call_type, str == "" ? "" : " AND out_num like @like_value ", end_date == "" ? "" : " AND cdate<(@end_date)");

                // Fill matches the aliased result columns to the predefined num, bnumber, bprice
                // and bedate columns by name. The check column stays in the table, and the query
                // does not fill it.
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
    }
}
