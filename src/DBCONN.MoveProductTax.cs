/*
 * Records and edits one stock adjustment per day, and reads and writes tax invoice data, all
 * through the DBCONN members Odbccomm (a shared MySqlCommand), Odbcreader and Odbcadapter. An
 * adjustment is one Products_change header plus BuySell_products rows with atype 93 dated on the
 * same day. Move_update_product builds the editing grid from stock that excludes that day's atype
 * 93 rows. Move_product_save writes the header and rows, calling Move_update_delete first when
 * updating. Move_get_num and Move_product_delete find or remove an adjustment by day and pc_num.
 * Because Odbccomm is shared, each method sets its own CommandText, methods that bind values on it
 * clear Parameters first, and each reader is closed before the next command runs.
 */
namespace selvalin
{
    using System;
    using System.Data;
    using System.Security.Cryptography;

    using System.Windows.Forms;
    using MySql.Data.MySqlClient;

    public partial class DBCONN
    {
        /// <summary>
        /// Saves one adjustment. Row 0 of dt_data supplies the header fields, and each dt_product
        /// row whose 조정수량 is not "0" becomes one atype 93 row. The method returns true as soon as
        /// the header insert succeeds, even if a later row insert throws; that exception goes to
        /// exception() and flag stays true. When updates is true, header ori_num and that day's
        /// atype 93 rows are deleted before anything is inserted.
        /// </summary>
        public bool Move_product_save(DataTable dt_product, DataTable dt_data, long ori_num, bool updates)
        {
            bool flag = false;
            // Maps each product num to the quantity read by the first query, which is later used
            // to compute remain_unit for each inserted row.
            DataTable dataTable = new DataTable("remain");
            dataTable.Columns.Add("num");
            dataTable.Columns.Add("remain");
            try
            {
                // Returns every Products row, with units taken from any atype 93 row already dated
                // on pc_date's day. units is remain_unit minus unit, or 0 when either is null or
                // no such row exists, through IF(IsNull) and the outer join with ifnull. The query
                // runs before Move_update_delete, so when updating, the values come from rows that
                // are deleted afterwards.
                this.Odbccomm.CommandText = "select pro.num,ifnull(units,0) AS units from Products as pro LEFT OUTER JOIN (select p_num,IF(IsNull(unit-remain_unit),0,remain_unit-unit) as units from BuySell_products where atype=93 and (bsdate between ('" + make_start(Convert.ToDateTime(dt_data.Rows[0]["pc_date"].ToString()), "day") + "') and ('" + make_end(Convert.ToDateTime(dt_data.Rows[0]["pc_date"].ToString()), "day") + "'))) as bp ON(bp.p_num=pro.num)";
                this.Odbcreader = this.Odbccomm.ExecuteReader();
                
                // A row that fails to copy is passed to exception() and skipped, and reading
                // continues.
                while (this.Odbcreader.Read())
                {
                    try
                    {
                        DataRow row = dataTable.NewRow();
                        row["num"] = this.Odbcreader["num"];
                        row["remain"] = this.Odbcreader["units"];
                        dataTable.Rows.Add(row);
                    }
                    catch (Exception exception1)
                    {
                        this.exception(exception1.ToString());
                    }
                }
                // The reader has to be closed here because Odbccomm runs more commands on the same
                // connection below.
                this.Odbcreader.Close();
                if (updates)
                {
                    this.Move_update_delete(ori_num, dt_product, dt_data.Rows[0]["pc_date"].ToString());
                }
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@memo", dt_data.Rows[0]["pc_memo"].ToString());
                this.Odbccomm.Parameters.AddWithValue("@pc_date", dt_data.Rows[0]["pc_date"].ToString());
                this.Odbccomm.Parameters.AddWithValue("@p_num", dt_data.Rows[0]["p_num"].ToString());
                this.Odbccomm.Parameters.AddWithValue("@pc_count", dt_data.Rows[0]["pc_count"].ToString());
                this.Odbccomm.Parameters.AddWithValue("@total_price", dt_data.Rows[0]["total_price"].ToString());
                // The header is inserted before the rows, and its success alone is enough for the
                // method to return true.
                this.Odbccomm.CommandText = "insert into Products_change(pc_date,pc_memo,p_num,pc_count,total_price) values(@pc_date,@memo,@p_num,@pc_count,@total_price)";
                this.Odbccomm.ExecuteNonQuery();
                flag = true;
                for (int i = 0; i < dt_product.Rows.Count; i++)
                {
                    // Only the exact text "0" is skipped. An empty 조정수량 still produces a row, and
                    // null_to_zero treats it as 0 when remain_unit is computed.
                    if (dt_product.Rows[i]["조정수량"].ToString() != "0")
                    {
                        this.Odbccomm.Parameters.Clear();
                        this.Odbccomm.Parameters.AddWithValue("@pnum", dt_product.Rows[i]["pnum"].ToString());
                        this.Odbccomm.Parameters.AddWithValue("@unit", dt_product.Rows[i]["조정수량"].ToString());
                        this.Odbccomm.Parameters.AddWithValue("@unit_price", dt_product.Rows[i]["단가"].ToString());
                        // unit_price and stock_price are both bound from the same 단가 value.
                        this.Odbccomm.Parameters.AddWithValue("@stock_price", dt_product.Rows[i]["단가"].ToString());
                        this.Odbccomm.Parameters.AddWithValue("@bsdate", dt_data.Rows[0]["pc_date"].ToString());
                        // The VALUES list is assembled in pieces, so sub_type 7 and @remain_unit
                        // are added only when the product is found in dataTable.
                        this.Odbccomm.CommandText = "insert into BuySell_products(atype,p_num,unit,unit_price,sub_type,remain_unit,stock_price,bsdate) values(";
                        MySqlCommand odbccomm2 = this.Odbccomm;
                        odbccomm2.CommandText = odbccomm2.CommandText + "93,@pnum,@unit,@unit_price";

                        // The first query returns every Products row, so a pnum that exists in
                        // Products finds its entry here. Example: an entry of 5 and a 조정수량 of "-2"
                        // give remain_unit 3.
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            if (dt_product.Rows[i]["pnum"].ToString() == dataTable.Rows[j]["num"].ToString())
                            {
                                MySqlCommand command3 = this.Odbccomm;
                                command3.CommandText = command3.CommandText + ",7,@remain_unit";
                                command3.Parameters.AddWithValue("@remain_unit", (Convert.ToDouble(dataTable.Rows[j]["remain"].ToString()) + Convert.ToDouble(this.null_to_zero(dt_product.Rows[i]["조정수량"].ToString()))));
                            }
                        }
                        odbccomm2 = this.Odbccomm;
                        // This piece closes the VALUES list with the stock price and the
                        // adjustment date.
                        odbccomm2.CommandText = odbccomm2.CommandText + ",@stock_price,@bsdate)";
                        this.Odbccomm.ExecuteNonQuery();
                        flag = true;
                    }
                }
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return flag;
        }

