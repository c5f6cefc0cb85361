/*
 * Data-access methods of the DBCONN partial class for order lists, bill-of-materials production
 * records and name lookups. They all share the class's one command Odbccomm, reader Odbcreader and
 * adapter Odbcadapter, so each call replaces the previous call's CommandText and, where it clears
 * them, its parameters. The BOM methods all work on the current keyindex field:
 * Db_buysell_input_bom writes the atype 7 header in BuySell, and Db_buysell_product_input_bom
 * writes component rows (sub_type 20) and finished rows (sub_type 21) into BuySell_products and
 * then the header total. Db_load_bomform and Db_load_buysell_products_bom read these back, and
 * delete_products_part_bom removes them and returns consumed stock. The quick_search methods run a
 * substring LIKE match and return a DataTable. Most errors are caught and passed to exception, and
 * the method returns whatever it has built so far.
 */
using System;
using System.Data;  // DataSet
using MySql.Data.MySqlClient; // MySql

namespace selvalin
{

    public partial class DBCONN
    {

        /// <summary>
        /// Builds the order list grid: one row per Appear_ord entry dated between s_date and
        /// e_date, left-joined to its Orders row (on keyindex) and that order's Office, optionally
        /// limited to one office. type 1 selects a_type 2 and 4 and adds a second set of mail
        /// columns; any other type selects a_type 1 and 3 with one set. The table is also kept in
        /// the shared dt field.
        /// </summary>
        public DataTable ord_load_list_new(string s_date, string e_date, int type, string o_num)
        {
           
            // These column names are the grid's keys, and the row copy below fills them by name,
            // so a rename must change both places.
            dt = new DataTable("list");
            dt.Columns.Add("checks");
            dt.Columns.Add("num");
            dt.Columns.Add("date");
            dt.Columns.Add("office");
            dt.Columns.Add("oemail");
            dt.Columns.Add("title");
            dt.Columns.Add("price");
            dt.Columns.Add("state");
            dt.Columns.Add("mail_num");
            dt.Columns.Add("mail_snd_stat");
            dt.Columns.Add("mail_rcv_yn");
            
            // The three _2 columns exist only for type 1, and the SELECT and the row copy add them
            // under the same condition; the checks must stay in step or every row fails in the
            // copy below.
            if (type == 1)
            {
                dt.Columns.Add("mail_num_2");
                dt.Columns.Add("mail_snd_stat_2");
                dt.Columns.Add("mail_rcv_yn_2");
            }
            string str = "";
            if (type == 1)
            {
                str = " and a_type in (2,4)";//견적,발주
            }
            else
            {
                str = " and a_type in (1,3)";//계약,수주
            }

            try
            {
                // Parameters are cleared first because Odbccomm is shared and may still hold
                // parameters from an earlier call.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@s_date", s_date);
                Odbccomm.Parameters.Add("@e_date", e_date);
                Odbccomm.CommandText = "SELECT A.num,A.a_date,C.o_name AS office, C.oemail, C.ti AS Title, C.price AS Price,  C.state";
                Odbccomm.CommandText += ", C.mail_num, C.mail_snd_stat, C.mail_rcv_yn ";
                if (type == 1)
                {
                    Odbccomm.CommandText += ", C.mail_num_2,  C.mail_snd_stat_2, C.mail_rcv_yn_2 ";
                }
                Odbccomm.CommandText += "FROM Appear_ord AS A ";
                // Derived table C joins each Orders row to its Office name and mail via o_num;
                // because both joins are LEFT OUTER, an Appear_ord row with no order still
                // appears, with office, price, state and mail fields null.
                Odbccomm.CommandText += "LEFT OUTER JOIN(SELECT B.keyindex,B.o_num,O.name AS o_name,O.oemail,otitle AS ti, total_price AS price,state";
                Odbccomm.CommandText += ", B.mail_num, B.mail_snd_stat, B.mail_rcv_yn ";
                if (type == 1)
                {
                    Odbccomm.CommandText += ", B.mail_num_2,  B.mail_snd_stat_2, B.mail_rcv_yn_2 ";
                }
                Odbccomm.CommandText += "FROM Orders AS B LEFT OUTER JOIN (SELECT O.num, onames AS name, O.oemail FROM Office AS O ";
                Odbccomm.CommandText += " ) AS O ON(B.o_num=O.num) ";
                Odbccomm.CommandText += ")  AS C ON(A.num = C.keyindex) ";
             
                // BETWEEN is inclusive at both ends; str is one of the two fixed a_type filters
                // chosen above, never caller text.
                Odbccomm.CommandText += "where a_date between @s_date and @e_date" + str;
                // An empty o_num means all offices; otherwise the order's o_num must equal it.
                if (o_num != "")
                {
                    Odbccomm.Parameters.Add("@o_num", o_num);
                    Odbccomm.CommandText += " and C.o_num=@o_num";
                }
                Odbccomm.CommandText += " ORDER BY A.num ";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    // Each row is converted in its own try, so a row that fails (for example a
                    // null a_date, which GetDateTime cannot read) is reported and left out while
                    // the rest still load.
                    try
                    {
                        DataRow r = dt.NewRow();
                        r["num"] = Odbcreader["num"];
                        // Column 1 is a_date; the "u" format starts with the year-month-day part,
                        // so the first 10 characters keep only the date.
                        r["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        r["office"] = Odbcreader["office"];
                        r["title"] = Odbcreader["Title"];
                        r["price"] = com_clong(Odbcreader["Price"].ToString(), true);
                         // Only a state of exactly "1" shows as O; 0, any other value, and null
                         // from an order-less row all show as X.
                         if (Odbcreader["state"].ToString() == "1")
                        {
                            r["state"] = "O";
                        }
                        else
                        {
                            r["state"] = "X";
                        }
                        // Every row starts unchecked; checks is not read from the database.
                        r["checks"] = "0";
                        r["oemail"] = Odbcreader["oemail"];
                        r["mail_num"] = Odbcreader["mail_num"];
                        r["mail_snd_stat"] = Odbcreader["mail_snd_stat"];
                        r["mail_rcv_yn"] = Odbcreader["mail_rcv_yn"];
                        if (type == 1)
                        {
                            r["mail_num_2"] = Odbcreader["mail_num_2"];
                            r["mail_snd_stat_2"] = Odbcreader["mail_snd_stat_2"];
                            r["mail_rcv_yn_2"] = Odbcreader["mail_rcv_yn_2"];
                        }
                        dt.Rows.Add(r);
                    }
                    catch (Exception e) { exception(e.ToString()); }
                }
                Odbcreader.Close();
            }
            catch (Exception e) { exception(e.ToString()); }

            return dt;
        }