        /// <summary>
        /// Deletes header pc_num and every atype 93 BuySell_products row dated within date's day.
        /// Any exception, including an unparsable date, returns false without calling exception().
        /// </summary>
        public bool Move_product_delete(long pc_num, string date)
        {
            try
            {
                this.Odbccomm.CommandText = "delete from Products_change where pc_num=" + pc_num;
                this.Odbccomm.ExecuteNonQuery();
                this.Odbccomm.CommandText = "delete from BuySell_products where atype=93 and bsdate between ('" + this.make_start(Convert.ToDateTime(date), "day") + "') and ('" + this.make_end(Convert.ToDateTime(date), "day") + "')";
                this.Odbccomm.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns { pc_date, pc_memo } of header pc_num. If no row matches, both entries are empty
        /// strings. If several rows match, the values from the last one read are returned.
        /// </summary>
        public string[] Move_update_general(long pc_num)
        {
            string[] strArray = new string[] { "", "" };
            try
            {
                this.Odbccomm.CommandText = "select * from Products_change where pc_num=" + pc_num;
                this.Odbcreader = this.Odbccomm.ExecuteReader();
                while (this.Odbcreader.Read())
                {
                    try
                    {
                        strArray[0] = this.Odbcreader["pc_date"].ToString();
                        strArray[1] = this.Odbcreader["pc_memo"].ToString();
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                }
                this.Odbcreader.Close();
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return strArray;
        }

        /// <summary>
        /// Builds the adjustment grid into the field this.dt and returns that field. numbers other
        /// than 0 limits the grid to one product. The stock flag chooses the default unit price:
        /// the average stock_price when it is 1, otherwise Products.last_price. The existing
        /// adjustment for date is filled in only when pc_num is not 0.
        /// </summary>
        public DataTable Move_update_product(int numbers, string date, long pc_num)
        {
            // The field is replaced on every call, so a table returned by an earlier call is not
            // changed by later calls.
            this.dt = new DataTable("product");
            this.dt.Columns.Add("pnum");
            this.dt.Columns.Add("상품코드");
            this.dt.Columns.Add("품목명");
            this.dt.Columns.Add("규격");
            this.dt.Columns.Add("상세규격");
            this.dt.Columns.Add("현재수량");
            this.dt.Columns.Add("조정수량");
            this.dt.Columns.Add("단가");
            this.dt.Columns.Add("조정후수량");
            // This local dt hides the field. It holds the raw query result, and this.dt receives
            // the formatted rows.
            DataTable dt = new DataTable();
            string selectCommand = "";
            string str2 = "";
            double num = 0.0;
            try
            {
                if (numbers != 0)
                {
                    // str2 is appended after the outer joins, so the product filter applies to the
                    // outer query.
                    str2 = " where P.num=" + numbers;
                }
                if (this.stock == 1)
                {
                    selectCommand = selectCommand + "SELECT P.num,pcode,pname,pstandard,pdstandard,pright_unit,";
                    selectCommand = selectCommand + "IF(IsNull(chan_unit),0,chan_unit) AS cha_unit, ";
                    selectCommand = selectCommand + "IF(IsNull(chan_unit_price),0,chan_unit_price) AS cha_unit_price, ";
                    selectCommand = selectCommand + "IF(IsNull(PS.puni1),0,PS.puni1) AS punits1, ";
                    selectCommand = selectCommand + "IF(IsNull(PS.puni2),0,PS.puni2) AS punits2, ";
                    selectCommand = selectCommand + "IF(IsNull(PS.pre_stock1),0,PS.pre_stock1) AS stocks1 ";
                    selectCommand = selectCommand + "FROM   (( Products AS P LEFT JOIN (SELECT p_num, ";
                    // puni1 sums the units of atype 1, 7, 93 and 99, negating rows with sub_type
                    // 2. puni2 sums atype 2 and 6, negating rows with sub_type 8. Example: atype 1
                    // with unit 10, atype 1 with sub_type 2 and unit 3, and atype 2 with unit 4
                    // give 7 − 4 = 3.
                    selectCommand = selectCommand + "SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0)) AS puni1, ";
                    selectCommand = selectCommand + "SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)) AS puni2, ";
                    selectCommand = selectCommand + "avg(stock_price) AS pre_stock1 ";
                    selectCommand = selectCommand + "FROM BuySell_products AS PS ";

                    // Counts every row dated before the end of date's day except that day's atype
                    // 93 rows. The current quantity is therefore the stock without the adjustment
                    // being edited.
                    selectCommand = selectCommand + " where (bsdate<('" + make_end(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "') AND (NOT (atype=93 and bsdate between ('" + make_start(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "') and ('" + make_end(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "')))) ";
                    selectCommand = selectCommand + " GROUP BY p_num)  AS PS ON(P.num = PS.p_num)) ";
                    
                    // chan joins that day's atype 93 rows to supply the existing adjustment
                    // quantity and price for each product.
                    selectCommand = selectCommand + "LEFT OUTER JOIN (select p_num,unit as chan_unit,unit_price as chan_unit_price from BuySell_products where atype=93 and bsdate between ('" + make_start(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "') and ('" + make_end(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "'))  AS chan ON(P.num=chan.p_num))" + str2;
                }
                else
                {
                    // Apart from the price source, this branch builds the same query as the one
                    // above.
                    selectCommand = selectCommand + "SELECT P.num,pcode,pname,pstandard,pdstandard,pright_unit,last_price AS stocks1, ";
                    selectCommand = selectCommand + "IF(IsNull(chan_unit),0,chan_unit) AS cha_unit, ";
                    selectCommand = selectCommand + "IF(IsNull(chan_unit_price),0,chan_unit_price) AS cha_unit_price, ";
                    selectCommand = selectCommand + "IF(IsNull(PS.puni1),0,PS.puni1) AS punits1, ";
                    selectCommand = selectCommand + "IF(IsNull(PS.puni2),0,PS.puni2) AS punits2 ";
                    selectCommand = selectCommand + "FROM   (( Products AS P LEFT JOIN (SELECT p_num, ";
                    selectCommand = selectCommand + "SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0)) AS puni1, ";
                    selectCommand = selectCommand + "SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)) AS puni2 ";
                    selectCommand = selectCommand + "FROM    BuySell_products AS PS ";
                    selectCommand = selectCommand + " where (bsdate<('" + make_end(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "') AND (NOT (atype=93 and bsdate between ('" + make_start(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "') and ('" + make_end(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "')))) ";
                    selectCommand = selectCommand + " GROUP BY p_num)  AS PS ON(P.num = PS.p_num)) ";

                    selectCommand = selectCommand + "LEFT OUTER JOIN (select p_num,unit as chan_unit,unit_price as chan_unit_price from BuySell_products where atype=93 and bsdate between ('" + make_start(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "') and ('" + make_end(Convert.ToDateTime(date), "day").ToString("yyyy-MM-dd HH:mm:ss") + "'))  AS chan ON(P.num=chan.p_num))" + str2;
                }
                selectCommand = selectCommand + " ORDER BY pcode,pname,pstandard,pdstandard";
                this.Odbccomm.CommandText = selectCommand;
                this.Odbcadapter.SelectCommand = this.Odbccomm;
                this.Odbcadapter.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        DataRow row = this.dt.NewRow();
                        row["pnum"] = dt.Rows[i]["num"];
                        row["상품코드"] = dt.Rows[i]["pcode"];
                        row["품목명"] = dt.Rows[i]["pname"];
                        row["규격"] = dt.Rows[i]["pstandard"];
                        row["상세규격"] = dt.Rows[i]["pdstandard"];
                        // num is the raw difference puni1 − puni2. It is passed through com for
                        // display here and again for the 조정후수량 calculation below.
                        num = Convert.ToDouble(dt.Rows[i]["punits1"].ToString()) - Convert.ToDouble(dt.Rows[i]["punits2"].ToString());
                        row["현재수량"] = this.com(num.ToString(), true, "unit");
                        // The stored adjustment is shown only when editing (pc_num is not 0) and
                        // cha_unit differs from 0 as formatted by com. Otherwise 조정수량 is "0" and
                        // 단가 falls back to stocks1.
                        if ((pc_num != 0L) && (this.com(dt.Rows[i]["cha_unit"].ToString(), false, "unit") != this.com("0", false, "unit")))
                        {
                            row["조정수량"] = this.com(dt.Rows[i]["cha_unit"].ToString(), false, "unit");
                            row["단가"] = this.com(dt.Rows[i]["cha_unit_price"].ToString(), false, "price");
                        }
                        else
                        {
                            row["조정수량"] = "0";
                            row["단가"] = this.com(dt.Rows[i]["stocks1"].ToString(), false, "price");
                        }
                        if ((row["조정수량"].ToString() != "") && (row["조정수량"].ToString() != "0"))
                        {
                            // The after-adjustment quantity is the current quantity plus the
                            // adjustment. Example: a current quantity of 3 and a 조정수량 of "2" give
                            // 5.
                            row["조정후수량"] = Convert.ToDouble(this.com(num.ToString(), false, "unit")) + Convert.ToDouble(row["조정수량"].ToString());
                        }
                        else
                        {
                            row["조정후수량"] = this.com(num.ToString(), false, "unit");
                        }
                        this.dt.Rows.Add(row);
                        row = null;
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                }
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return this.dt;
        }

        /// <summary>
        /// Returns the pc_num of the Products_change header dated within date's day, or 0 if there
        /// is none. Rows with an empty pc_num are ignored, and when several rows match, the last
        /// one read wins.
        /// </summary>
        public long Move_get_num(DateTime date)
        {
            long num = 0L;
            try
            {
                this.Odbccomm.CommandText = "select pc_num from Products_change where pc_date between ('" + this.make_start(date, "day") + "') and ('" + this.make_end(date, "day") + "')";
                this.Odbcreader = this.Odbccomm.ExecuteReader();
                while (this.Odbcreader.Read())
                {
                    try
                    {
                        if (this.Odbcreader["pc_num"].ToString() != "")
                        {
                            num = this.ConvertInt64(this.Odbcreader["pc_num"].ToString());
                        }
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                }
                this.Odbcreader.Close();
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
            return num;
        }

        /// <summary>
        /// Runs the same two deletes as Move_product_delete. Failures go to exception() instead of
        /// being returned, so Move_product_save carries on with its inserts after a failed delete.
        /// </summary>
        public void Move_update_delete(long pc_num, DataTable dt_product, string date)
        {
            try
            {
                this.Odbccomm.CommandText = "delete from Products_change where pc_num=" + pc_num;
                this.Odbccomm.ExecuteNonQuery();
                this.Odbccomm.CommandText = "delete from BuySell_products where atype=93 and (bsdate between ('" + this.make_start(Convert.ToDateTime(date), "day") + "') and ('" + this.make_end(Convert.ToDateTime(date), "day") + "'))";
                this.Odbccomm.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Maps four exact Korean labels to "2" through "5". Any other text, including null, maps
        /// to "1".
        /// </summary>
        private string type_relation(string text)
        {
            if (text == "거래처")
            {
                return "2";
            }
            if (text == "사원")
            {
                return "3";
            }
            if (text == "신용카드")
            {
                return "4";
            }
            if (text == "어음")
            {
                return "5";
            }
            return "1";
        }

        /// <summary>
        /// Deletes the BuySell_tran rows for the current value of the keyindex member. Returns
        /// false on any exception without reporting it.
        /// </summary>
        public bool delete_buysell_tran()
        {
            try
            {
                this.Odbccomm.CommandText = "delete from BuySell_tran where keyindex=" + this.keyindex;
                this.Odbccomm.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works like delete_buysell_tran, but on Pos_ticket_count rows.
        /// </summary>
        public bool delete_Pos_ticket_count()
        {
            try
            {
                this.Odbccomm.CommandText = "delete from Pos_ticket_count where keyindex=" + this.keyindex;
                this.Odbccomm.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// An onum of "0" returns "0" without querying. If no Calls row matches, ExecuteScalar
        /// returns null, the ToString call throws, and the catch returns "0".
        /// </summary>
        public string Db_get_BILL_office(string onum)
        {
            try
            {
                if (onum == "0")
                {
                    return "0";
                }
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.AddWithValue("@onum", onum);
                this.Odbccomm.CommandText = "SELECT o_num from Calls where num=@onum";
                return this.Odbccomm.ExecuteScalar().ToString();
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Only null and the empty string become "0". Whitespace and any other text pass through
        /// unchanged.
        /// </summary>
        public string null_to_zero(string strValue)
        {
            if ((strValue == null) || (strValue == ""))
            {
                return "0";
            }
            return strValue;
        }

        public string null2Void(string strValue)
        {
            if (strValue == null)
            {
                return "";
            }
            return strValue;
        }

        /// <summary>
        /// Tries a plain integer parse first, then Roundup(text, 0). If that throws, it parses the
        /// part before the first '.', so "12.7" would give 12 there. null or "" gives 0. Text that
        /// fails all three steps throws to the caller.
        /// </summary>
        public long ConvertInt64(object aaa)
        {
            long result = 0;
            if ((aaa == null) || (aaa.ToString() == ""))
            {
                return 0;
            }
            if (long.TryParse(aaa.ToString(), out result))
            {
                return result;
            }
            try
            {
                return Convert.ToInt64(this.Roundup(aaa.ToString(), 0));
            }
            catch { }
            return Convert.ToInt64(aaa.ToString().Split(new char[] { '.' })[0]);
        }

        /// <summary>
        /// Returns the keyindex of each BuySell row whose tax_out equals tax_out. There is no try
        /// block, so exceptions reach the caller.
        /// </summary>
        public DataTable load_buysell_taxout(long tax_out)
        {
            DataTable dt = new DataTable();
            this.Odbccomm.CommandText = string.Format("SELECT keyindex FROM BuySell where tax_out={0};", tax_out);
            this.Odbcadapter.SelectCommand = this.Odbccomm;
            Odbcadapter.Fill(dt);
            return dt;
        }
        #region 세금계산서 상품 조회
        /// <summary>
        /// Lists a customer's BuySell rows for an invoice: atype 1 when type is "1", otherwise 2.
        /// Rows must have tax_out 0 or keys, so rows already linked to invoice keys are listed
        /// together with unlinked ones. The zero-based options are shifted by one. Example: option1
        /// 0 and option2 1 select amount_option 1 through 2.
        /// </summary>
        public DataTable select_sell(string o_num, DateTime d1, DateTime d2, int option1, int option2, long keys, string type)
        {
            dt = new DataTable("chit");

            int aType = 2;

            try
            {
                if (type == "1") aType = 1;
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.AddWithValue("@o_num", o_num);
                // bs keeps only product rows with list_num 1, so each BuySell row yields one line,
                // named by that product. In MySQL, concat returns NULL when any part is NULL. d1
                // and d2 are widened to the start and end of their days.
                this.Odbccomm.CommandText = string.Format(@"
                select BuySell.keyindex, BuySell.adate, BuySell.supply_price, BuySell.amount_price,tax_out,BuySell.total_price
                ,concat(pname,' ',pstandard,' ',pdstandard) AS products_name  from (BuySell 
                LEFT OUTER JOIN (SELECT num,p_num,keyindex FROM BuySell_products WHERE list_num=1) AS bs ON(BuySell.keyindex=bs.keyindex))
                LEFT OUTER JOIN (SELECT num, pname,pstandard,pdstandard FROM Products AS p )  AS p ON(bs.p_num = p.num)
                where atype={0} and o_num=@o_num and tax_out in (0,{1}) and adate between '{2}' and '{3}' and amount_option between {4} and {5}", aType, keys, make_start(d1, "day").ToString(), make_end(d2, "day").ToString(), option1 + 1, option2 + 1);
                this.Odbcadapter.SelectCommand = this.Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception myException)
            {
                exception(myException.ToString());
            }
            return dt;
        }
        #endregion

        #region 세금계산서 일련번호 변경
        /// <summary>
        /// Finds the largest tax_number for atype that starts with the first 12 characters of
        /// taxnumber. A 12-character maximum gets "-01" appended. Otherwise the two digits at index
        /// 13 are incremented, so "-03" becomes "-04" and "-99" becomes "-100". Any failure, such
        /// as a taxnumber shorter than 12 or no match (an empty maximum), returns taxnumber
        /// unchanged.
        /// </summary>
        public string Db_tax_serial_modify(string taxnumber, string atype)
        {
            try
            {
                string tax_number = "";
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.AddWithValue("@atype", atype);
                this.Odbccomm.Parameters.AddWithValue("@tax_like", taxnumber.Substring(0, 12) + "%");
                this.Odbccomm.CommandText = "select  max(tax_number)  from New_tax where atype=@atype and tax_number like @tax_like";
                tax_number = this.Odbccomm.ExecuteScalar().ToString();
                if (tax_number.Length == 12)
                {
                    tax_number = tax_number + "-01";
                }
                else
                {
                    tax_number = tax_number.Substring(0, 13) + (Convert.ToInt32(tax_number.Substring(13, 2)) + 1).ToString().PadLeft(2, '0');
                }
                return tax_number;
            }
            catch
            {
            }
            return taxnumber;
        }
        #endregion

        /// <summary>
        /// The caller must bind every @ parameter used below on comm2 before calling. This method
        /// only sets CommandText and executes it. The row is chosen by keys, which is concatenated
        /// into the WHERE clause.
        /// </summary>
        public bool Db_New_tax_save(MySqlCommand comm2, long keys, string type = "2")
        {
            string sqlQuery = "";

            sqlQuery = "update New_tax set ";
            //공급자
            sqlQuery = sqlQuery + "moserial=@moserial,monames=@monames,   moname=@moname, moaddress1=@moaddress1, moaddress2=@moaddress2, mooption1=@mooption1,   mooption2=@mooption2,    moemail=@moemail,";
            //공급받는자
            sqlQuery = sqlQuery + "oserial=@oserial,  onames=@onames,     oname=@oname,   oaddress1=@oaddress1,   oaddress2=@oaddress2,   ooption1=@ooption1,     ooption2=@ooption2,     oemail=@oemail,";

            sqlQuery = sqlQuery + "pdate=@pdate, ";

            sqlQuery = sqlQuery + "tax_number=@tax_number, ";
            sqlQuery = sqlQuery + "write_type=@write_type,";
            sqlQuery = sqlQuery + "pay_type=@pay_type, ";

            sqlQuery = sqlQuery + "search_date1=@search_date1,";
            sqlQuery = sqlQuery + "search_date2=@search_date2,";
            sqlQuery = sqlQuery + "search_option1=@search_option1,";
            sqlQuery = sqlQuery + "search_option2=@search_option2,";
            sqlQuery = sqlQuery + "o_num=@o_num,";
            sqlQuery = sqlQuery + "detail_type=@detail_type,";
            sqlQuery = sqlQuery + "New_tax.memos=@memos,";
            sqlQuery = sqlQuery + "tax_option=@tax_option,";
            sqlQuery = sqlQuery + "tax=@tax,";
            sqlQuery = sqlQuery + "supply_price=@supply_price,";
            sqlQuery = sqlQuery + "tax_price=@tax_price,";
            sqlQuery = sqlQuery + "total_price=@total_price,";

            sqlQuery = sqlQuery + "month_0=@month_0,";
            sqlQuery = sqlQuery + "day_0=@day_0,";
            sqlQuery = sqlQuery + "product_0=@product_0,";
            sqlQuery = sqlQuery + "unit_0=@unit_0,";
            sqlQuery = sqlQuery + "price_0=@price_0,";
            sqlQuery = sqlQuery + "supply_0=@supply_0,";
            sqlQuery = sqlQuery + "tax_0=@tax_0,";
            sqlQuery = sqlQuery + "month_1=@month_1,";
            sqlQuery = sqlQuery + "day_1=@day_1,";
            sqlQuery = sqlQuery + "product_1=@product_1,";
            sqlQuery = sqlQuery + "unit_1=@unit_1,";
            sqlQuery = sqlQuery + "price_1=@price_1,";
            sqlQuery = sqlQuery + "supply_1=@supply_1,";
            sqlQuery = sqlQuery + "tax_1=@tax_1,";
            sqlQuery = sqlQuery + "month_2=@month_2,";
            sqlQuery = sqlQuery + "day_2=@day_2,";
            sqlQuery = sqlQuery + "product_2=@product_2,";
            sqlQuery = sqlQuery + "unit_2=@unit_2,";
            sqlQuery = sqlQuery + "price_2=@price_2,";
            sqlQuery = sqlQuery + "supply_2=@supply_2,";
            sqlQuery = sqlQuery + "tax_2=@tax_2,";
            sqlQuery = sqlQuery + "month_3=@month_3,";
            sqlQuery = sqlQuery + "day_3=@day_3,";
            sqlQuery = sqlQuery + "product_3=@product_3,";
            sqlQuery = sqlQuery + "unit_3=@unit_3,";
            sqlQuery = sqlQuery + "price_3=@price_3,";
            sqlQuery = sqlQuery + "supply_3=@supply_3,";
            sqlQuery = sqlQuery + "tax_3=@tax_3, ";
            sqlQuery = sqlQuery + "bfo_issu_seqno=@bfo_issu_seqno,";
            sqlQuery = sqlQuery + "bfo_issu_id=@bfo_issu_id,";
            sqlQuery = sqlQuery + "MODY_CODE=@MODY_CODE,";
            sqlQuery = sqlQuery + "tax_option_sub=@tax_option_sub,";
            // company_state is reset to 0 on every save, together with sbill_seq below.
            sqlQuery = sqlQuery + "company_state=0,";
            sqlQuery = sqlQuery + "sbill_seq=0";// 모듈에 의하여 자동 설정되는값 초기화
            sqlQuery += " where num=" + keys;
            comm2.CommandText = sqlQuery;
            try
            {
                comm2.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string b = "";
                // Builds one "name = value" line for each bound parameter, so the message box
                // shows exactly what was sent.
                for (int i = 0; i < comm2.Parameters.Count; i++)
                {
                    b = b + "\n" + comm2.Parameters[i].ParameterName + " = " + comm2.Parameters[i].Value;
                }
                System.Windows.Forms.MessageBox.Show(b + "\n" + comm2.Parameters.Count + "|");
                exception(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Detaches every BuySell row linked to invoice keys by setting tax_out back to 0. Those
        /// rows then match only the 0 part of select_sell's tax_out filter.
        /// </summary>
        public void Db_tax_buysell_clear(long keys)
        {
            try
            {
                this.Odbccomm.CommandText = "update BuySell set tax_out=0 where tax_out=" + keys;
                this.Odbccomm.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        public string db_version()
        {
            try
            {
                // Replaces the shared Odbccomm with a new command on Odbcconn, dropping the old
                // command's parameters. All later methods use this new command.
                this.Odbccomm = new MySqlCommand();
                this.Odbccomm.Connection = Odbcconn;
                this.Odbccomm.CommandText = "select ver from Check_db";
                // With no Check_db row, ExecuteScalar returns null, ToString throws, and the
                // method returns "" after reporting the error.
                return this.Odbccomm.ExecuteScalar().ToString();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return "";
        }

    }
}