        /// <summary>
        /// Deletes the product lines whose keyindex is num; num 0 drops the filter and empties
        /// Orders_products entirely.
        /// </summary>
        public void ord_product_del(Int64 num)
        {
            try
            {
                Odbccomm.CommandText = "delete from Orders_products";
                if (num != 0)
                    Odbccomm.CommandText += " where keyindex=" + num;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception e) { exception(e.ToString()); }
        }
        /// <summary>
        /// Deletes the list row (Appear_ord.num) and then its order (Orders.keyindex) for num; num
        /// 0 empties both tables. If the first delete throws, the second is not run.
        /// </summary>
        public void ord_list_del(Int64 num)
        {
            try
            {
                Odbccomm.CommandText = "delete from Appear_ord";
                if (num != 0)
                    Odbccomm.CommandText = "delete from Appear_ord where num=" + num;
                Odbccomm.ExecuteNonQuery();

                Odbccomm.CommandText = "delete from Orders";
                if (num != 0)
                    Odbccomm.CommandText = "delete from Orders where keyindex=" + num;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception e) { exception(e.ToString()); }
        }
        /// <summary>
        /// Removes one order by its number: list row and order first, then its product lines.
        /// Passing 0 clears all three tables.
        /// </summary>
        public void ord_del(Int64 num)
        {
            ord_list_del(num);
            ord_product_del(num);
        }
       
        /// <summary>
        /// Returns the BOM form header for the current keyindex as {date, memo}: date and addinfo
        /// from BuySell, or, when BuySell gives no date, the adate from Appear with the memo left
        /// empty. Both entries start empty and stay empty when nothing is found.
        /// </summary>
        public String[] Db_load_bomform()
        {
            String[] str = { "", "" }; 
            try
            {
                Odbccomm.CommandText = "SELECT adate,addinfo FROM BuySell where keyindex=" + keyindex;
                Odbcreader = Odbccomm.ExecuteReader();
                // With several matching rows the loop keeps overwriting, so the last row read
                // wins.
                while (Odbcreader.Read())
                {
                    try
                    {
                        str[0] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        str[1] = Odbcreader["addinfo"].ToString();
                    }
                    catch (Exception e) { exception(e.ToString()); }
                }
                Odbcreader.Close();
                // An empty date means BuySell gave no readable row for keyindex; the form then
                // falls back to the date recorded in Appear.
                if (str[0] == "")
                {
                    Odbccomm.CommandText = "SELECT adate FROM appear where keyindex=" + keyindex;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            str[0] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        }
                        catch (Exception e) { exception(e.ToString()); }
                    }
                    Odbcreader.Close();
                }
            }
            catch (Exception e) { exception(e.ToString()); }

            return str;
        }
        /// <summary>
        /// Loads the finished-product rows (sub_type 21) saved for the current keyindex, with name,
        /// standard and unit name from Products; a product with no match keeps its row with null
        /// product fields. The table carries the pnum and unit columns that
        /// Db_buysell_product_input_bom reads from its input, and is also kept in the shared dt
        /// field.
        /// </summary>
        public DataTable Db_load_buysell_products_bom()
        {
            dt = new DataTable("product");
            try
            {
                Odbccomm.CommandText = "SELECT p_num AS pnum,pname,pstandard,punit,unit FROM BuySell_products AS bp LEFT OUTER JOIN (SELECT pr.num,pname,pstandard,punit FROM Products AS pr) ";
                Odbccomm.CommandText += " AS pr ON(bp.p_num = pr.num) where keyindex=" + keyindex + " and sub_type=21";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }

            return dt;
        }
        /// <summary>
        /// Saves the BOM header for keyindex with atype 7, passing date and memo as parameters. An
        /// update also moves the Appear row's adate, then updates the BuySell row or inserts one; a
        /// new entry always inserts.
        /// </summary>
        public void Db_buysell_input_bom(string date, string memo, bool is_update)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@addinfo", memo);
                Odbccomm.Parameters.Add("@adate", date);
                if (is_update)
                {
                    Odbccomm.CommandText = "update Appear set adate=@adate where keyindex=" + keyindex;
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "select count(*) FROM BuySell " +
                        " where keyindex=" + keyindex;

                    // Only a count of exactly 1 takes the update branch; 0 or any other count
                    // inserts a new BuySell row.
                    if (Odbccomm.ExecuteScalar().ToString() == "1")//수정
                    {
                        Odbccomm.CommandText = "update BuySell set atype=7, adate=@adate, addinfo=@addinfo " +
                            " where keyindex=" + keyindex;
                    }
                    else//입력
                    {
                        Odbccomm.CommandText = "insert into BuySell(keyindex,adate,atype,addinfo) values(" + keyindex + ",@adate,7,@addinfo)";
                    }
                    Odbccomm.ExecuteNonQuery();
                }
                else
                {
                    Odbccomm.CommandText = "insert into BuySell(keyindex,adate,atype,addinfo) values(" + keyindex + ",@adate,7,@addinfo)";
                    Odbccomm.ExecuteNonQuery();
                }
            }
            catch (Exception e) { exception(e.ToString()); }
        }
        /// <summary>
        /// Writes the BOM lines for keyindex from dtb, which needs pnum and unit columns. For each
        /// product it looks up its Bom components, writes one sub_type 20 row per component and one
        /// sub_type 21 row whose unit price is the summed component cost, then stores the grand
        /// total in the BuySell header. Example: a product with unit 2 and components X (sp_unit 3,
        /// priced 100) and Y (sp_unit 1, priced 50) gives component rows of 6 and 2 units and a
        /// unit price of 100*3+50*1 = 350, and adds 700 to the total.
        /// </summary>
        public void Db_buysell_product_input_bom(string date, DataTable dtb)
        {
            double price = 0, bom_unit_price = 0, total_price = 0;

            // This Add runs outside any try, so a dtb that already has a stock_price column throws
            // straight to the caller before anything is written.
            dtb.Columns.Add("stock_price");

            for (int i = 0; i < dtb.Rows.Count; i++)
            {
                // Reset per product so each product's cost is its own; total_price carries across
                // all products.
                bom_unit_price = 0;
                

                // A fresh table per product keeps one product's components from being appended to
                // the next product's.
                DataTable dttmp = new DataTable("source");

                try
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.Add("@pnum", dtb.Rows[i]["pnum"].ToString());
                    Odbccomm.CommandText = "select sp_num,sp_unit from Bom where p_num=@pnum";
                    Odbcadapter.SelectCommand = Odbccomm;
                    // If this lookup fails, dttmp stays empty, no component rows are written and
                    // the product is saved with a unit price of 0.
                    Odbcadapter.Fill(dttmp);
                }
                catch (Exception e) { exception(e.ToString()); }

                for (int a = 0; a < dttmp.Rows.Count; a++)
                {
                    try
                    {
                        // The quantity passed to stack_price is the total needed for this line,
                        // sp_unit times the product's unit; the returned price is then multiplied
                        // by sp_unit alone, so bom_unit_price is a cost per single unit of the
                        // product.
                        price = stack_price(dttmp.Rows[a]["sp_num"].ToString(), Convert.ToDouble(dttmp.Rows[a]["sp_unit"].ToString()) * Convert.ToDouble(dtb.Rows[i]["unit"].ToString()), false);
                        bom_unit_price += price * Convert.ToDouble(dttmp.Rows[a]["sp_unit"]);

                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.Add("@bsdate", date);
                        Odbccomm.CommandText = "insert into BuySell_products(keyindex,atype,sub_type,list_num,p_num,stock_price,unit,bsdate) ";
                        // list_num i + 1 ties each component row to the 1-based position of its
                        // product, the same value used on the sub_type 21 row below; the quantity
                        // is the same sp_unit times unit value passed to stack_price.
                        Odbccomm.CommandText += "values(" + keyindex + ",6,20," + (i + 1) + "," + dttmp.Rows[a]["sp_num"].ToString() + "," + price + "," + Convert.ToDouble(dttmp.Rows[a]["sp_unit"].ToString()) * Convert.ToDouble(dtb.Rows[i]["unit"].ToString()) + ",@bsdate)";
                        Odbccomm.ExecuteNonQuery();
                    }
                    catch (Exception e) { exception(e.ToString()); }
                }
                try
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.Add("@pnum", dtb.Rows[i]["pnum"].ToString());
                    Odbccomm.Parameters.Add("@unit", dtb.Rows[i]["unit"].ToString());
                    Odbccomm.Parameters.Add("@bsdate", date);
                    Odbccomm.CommandText = "insert into BuySell_products(keyindex,atype,sub_type,list_num,p_num,unit_price,stock_price,unit,remain_unit,bsdate) ";
                    // The product row starts with remain_unit equal to unit, the full quantity;
                    // sub_type 21 is among the rows whose remain_unit delete_products_part_bom
                    // adjusts.
                    Odbccomm.CommandText += "values(" + keyindex + ",7,21," + (i + 1) + ",@pnum," + bom_unit_price + "," + bom_unit_price + ",@unit,@unit,@bsdate)";
                    Odbccomm.ExecuteNonQuery();

                    // If the insert throws, this line is skipped, so a failed product adds nothing
                    // to the total.
                    total_price += (bom_unit_price * Convert.ToDouble(dtb.Rows[i]["unit"].ToString()));
                }
                catch (Exception e) { exception(e.ToString()); }
            }

            try
            {
                // Runs once after all products; it matches only an existing atype 7 header, so
                // Db_buysell_input_bom must have written that header for the total to be stored.
                Odbccomm.CommandText = "update BuySell set total_price=" + total_price + " where atype=7 and keyindex=" + keyindex;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception e) { exception(e.ToString()); }
        }
        /// <summary>
        /// Removes every BuySell_products row of keyindex and, for each removed component row
        /// (sub_type 20), gives its quantity back to stock rows of the same product by lowering how
        /// much of them counts as used. It returns true in every case, even after an error was
        /// reported.
        /// </summary>
        public bool delete_products_part_bom()
        {
            dt = new DataTable("products");

            try
            {
                // Rows are read before the delete so their quantities are still known afterwards.
                Odbccomm.CommandText = "select unit,p_num,sub_type from BuySell_products where keyindex=" + keyindex + " order by num desc";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

                Odbccomm.CommandText = "delete from BuySell_products where keyindex=" + keyindex;
                // When nothing was deleted there is nothing to give back, so the restore loop is
                // skipped.
                if (Odbccomm.ExecuteNonQuery() != 0)
                {
                    Int64 pro_remains = 0, unit = 0;
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        pro_remains = 0;
                        if (dt.Rows[k]["sub_type"].ToString() == "20")
                        { //출고
                            DataTable tmp = new DataTable("rest");
                            unit = ConvertInt64(dt.Rows[k]["unit"].ToString());

                            // This lookup runs after the delete, so this keyindex's own sub_type
                            // 21 rows are no longer candidates; candidates are taken by bsdate,
                            // then by highest num first.
                            Odbccomm.CommandText = "select remain_unit,unit,num,unit_price from BuySell_products where p_num=" + dt.Rows[k]["p_num"].ToString();
                            Odbccomm.CommandText += " and sub_type in (7,8,9,10,11,12,21) order by bsdate,num desc";
                            Odbcadapter.SelectCommand = Odbccomm;
                            Odbcadapter.Fill(tmp);

                            int i;
                            for (i = 0; i < tmp.Rows.Count; i++)
                            {
                                // pro_remains is the amount of this stock row already used, unit
                                // minus remain_unit. Example: returning 5 against rows (unit 10,
                                // remain 7) and (unit 4, remain 0): the first has used 3, so it is
                                // refilled to 10 with 2 left to return; the second has used 4,
                                // more than 2, so its remain_unit becomes 2 and nothing is left;
                                // the next pass breaks with i = 2.
                                pro_remains = ConvertInt64(tmp.Rows[i]["unit"]) - ConvertInt64(tmp.Rows[i]["remain_unit"]);
                                // The check comes after the computation, so i stops at the first
                                // row not touched; the update loop below writes rows 0 to i - 1
                                // only.
                                if (unit == 0)
                                    break;
                                if (pro_remains > unit)
                                {
                                    tmp.Rows[i]["remain_unit"] = ConvertInt64(tmp.Rows[i]["remain_unit"]) + unit;
                                    unit = 0;
                                }
                                else if (pro_remains == unit)
                                {

                                    tmp.Rows[i]["remain_unit"] = tmp.Rows[i]["unit"];
                                    unit = 0;
                                }
                                else if (pro_remains < unit)
                                {

                                    tmp.Rows[i]["remain_unit"] = tmp.Rows[i]["unit"];
                                    unit -= pro_remains;
                                }
                            }

                            // When every candidate was visited without the quantity reaching 0, i
                            // equals the row count and all candidate rows are written back.
                            for (int k2 = 0; k2 < i; k2++)
                            {
                                Odbccomm.CommandText = "update BuySell_products set remain_unit=" + tmp.Rows[k2]["remain_unit"].ToString() + " where num=" + tmp.Rows[k2]["num"].ToString();
                                Odbccomm.ExecuteNonQuery();
                            }

                            

                            tmp.Dispose();
                        }
                    }
                }
            }
            catch (Exception e) { exception(e.ToString()); }

            return true;
        }

        
    
        /// <summary>
        /// Offices whose name contains oname, ordered by name, as num, name and code. use_type 2
        /// means no use_type filter, and any other value must match. otype "매출" or "견적" limits to
        /// otype 2, 3 and 4, "매입" or "발주" to 1 and 3, and anything else applies no otype filter.
        /// </summary>
        public DataTable quick_search_office(string oname, string otype, int use_type = 0)
        {
            string use = "";
            DataTable dt = new DataTable("office");
            try
            {
                if (use_type != 2)
                {
                    // use_type is an int, so only its digits go into this SQL text.
                    use = " and use_type='" + use_type + "' ";
                }
                Odbccomm.Parameters.Clear();

                // Wrapping in % makes this a substring match; an empty oname matches every
                // non-null name.
                Odbccomm.Parameters.Add("@like_value", "%" + oname + "%");
                if (otype == "매출" || otype == "견적")
                {
                    Odbccomm.CommandText = "select num,onames AS name, ocode AS code from Office where otype in (2,3,4) " + use + " and onames like @like_value order by onames";
                }
                else if (otype == "매입" || otype == "발주")
                {
                    Odbccomm.CommandText = "select num,onames AS name, ocode AS code from Office where otype in (1,3) " + use + " and onames like @like_value order by onames";
                }
                else
                {
                    Odbccomm.CommandText = "select num,onames AS name, ocode AS code from Office where onames like @like_value " + use + " order by onames";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;

        }
        /// <summary>
        /// Items whose iuname contains name, as num and name in name order.
        /// </summary>
        public DataTable quick_search_inout(string name)
        {
            DataTable dt = new DataTable("inout");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + name + "%");
                Odbccomm.CommandText = "select num,iuname AS name from Item where iuname like @like_value order by iuname";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;

        }
        /// <summary>
        /// Cards matched by name, with code and amount; there is no ORDER BY, so row order is left
        /// to the server.
        /// </summary>
        public DataTable quick_search_card(string cname)
        {
            DataTable dt = new DataTable("cards");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + cname + "%");
                Odbccomm.CommandText = "select num, baname AS name,bacode AS code,baamount from Card where baname like @like_value";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;
        }
        /// <summary>
        /// The name column and the search both use baname and banumber joined by a comma, so a term
        /// can match the bank name, the account number, or text spanning the comma.
        /// </summary>
        public DataTable quick_search_bank(string bname)
        {
            DataTable dt = new DataTable("bank");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + bname + "%");
                Odbccomm.CommandText = "select num,bacode AS code,concat(baname,',',banumber) AS name,banumber from Bank where concat(baname,',',banumber) like @like_value";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;
        }
        /// <summary>
        /// Items with num above 5 whose name contains name, in num order, with the irelative and
        /// iuact codes replaced by text labels. irelative 1 to 5 map to the labels below, and any
        /// other value leaves relative empty; iuact "1" gives 출금 and every other value 입금.
        /// </summary>
        public DataTable quick_search_iuname(string name)
        {
            DataTable dt = new DataTable("iuname");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + name + "%");
                Odbccomm.CommandText = "select num,icode,iuname AS name,irelative,iuact,igname from Item where num>5 and iuname like @like_value order by num";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

                dt.Columns.Add("relative");
                dt.Columns.Add("uact");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    switch (dt.Rows[i]["irelative"].ToString())
                    {
                        case "1":
                            dt.Rows[i]["relative"] = "없음";
                            break;
                        case "2":
                            dt.Rows[i]["relative"] = "거래처"; ;
                            break;
                        case "3":
                            dt.Rows[i]["relative"] = "사원";
                            break;
                        case "4":
                            dt.Rows[i]["relative"] = "신용카드";
                            break;
                        case "5":
                            dt.Rows[i]["relative"] = "어음";
                            break;
                        default:
                            break;
                    }
                    if (dt.Rows[i]["iuact"].ToString() == "1")
                    {
                        dt.Rows[i]["uact"] = "출금";
                    }
                    else
                    {
                        dt.Rows[i]["uact"] = "입금";
                    }
                }
                // The raw code columns are dropped so callers see only the labels.
                dt.Columns.Remove("irelative");
                dt.Columns.Remove("iuact");
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;
        }
        /// <summary>
        /// Returns the product unit names, highest num first, with default entries appended at the
        /// end.
        /// </summary>
        public DataTable quick_search_punit()
        {
            DataTable dt = new DataTable("punit");

            try
            {
                Odbccomm.CommandText = "select punit_name from Products_punit order by num DESC";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

            }
            catch (Exception e) { exception(e.ToString()); }

            // Each flag is cleared by an exact, case-sensitive match after Trim; a flag still true
            // adds its row after all rows from the query.
            bool is_ea = true,is_kae=true;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["punit_name"].ToString().Trim() == "ea") { is_ea = false; }
                if (dt.Rows[i]["punit_name"].ToString().Trim() == "kae") { is_kae = false;}
            }
            if (is_kae)
            {
                DataRow dr = dt.NewRow(); dr["punit_name"] = "EA";
                dt.Rows.Add(dr);
            }
            
            if (is_ea)
            {
                DataRow dr2 = dt.NewRow(); dr2["punit_name"] = "개";
                dt.Rows.Add(dr2);
            }

            return dt;

        }
        
        /// <summary>
        /// Lists bills of one kind whose out_num contains str, dropping any already settled. type
        /// "수취" reads call_type 21 and "발행" call_type 22; any other type returns an empty table
        /// with columns num, bnumber, bprice and bedate. The table is also kept in the shared dt
        /// field.
        /// </summary>
        public DataTable quick_search_bill(string str, string type)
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

                  DataRow r;
                if (type == "수취")
                {
                   
                    // An empty str takes the unfiltered query, which gives the same rows as LIKE
                    // '%%' except that rows with a null out_num are kept.
                    if (str != "")
                    {
                        Odbccomm.CommandText = "select out_num,call_price,call_option,num from Calls where call_type=21 and out_num like @like_value";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select out_num,call_price,call_option,num from Calls where call_type=21";
                    }
                    Odbcreader = Odbccomm.ExecuteReader();

                    while (Odbcreader.Read())
                    {
                        try
                        {
                            r = dt.NewRow();
                            r["bnumber"] = Odbcreader["out_num"];
                            r["bprice"] = Odbcreader["call_price"];
                            r["bedate"] = Odbcreader["call_option"];
                            r["num"] = Odbcreader["num"];
                            r["check"] = "false";
                            dt.Rows.Add(r);
                        }
                        catch (Exception e) { exception(e.ToString()); }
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
                    Odbcreader = Odbccomm.ExecuteReader();

                    while (Odbcreader.Read())
                    {
                        try
                        {
                            r = dt.NewRow();
                            r["bnumber"] = Odbcreader["out_num"];
                            r["bprice"] = Odbcreader["call_price"];
                            r["bedate"] = Odbcreader["call_option"];
                            r["num"] = Odbcreader["num"];
                            r["check"] = "false";
                            dt.Rows.Add(r);
                        }
                        catch (Exception e) { exception(e.ToString()); }
                    }
                Odbcreader.Close();
            }

                // A bill counts as settled when a call_type 23 row refers to its num in in_num,
                // or, failing that, when an Inouts row with iuact 3 or 5 has it as ref_num;
                // settled rows get check "true".
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.Add("str", dt.Rows[i]["num"].ToString());
                    Odbccomm.CommandText = "select count(*) from Calls where call_type=23 and in_num like @str";

                    if (Convert.ToInt32(Odbccomm.ExecuteScalar().ToString()) > 0)
                    {
                        dt.Rows[i]["check"] = "true";
                    }
                    else
                    {
                        dt.Rows[i]["check"] = "false";

                        Odbccomm.CommandText = "select count(*) from Inouts where ref_num=" + dt.Rows[i]["num"].ToString() + " and (iuact=3 or iuact=5)";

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
                // Rows are removed from the end backwards so the indices of rows not yet visited
                // stay valid.
                for (int i = dt.Rows.Count - 1; i > -1; i--)
                {
                    if (dt.Rows[i]["check"].ToString() == "true")
                    {
                        dt.Rows.RemoveAt(i);
                    }
                }
                // The helper check column is dropped before returning, leaving only the four bill
                // columns.
                dt.Columns.Remove("check");
            }
            catch (Exception e) { exception(e.ToString()); }

            return dt;
        }

        
        /// <summary>
        /// Products whose name contains pname; there is no ORDER BY.
        /// </summary>
        public DataTable quick_search_product(string pname)
        {
            DataTable dt = new DataTable("products");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + pname + "%");
                Odbccomm.CommandText = "select num,pcode,pname AS name,pstandard,pdstandard,punit from Products where pname like @like_value";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;

        }
        /// <summary>
        /// Same columns with pcode returned as code, but the match runs on name, standard and
        /// detailed standard joined by commas, so a term may hit any of the three.
        /// </summary>
        public DataTable quick_search_product_1(string pname)
        {
            DataTable dt = new DataTable("products");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + pname + "%");
                Odbccomm.CommandText = "select num,pcode AS code,pname AS name,pstandard,pdstandard,punit from Products where CONCAT(pname,',',pstandard,',',pdstandard) like @like_value";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;

        }
        /// <summary>
        /// Same as quick_search_product, limited to products with box = 1.
        /// </summary>
        public DataTable quick_search_bom(string pname)
        {
            DataTable dt = new DataTable("products");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + pname + "%");
                Odbccomm.CommandText = "select num,pcode,pname AS name,pstandard,pdstandard,punit from Products where box=1 AND pname like @like_value";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;

        }
        /// <summary>
        /// Users whose name contains uname, as num, name and code; the table is named products but
        /// holds users.
        /// </summary>
        public DataTable quick_search_user(string uname)
        {
            DataTable dt = new DataTable("products");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + uname + "%");
                Odbccomm.CommandText = "select num,uname AS name, ucode AS code from Users where uname like @like_value";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e) { exception(e.ToString()); }


            return dt;

        }
        /// <summary>
        /// DISTINCT leaves one row per item group name.
        /// </summary>
        public DataTable quick_search_igname(string str)
        {
            DataTable dt = new DataTable("igname");

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                Odbccomm.CommandText = "select DISTINCT igname AS name from Item where igname like @like_value";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                
            }
            catch (Exception e) { exception(e.ToString()); }
            return dt;

        }
        /// <summary>
        /// Distinct item group names matching str; choice 0 limits to items with iuact 1, and any
        /// other choice to iuact 7.
        /// </summary>
        public DataTable quick_search_expense(string str,int choice)
        {
            DataTable dt = new DataTable("expense");

            try
            {
                dt = new DataTable("expense");
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                if (choice == 0)
                {
                    Odbccomm.CommandText = "select DISTINCT igname AS name from Item where (iuact=1) and igname like @like_value";
                }
                else
                {
                    Odbccomm.CommandText = "select DISTINCT igname AS name from Item where (iuact=7) and igname like @like_value";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

            }
            catch (Exception e) { exception(e.ToString()); }
            return dt;

        }
    }
}
