/*
 * Reads and writes carry-over balances (Inouts rows with keyindex -1), one-day stock corrections
 * in BuySell_products (atype 93), the Admin settings row and the basic master lists such as
 * products, offices, employees, banks and cards. Every method works through the shared Odbccomm
 * command and reads results with Odbcreader or Odbcadapter. Many list methods replace the shared
 * dt field with a new DataTable and return it. Because the command is shared, methods that bind
 * values clear its parameters before adding their own, and a reader must be closed before the
 * command runs again. Errors are passed to exception(...), and the method then returns what it has
 * built so far, an empty table, a default string or false, instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;

using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN
    {
        #region == || 관리|입출고관리 || ==

        /// <summary>
        /// Builds the carry-over list in two passes. The first pass copies every Inouts row with
        /// keyindex -1, newest adate first, into nine string columns. The second pass walks the
        /// finished table and runs one or two lookups per row to fill part, type and iname. An
        /// empty str lists all rows; otherwise igname must contain str.
        /// </summary>
        public DataTable Db_move_inout(string str)
        {
            #region == || 변수 선언 || ==
            // Assigns the shared dt field, so the next list call on this object points dt at a
            // different table, while the table returned here stays as it is.
            dt = new DataTable("inout");
            dt.Columns.Add("part");
            dt.Columns.Add("igname");
            dt.Columns.Add("ref_num");
            dt.Columns.Add("iname");
            dt.Columns.Add("price");
            dt.Columns.Add("date");
            dt.Columns.Add("num");
            dt.Columns.Add("i_num");
            dt.Columns.Add("type");
            #endregion

            Odbccomm.Parameters.Clear();
            // The wildcard value is bound even when str is empty; the unfiltered query simply
            // never references @like_value.
            Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

            try
            {
                if (str == "") Odbccomm.CommandText = "select iuact,igname,ref_num,total_price,adate,num,i_num from Inouts where keyindex=-1 order by adate desc";
                else Odbccomm.CommandText = "select iuact,igname,ref_num,total_price,adate,num,i_num from Inouts where keyindex=-1 and igname like @like_value order by adate desc";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    // A row that fails to convert is logged and skipped, so the table can hold
                    // fewer rows than the reader returned.
                    try
                    {
                        #region == || 데이터 로딩 || ==
                        DataRow dr = dt.NewRow();
                        // iuact is copied raw here and replaced by a text label in the second
                        // pass.
                        dr["part"] = Odbcreader["iuact"].ToString();
                        dr["igname"] = Odbcreader["igname"];
                        dr["ref_num"] = Odbcreader["ref_num"];
                        // iname starts empty and is set only by a lookup below; rows whose lookup
                        // finds nothing keep the empty value.
                        dr["iname"] = "";
                        dr["price"] = com_clong(Odbcreader["total_price"].ToString(), true);
                        // Column 4 is adate. The "u" format begins with yyyy-MM-dd, so the first
                        // 10 characters keep only the date part. A null adate makes GetDateTime
                        // throw, and the row is skipped by the catch below.
                        dr["date"] = (Odbcreader.GetDateTime(4)).ToString("u").Substring(0, 10);
                        dr["num"] = Odbcreader["num"].ToString();
                        dr["i_num"] = Odbcreader["i_num"].ToString();
                        dt.Rows.Add(dr);
                        #endregion
                    }
                    catch (Exception ee)
                    {
                        exception(ee.ToString());
                    }

                }
                // The reader has to be closed here because the second pass reuses the same command
                // for its lookups.
                Odbcreader.Close();

                #region == || 문자 처리 || ==
                // Holds the follow-up lookup chosen for the current row; an empty value means no
                // second query runs.
                string myQuery = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    #region == || 채권,채무 || ==
                    // Only iuact 4 becomes 채무; every other value, including an empty one, becomes
                    // 채권. Db_move_inout_update writes 2 for 채권이월 and 4 for any other kind.
                    if (dt.Rows[i]["part"].ToString() == "4") dt.Rows[i]["part"] = "채무";
                    else dt.Rows[i]["part"] = "채권";
                    #endregion
                    #region == || 현금성 관리항목 || ==
                    // Rows whose i_num is cout or cin are resolved without the Item table. Every
                    // other i_num is looked up in Item below.
                    if (dt.Rows[i]["i_num"].ToString() == "cout" || dt.Rows[i]["i_num"].ToString() == "cin")
                    {
                        // Substring(0, 2) throws when igname has fewer than two characters. That
                        // exception leaves the row loop, reaches the outer catch and ends the
                        // second pass for all later rows.
                        if (dt.Rows[i]["igname"].ToString().Substring(0, 2) == "카드")
                        {
                            dt.Rows[i]["type"] = "신용카드";
                            #region == || 카드 || ==
                            // Looks up the card name by ref_num. If several rows match, the last
                            // one read wins; if none match, iname stays empty.
                            myQuery = "select baname from Card where num=@ref_num";                  // 카드 리스트 불러오기
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@ref_num", dt.Rows[i]["ref_num"]);
                            Odbccomm.CommandText = myQuery;
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read())
                            {
                                try
                                {
                                    // The cast throws on a null or non-string baname; the error is
                                    // logged and iname keeps its earlier value.
                                    dt.Rows[i]["iname"] = (string)Odbcreader[0];
                                }
                                catch (Exception ee)
                                {
                                    exception(ee.ToString());
                                }
                            }
                            Odbcreader.Close();
                            #endregion
                        }
                        else
                        {
                            // For the 어음 case there is no lookup; the reference number itself is
                            // shown as the name.
                            dt.Rows[i]["type"] = "어음";
                            dt.Rows[i]["iname"] = dt.Rows[i]["ref_num"].ToString();
                        }
                    }
                    #endregion
                    #region == || 형식별 || ==
                    else
                    {
                        // Reads the item's irelative code, which decides which table ref_num
                        // points into: 1 none, 2 Office, 3 Users, 4 Card.
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.Add("@i_num", dt.Rows[i]["i_num"].ToString());
                        Odbccomm.CommandText = "select irelative from Item where num=@i_num";
                        Odbcreader = Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                // An irelative value outside 1 to 4 sets no type.
                                if (Odbcreader["irelative"].ToString() == "1")
                                {
                                    myQuery = "";
                                    dt.Rows[i]["type"] = "(없음)";
                                }
                                else if (Odbcreader["irelative"].ToString() == "2")
                                {
                                    dt.Rows[i]["type"] = "거래처";
                                    myQuery = "select onames,ocode from Office where num=@ref_num";
                                }
                                else if (Odbcreader["irelative"].ToString() == "3")
                                {
                                    dt.Rows[i]["type"] = "사원";
                                    myQuery = "select uname,ucode from Users where num=@ref_num";
                                }
                                else if (Odbcreader["irelative"].ToString() == "4")
                                {
                                    dt.Rows[i]["type"] = "카드";
                                    myQuery = "select baname,bacode from Card where num=@ref_num";
                                }
                            }
                            catch (Exception ee)
                            {
                                exception(ee.ToString());
                            }
                        }
                        Odbcreader.Close();

                        // Each chosen query returns a name and a code. The code overwrites
                        // ref_num, so afterwards ref_num holds the office, employee or card code
                        // instead of the stored row number.
                        if (myQuery != "")
                        {
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@ref_num", dt.Rows[i]["ref_num"]);
                            Odbccomm.CommandText = myQuery;
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read())
                            {
                                try
                                {
                                    dt.Rows[i]["iname"] = Odbcreader[0].ToString();
                                    dt.Rows[i]["ref_num"] = Odbcreader[1].ToString();
                                }
                                catch (Exception ee)
                                {
                                    exception(ee.ToString());
                                }
                            }
                            Odbcreader.Close();
                        }
                        #region == || 0 처리 || ==
                        // A literal "0" in either column is shown as an empty cell.
                        if (dt.Rows[i]["iname"].ToString() == "0")
                        {
                            dt.Rows[i]["iname"] = "";
                        }
                        if (dt.Rows[i]["ref_num"].ToString() == "0")
                        {
                            dt.Rows[i]["ref_num"] = "";
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion

            }
            catch (Exception ee)
            {
                // An error outside the per-row handlers stops the second pass. The rows loaded so
                // far are still returned, and later rows may lack type and iname.
                exception(ee.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Deletes the Inouts row whose num equals the argument. A num that matches no row deletes
        /// nothing and raises no error.
        /// </summary>
        public void Db_move_inout_delete(long num)
        {
            try
            {
                Odbccomm.CommandText = "delete from Inouts where num=" + num;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Saves a carry-over entry from a positional array: [0] kind label, [1] igname, [2]
        /// ref_num, [4] total price, [5] date, [6] existing num or "-1", [7] i_num, [8] relation
        /// text passed to type_relation. Index 3 is not read. An edit is done as a delete followed
        /// by an insert, so the saved row gets a new num. A failed insert after the delete is only
        /// logged.
        /// </summary>
        public void Db_move_inout_update(string[] data)
        {
            string myQuery = "";
            try
            {
                #region == || 삭제쿼리 || ==
                // A num of "-1" marks a new entry, so nothing is deleted first.
                if (data[6] != "-1")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.Add("@num", data[6]);
                    myQuery = "delete from Inouts where num=@num";
                    Odbccomm.CommandText = myQuery;
                    Odbccomm.ExecuteNonQuery();
                }
                #endregion

                #region == || 입력 || ==
                myQuery = "";
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@igname", data[1]);
                Odbccomm.Parameters.Add("@i_num", data[7]);
                Odbccomm.Parameters.Add("@total_price", data[4]);
                Odbccomm.Parameters.Add("@adate", data[5]);
                Odbccomm.Parameters.Add("@ref_num", data[2]);
                Odbccomm.Parameters.Add("@relation", type_relation(data[8]));
                // The statement is built in pieces so that the ref_num column and its placeholder
                // appear only when data[2] is non-empty. When data[2] is empty, ref_num is left
                // out of the insert.
                myQuery += "insert into Inouts(itype,iuact,i_num,igname,total_price,adate,keyindex,";
                if (data[2] != "") myQuery += "ref_num,";
                myQuery += "atype,relation) values("; 
                // 채권이월 writes itype 2 and iuact 2. Any other label writes itype 1 and iuact 4,
                // which Db_move_inout later shows as 채무.
                if (data[0] == "채권이월") myQuery += "2,2,";
                else myQuery += "1,4,";
                myQuery += "@i_num,";
                myQuery += "@igname,";
                myQuery += "@total_price,";
                // keyindex -1 is the value Db_move_inout filters on, so only rows written this way
                // appear in the carry-over list.
                myQuery += "@adate,-1,";
                if (data[2] != "") myQuery += "@ref_num,";
                myQuery += "99,@relation)";
                Odbccomm.CommandText = myQuery;
                Odbccomm.ExecuteNonQuery();
                #endregion
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        #region == || 관리|일괄정정 || ==

        public DataTable Db_move_change(string date, string str)
        {
            // Processes pending window messages before the query runs.
            Application.DoEvents();
            DataTable dt;
            string myQuery = "";
            #region == || 정정 조건 || ==
            string[] wheres = new string[] { "", "" };
            // Convert.ToDateTime throws on an unparseable date. This happens outside any try
            // block, so the exception reaches the caller.
            DateTime bf_date = Convert.ToDateTime(date);
            // wheres[0] has no leading "and" because it is the whole WHERE of the totals subquery.
            // wheres[1] starts with "and" because it follows atype=93.
            wheres[0] = " (bsdate<('" + make_end(bf_date, "day")+ "')) ";
            wheres[1] = " and (bsdate between ('" + make_start(bf_date, "day") + "') and ('" + make_end(bf_date, "day") + "')) ";
            #endregion
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
            #region == || 쿼리 || ==
            myQuery = "SELECT P.num,pcode,pname,pstandard,pdstandard,keys, ";
            // The IsNull guards turn products with no movements or no correction into zeros
            // instead of NULL.
            myQuery += "IF(IsNull(PS.puni1),0,PS.puni1) AS punits1, ";
            myQuery += "IF(IsNull(PS.puni2),0,PS.puni2) AS punits2, ";
            myQuery += "IF(IsNull(S.uni_b),0,S.uni_b) AS units_b, ";
            myQuery += "IF(IsNull(S.price),0,S.price) AS prices  ";
            myQuery += "FROM   ( Products AS P LEFT OUTER JOIN (SELECT p_num, ";
            // puni1 adds quantities for atype 1, 93 and 99 and negates rows whose sub_type is 2.
            // puni2 adds atype 2 quantities and negates sub_type 8. Other atype values count
            // toward neither. Because wheres[0] covers the whole day, the day's correction is
            // already inside puni1.
            myQuery += "SUM(IF((atype=1 or atype=93 or atype=99),IF((sub_type=2),(unit*-1),unit),0)) AS puni1, ";
            myQuery += "SUM(IF((atype=2),IF((sub_type=8),(unit*-1),unit),0)) AS puni2  ";
            myQuery += "FROM    BuySell_products AS PS where " + wheres[0];
            myQuery += " GROUP BY p_num)  AS PS ON(P.num = PS.p_num)) ";
            // The correction row's num comes back as keys and is later stored in keyindex; a
            // product with no correction that day gets NULL. If a product has several corrections
            // that day, the join yields one output row per correction.
            myQuery += " LEFT OUTER JOIN (SELECT p_num, unit AS uni_b, stock_price AS price, num AS keys ";
            myQuery += " FROM    BuySell_products AS S where atype=93 " + wheres[1];
            myQuery += " )  AS S ON(P.num = S.p_num) ";
            if (str != "") myQuery += " where pname like @like_value";
            myQuery += " ORDER BY pcode,pname,pstandard,pdstandard";
            Odbccomm.CommandText = myQuery;
            #endregion

            dt = new DataTable("final");
            dt.Columns.Add("p_num");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("remain_unit");
            dt.Columns.Add("change_unit");
            dt.Columns.Add("unit_price");
            dt.Columns.Add("after_unit");
            dt.Columns.Add("keyindex");

            // If the query fails, the empty but fully shaped table is returned at once and the
            // reader is never used.
            try { Odbcreader = Odbccomm.ExecuteReader(); }
            catch (Exception ee) { exception(ee.ToString()); return dt; }
            while (Odbcreader.Read())
            {
                #region == || 데이터 로딩 || ==
                try
                {
                    long punit1 = 0, punit2 = 0, units_before = 0, units_after = 0;
                    DataRow dr = dt.NewRow();
                    dr["p_num"] = Odbcreader["num"];
                    dr["pcode"] = Odbcreader["pcode"];
                    dr["pname"] = Odbcreader["pname"];
                    dr["pstandard"] = Odbcreader["pstandard"];
                    dr["pdstandard"] = Odbcreader["pdstandard"];
                    dr["keyindex"] = Odbcreader["keys"];
                    units_before = ConvertInt64(Odbcreader["units_b"].ToString());
                    punit1 = ConvertInt64(Odbcreader["punits1"].ToString());
                    punit2 = ConvertInt64(Odbcreader["punits2"].ToString());
                    // units_before is the day's correction, which punit1 already includes, so it
                    // is subtracted back out to get the stock before the correction. Example:
                    // purchases 50, sales 20 and a correction of 5 give punit1 55 and punit2 20,
                    // so units_after is 55 - 20 - 5 = 30.
                    units_after = (punit1 - punit2) - units_before;
                    // remain_unit receives the stock before the correction (30 in the example),
                    // change_unit receives the correction (5), and after_unit receives their sum
                    // (35).
                    dr["remain_unit"] = com(units_after.ToString(), true, "unit");
                    dr["change_unit"] = com(units_before.ToString(), true, "unit");
                    dr["after_unit"] = com((units_after + units_before).ToString(), true, "unit");
                    dr["unit_price"] = com(decom(Odbcreader["prices"].ToString()), true, "price");

                    dt.Rows.Add(dr);
                }
                catch (Exception ee) { exception(ee.ToString()); }
                #endregion
            }
            Odbcreader.Close();
            return dt;

        }

        /// <summary>
        /// Saves one day's correction for a product from data: [0] date, [1] product num, [2]
        /// quantity, [3] unit price, [4] existing correction key, or empty or "-1". The same value
        /// is stored as unit_price and stock_price. Returns true when the statement executed,
        /// however many rows it changed, and false after a logged error.
        /// </summary>
        public bool Db_movechange_insert(string[] data)
        {
            // The day bounds are computed before the try block, so an unparseable data[0] throws
            // to the caller instead of returning false.
            DateTime fr_date = make_start(Convert.ToDateTime(data[0]), "day");
            DateTime en_date = make_end(Convert.ToDateTime(data[0]), "day");
            #region == || 쿼리 || ==
            string myQuery = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@bsdate", data[0]);
                Odbccomm.Parameters.Add("@p_num", data[1]);
                Odbccomm.Parameters.Add("@unit", data[2]);
                Odbccomm.Parameters.Add("@unit_price", data[3]);
                // An empty key or "-1" inserts a new correction with atype 93 and sub_type 7.
                if (data[4] == "" || data[4] == "-1")
                {
                    myQuery = "insert into BuySell_products(atype,sub_type,bsdate,p_num,unit,unit_price,stock_price) values(93,7,@bsdate,@p_num,@unit,@unit_price,@unit_price)";
                    
                }
                else
                {
                    // The update finds the correction rows (atype 93) by product and day range, and
                    // data[4] only decides between insert and update.
                    myQuery = "update BuySell_products set bsdate=@bsdate,p_num=@p_num,unit=@unit,unit_price=@unit_price,stock_price=@unit_price" + 
                        " where (bsdate between ('" + fr_date + "') and ('" + en_date + "')) and p_num=@p_num and atype=93";
                }
                Odbccomm.CommandText = myQuery;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return false;
            #endregion
        }

        /// <summary>
        /// Removes every atype 93 correction for product data[1] on the day in data[0] and leaves
        /// other movements on that day alone. Here the date is parsed inside the try, so a bad date
        /// is logged instead of thrown.
        /// </summary>
        public void Db_movechange_delete(string[] data)
        {
            try
            {
                DateTime fr_date = make_start(Convert.ToDateTime(data[0]), "day");
                DateTime en_date = make_end(Convert.ToDateTime(data[0]), "day");
                #region == || 쿼리 || ==
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@p_num", data[1]);
                string myQuery = "delete from BuySell_products where p_num=@p_num and (bsdate between ('" + fr_date + "') and ('" + en_date + "')) and atype=93";
                Odbccomm.CommandText = myQuery;
                Odbccomm.ExecuteNonQuery();
                #endregion
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        #region ==|| DB 불러오기 ||==
        #region == || 미수채권순위 || ==
        /// <summary>
        /// Loads every Calls row in num order, letting Fill create the columns, then rewrites cdate
        /// as yyyy-MM-dd text.
        /// </summary>
        public DataTable load_call()
        {
            #region == || 변수 선언 || ==
            dt = new DataTable("sort");
            #endregion

            try
            {
                #region == || 테이블 로딩 || ==
                Odbccomm.CommandText = "select num, keyindex, call_type,call_price,cdate from Calls order by num";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A null cdate turns into an empty string that Convert.ToDateTime cannot
                    // parse. The exception is caught below, and the remaining rows keep their
                    // original cdate values.
                    dt.Rows[i]["cdate"] = Convert.ToDateTime(dt.Rows[i]["cdate"].ToString()).ToString("u").Substring(0, 10);
                }
                #endregion
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return dt;
        }
        #endregion

        #region == || 관리자정보 || ==
        #region == || 관리자정보 입력|수정 || ==
        /// <summary>
        /// Overwrites the Admin settings with the given values. The update has no row filter, so it
        /// sets every Admin row; the read methods below use only the first row.
        /// </summary>
        public void Db_admin_input(string names, string name, string number, string part, string item, string tel, string fax,
            string address1, string address2, string mail, int login, string aid, string apass, string zipcode, string web_id,
            string memos, byte[] stamp_image, string sms_contents1, string sms_contents2, string sms_contents3, string sms_contents4, string sms_contents_fax
            ,string sms_check_tax, string sms_check_fax, string sms_send_tax, string sms_send_fax)
        {
            #region == || 쿼리 || ==
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("@names", names);
            Odbccomm.Parameters.Add("@name", name);
            Odbccomm.Parameters.Add("@number", number);
            Odbccomm.Parameters.Add("@part", part);
            Odbccomm.Parameters.Add("@item", item);
            Odbccomm.Parameters.Add("@tel", tel);
            Odbccomm.Parameters.Add("@fax", fax);
            Odbccomm.Parameters.Add("@email", mail);
            Odbccomm.Parameters.Add("@zipcode", zipcode);
            Odbccomm.Parameters.Add("@address1", address1);
            Odbccomm.Parameters.Add("@address2", address2);
            Odbccomm.Parameters.Add("@login", login);
            Odbccomm.Parameters.Add("@aid", aid);
            Odbccomm.Parameters.Add("@apass", apass);
            Odbccomm.Parameters.Add("@web_id", web_id);
            Odbccomm.Parameters.Add("@memos", memos);
            Odbccomm.Parameters.Add("@sms_contents1", sms_contents1);
            Odbccomm.Parameters.Add("@sms_contents2", sms_contents2);
            Odbccomm.Parameters.Add("@sms_contents3", sms_contents3);
            Odbccomm.Parameters.Add("@sms_contents4", sms_contents4);
            Odbccomm.Parameters.Add("@sms_contents_fax", sms_contents_fax);
            Odbccomm.Parameters.Add("@sms_check_tax", sms_check_tax);
            Odbccomm.Parameters.Add("@sms_check_fax", sms_check_fax);
            Odbccomm.Parameters.Add("@sms_send_tax", sms_send_tax);
            Odbccomm.Parameters.Add("@sms_send_fax", sms_send_fax);
            #region == || 이미지관련처리 || ==
            // A null image binds SQL NULL, so saving without an image clears any stored stamp.
            if (stamp_image == null) Odbccomm.Parameters.Add("@stamp_image", DBNull.Value);
            else Odbccomm.Parameters.Add("@stamp_image", stamp_image);
            #endregion
            string myQuery = "update Admin set ";
            myQuery += "company_name=@names";
            myQuery += ", president=@name";
            myQuery += ", serial=@number";
            myQuery += ", cate1=@part";
            myQuery += ", cate2=@item";
            myQuery += ", phone=@tel";
            myQuery += ", fax=@fax";
            myQuery += ", email=@email";
            myQuery += ", zipcode=@zipcode";
            myQuery += ", address1=@address1";
            myQuery += ", address2=@address2";
            myQuery += ", login=@login";
            myQuery += ", aid=@aid";
            myQuery += ", apass=@apass";
            myQuery += ", web_id=@web_id";
            myQuery += ", memos=@memos";
            myQuery += ", sms_contents1=@sms_contents1";
            myQuery += ", sms_contents2=@sms_contents2";
            myQuery += ", sms_contents3=@sms_contents3";
            myQuery += ", sms_contents4=@sms_contents4";
            myQuery += ", sms_contents_fax=@sms_contents_fax";
            myQuery += ", sms_check_tax=@sms_check_tax";
            myQuery += ", sms_check_fax=@sms_check_fax";
            myQuery += ", sms_send_tax=@sms_send_tax";
            myQuery += ", sms_send_fax=@sms_send_fax";
            myQuery += ", stamp_image=@stamp_image";
            // regdate is not bound as a parameter; today's local date is written as yyyy-MM-dd
            // text taken from the "u" format.
            myQuery += ", regdate='" + DateTime.Now.ToString("u").Substring(0, 10) + "'";
            #endregion

            // A failure is only logged, and the caller gets no sign that the save did not happen.
            try { Odbccomm.CommandText = myQuery; Odbccomm.ExecuteNonQuery(); }
            catch (Exception ee) { exception(ee.ToString()); }
        }

        #endregion

        #region == || 관리자정보 회사명 불러오기 || ==
        /// <summary>
        /// Stores the company name in the shared office_title field instead of returning it. With
        /// an empty Admin table ExecuteScalar returns null, ToString throws, and the catch sets
        /// office_title to an empty string.
        /// </summary>
        public void Db_load_admin_office()     // 회사명 읽어오기
        {
            try
            {
                Odbccomm.CommandText = "select company_name from Admin";
                office_title = Odbccomm.ExecuteScalar().ToString();
            }
            catch(Exception ee) 
            { 
                exception(ee.ToString()); 
                office_title = "";
            }
        }
        #endregion

        #region== ||관리자정보 시리얼 불러오기 || ==
        /// <summary>
        /// Returns serial, web_id and phone in select order. With no row, or when a read fails,
        /// slots not yet filled stay "".
        /// </summary>
        public string[] Db_load_admin_serial()
        {
            string[] my_string = new string[3] { "", "", "" };
            try
            {
                Odbccomm.CommandText = "select serial,web_id,phone from Admin";
                Odbcreader = Odbccomm.ExecuteReader();
                // Only the first Admin row is read; any further rows are ignored.
                if (Odbcreader.Read())
                    for (int i = 0; i < my_string.Length; i++) my_string[i] = Odbcreader[i].ToString();
                Odbcreader.Close();
            }
            catch (Exception ignored) { exception(ignored.ToString()); }
            return my_string;
        }
        #endregion

        #region == ||관리자정보 DataTable 불러오기 || ==
        /// <summary>
        /// Fill creates the columns from the select list, so the table's column names and order
        /// follow this query.
        /// </summary>
        public DataTable Db_load_admin()
        {
            string myQuery = string.Empty;
            dt = new DataTable("admin");
            try
            {
                #region == ||쿼리 || ==
                myQuery = "select company_name,president,serial,cate1,cate2,phone,fax,email,address1,address2,regdate,login,"; 
                myQuery += "aid,apass,zipcode,web_id,memos,stamp_image,sms_check_tax, sms_check_fax, sms_send_tax, sms_send_fax,";
                myQuery += " sms_contents1, sms_contents2, sms_contents3, sms_contents4, sms_contents_fax,data_saver from Admin";
                Odbccomm.CommandText = myQuery;
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }
        #endregion

        #region == ||관리자정보 온라인전송 || ==
        /// <summary>
        /// Returns company_name, president, serial, phone, email and regdate in select order.
        /// Failures are logged and leave "" in the unfilled slots.
        /// </summary>
        public string[] Db_send_admin()
        {
            string[] my_string = new string[6] { "", "", "", "", "", "" };
            try
            {
                Odbccomm.CommandText = "select company_name,president,serial,phone,email,regdate from Admin";
                Odbcreader = Odbccomm.ExecuteReader();
                if (Odbcreader.Read())
                    for (int i = 0; i < 6; i++) my_string[i] = Odbcreader[i].ToString();
                Odbcreader.Close();
            }
            catch (Exception ee) { exception(ee.ToString()); }
            return my_string;
        }
        #endregion
        #endregion

        #region == || 기초정보|외부자료등록 || ==
        /// <summary>
        /// Returns the row count of the named table as text, or "0" after a logged failure. A table
        /// name cannot be bound as a parameter, so it goes through quote_identifier before being
        /// placed in the SQL.
        /// </summary>
        public string Db_basic_allcount(string table_name)
        {
            try
            {
                Odbccomm.CommandText = "select count(*) from " + quote_identifier(table_name);
                return Odbccomm.ExecuteScalar().ToString();
            }
            catch(Exception ee )
            {
                exception(ee.ToString());
            }
            return "0";
        }

        /// <summary>
        /// Wraps each dot-separated part in backticks and doubles any backtick inside it. For
        /// example, sales.items becomes `sales`.`items`, and a`b becomes `a``b`. An empty name
        /// becomes a pair of backticks.
        /// </summary>
        private static string quote_identifier(string name)
        {
            string[] parts = name.Split('.');
            for (int i = 0; i < parts.Length; i++) parts[i] = "`" + parts[i].Replace("`", "``") + "`";
            return string.Join(".", parts);
        }
        #endregion
        #region == ||제품등록|| ==
        /// <summary>
        /// Lists products with the category name taken from com_code rows of group Category. The
        /// left join keeps products with no matching category and gives them a null name. A
        /// non-empty str is matched against code, name, standard and unit joined together, so a
        /// match can span two fields. In MySQL, CONCAT returns NULL when any part is NULL, so such
        /// products never match a search.
        /// </summary>
        public DataTable Db_basic_product(string str)
        {
            dt = new DataTable("product");
            try
            {
                #region == || 쿼리 || ==
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                Odbccomm.CommandText = "SELECT P.num,pcode,pname,pstandard,pdstandard,punit,pright_unit,pstock_price,psale_price,pretail_price,pbacode,name,pinfo,bookmark ";
                Odbccomm.CommandText += " FROM Products AS P LEFT OUTER JOIN ";  
                Odbccomm.CommandText += " (SELECT num, code_nm1 as name FROM com_code where group_code_id = 'Category') AS C ON(P.c_num = C.num) ";
                if (str != "") Odbccomm.CommandText += " where CONCAT(pcode,pname,pstandard,punit) like @like_value";
                Odbccomm.CommandText += " Order BY pcode,pname,pstandard,pdstandard";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }
        #endregion
        #region == ||거래처등록|| ==
        /// <summary>
        /// Lists offices joined to Users for the assigned employee's name, with the same search
        /// pattern as the product list. After Fill, two code columns are replaced by text labels,
        /// found by their position in the select list.
        /// </summary>
        public DataTable Db_basic_office(string str)
        {
            dt = new DataTable("office");
            try
            {
                #region == || 쿼리 || ==
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                // otype is cast to char so the column Fill creates holds strings and can later
                // take a label such as 매입처.
                Odbccomm.CommandText = "SELECT O.num,ocode,onames,CAST( otype AS char ) as types,ophone,ocellphone,ofax,oemail,ohomepage,zipcode,oaddress1,oaddress2,onamed,oname,oserial,ooption1,ooption2,olimit_price,user_name,obacode,use_type,commision ";
                Odbccomm.CommandText += " FROM Office AS O LEFT OUTER JOIN ";
                Odbccomm.CommandText += "(SELECT Ur.num,uname AS user_name FROM  Users AS Ur) AS Ur ON(O.u_num = Ur.num) ";
                if (str != "") Odbccomm.CommandText += " where CONCAT(ocode,onames,oname,ophone) like @like_value";
                Odbccomm.CommandText += " Order BY ocode,onames";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);

                #region == || 몇 가지 데이터 변형 처리 || ==
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Index 3 is types and index 20 is use_type in the select list. Adding or
                    // reordering columns before them would relabel the wrong fields.
                    dt.Rows[i][3] = change_otype(dt.Rows[i][3].ToString().Trim());
                    dt.Rows[i][20] = chage_use(dt.Rows[i][20].ToString().Trim());
                }
                #endregion
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }
        #region == || 데이터 변형 함수 || ==
        /// <summary>
        /// Maps otype codes 1 to 4 to the Korean labels for purchase, sales, both and customer. Any
        /// other value, including an empty one, is returned unchanged.
        /// </summary>
        private string change_otype(string aaa)
        {
            try{
                if (aaa == "1") return "매입처";
                else if (aaa == "2") return "매출처";
                else if (aaa == "3") return "매입매출처";
                else if (aaa == "4") return "고객";
            }
            catch(Exception ee){
                exception(ee.ToString());
            }
            return aaa;
        }
        /// <summary>
        /// use_type 0 becomes 사용 and 1 becomes 미사용; anything else passes through unchanged.
        /// </summary>
        private string chage_use(string aaa)
        {
            try
            {
                if (aaa == "0") return "사용";
                else if (aaa == "1") return "미사용";
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return aaa;
        }
        #endregion
        #endregion
        #region == ||사원등록|| ==
        /// <summary>
        /// Lists employees with their department name from com_code group Part. udate goes through
        /// str_to_date, so a stored value not in year-month-day form comes back null.
        /// </summary>
        public DataTable Db_basic_user(string str)
        {
            dt = new DataTable("user");
            try
            {
                #region == || 쿼리 || ==
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                if (str == "") Odbccomm.CommandText = "select Users.num,ucode,uname,uresno,zipcode,uaddress1,uaddress2,uphone,ucellphone, str_to_date(udate, '%Y-%m-%d') AS udate ,part_name,ustatus,umemo from Users left outer join (SELECT num, code_nm1 as part_name FROM com_code where group_code_id = 'Part') as Part ON Users.part_num=Part.num order by Users.num";
                else Odbccomm.CommandText = "select Users.num,ucode,uname,uresno,zipcode,uaddress1,uaddress2,uphone,ucellphone, str_to_date(udate, '%Y-%m-%d') AS udate ,part_name,ustatus,umemo from Users left outer join (SELECT num, code_nm1 as part_name FROM com_code where group_code_id = 'Part') as Part ON Users.part_num=Part.num where uname like @like_value order by num";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);

                #region == || 메모특수문자 처리 || ==
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Line breaks in memos are replaced by spaces so each memo fits on one grid
                    // line; a null memo becomes an empty string.
                    dt.Rows[i]["umemo"] = dt.Rows[i]["umemo"].ToString().ToString().Replace('\n', ' ').Replace('\r', ' ');
                }
                #endregion
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }

        #endregion

        #region == ||사원부서등록|| ==
        /// <summary>
        /// Lists departments from the Part table. The filtered query has no order by, so its row
        /// order is left to the database.
        /// </summary>
        public DataTable Db_basic_upart(string str)
        {
            dt = new DataTable("upart");
            try
            {
                #region == || 쿼리 || ==
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                if (str == "") Odbccomm.CommandText = "select num,part_code,part_name,part_content from Part order by num";
                else Odbccomm.CommandText = "select num,part_code,part_name,part_content from Part where part_name like @like_value";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }

        #endregion

        #region == ||은행등록|| ==
        /// <summary>
        /// A non-empty str is matched against the bank name and account number joined with a comma,
        /// so a match in either field counts.
        /// </summary>
        public DataTable Db_basic_bank(string str)
        {
            dt = new DataTable("bank");
            try
            {
                #region == || 쿼리 || ==
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                if (str == "") Odbccomm.CommandText = "select num,bacode,baname,banumber,baurl from Bank order by num";
                else Odbccomm.CommandText = "select num,bacode,baname,banumber,baurl from Bank where concat(baname,',',banumber) like @like_value";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }
        #endregion
        #region == ||카드등록|| ==
        /// <summary>
        /// Unlike the other lists, the columns are declared before Fill, so the table keeps these
        /// four columns even when the query fails.
        /// </summary>
        public DataTable Db_basic_card(string str)
        {
            dt = new DataTable("card");
            dt.Columns.Add("num");
            dt.Columns.Add("bacode");
            dt.Columns.Add("baname");
            dt.Columns.Add("baamount");
            try
            {
                #region == || 쿼리 || ==
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                if (str == "") Odbccomm.CommandText = "select num,bacode,baname,baamount from Card order by num";
                else Odbccomm.CommandText = "select num,bacode,baname,baamount from Card where baname like @like_value";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }
        #endregion
        #region == ||제품분류명|| ==
        /// <summary>
        /// A number of -1 or 0 lists all categories; any other value selects only rows with that
        /// num.
        /// </summary>
        public DataTable Db_basic_cate(long number)
        {
            dt = new DataTable("cate");
            try
            {
                #region == || 쿼리 || ==
                if (number == -1 || number == 0) Odbccomm.CommandText = "select num,ccode,cname from Category order by num";
                else Odbccomm.CommandText = "select num,ccode,cname from Category where num=" + number + " order by num";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }
        #endregion
        #region == ||조직도분류명|| ==
        /// <summary>
        /// Uses the same selection rule as Db_basic_cate, applied to Tcategory.
        /// </summary>
        public DataTable Db_basic_tcate(long number)
        {
            dt = new DataTable("tcate");
            try
            {
                #region == || 쿼리 || ==
                if (number == -1 || number == 0) Odbccomm.CommandText = "select num,tcode,tname from Tcategory order by num";
                else Odbccomm.CommandText = "select num,tcode,tname from Tcategory where num=" + number + " order by num";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }
        #endregion
        #region == ||다금액대|| ==
        /// <summary>
        /// Uses the same selection rule as Db_basic_cate, applied to Margin_group.
        /// </summary>
        public DataTable Db_basic_m_group(long number)
        {
            dt = new DataTable("m_group");
            try
            {
                #region == || 쿼리 || ==
                if (number == -1 || number == 0) Odbccomm.CommandText = "select num,mg_code,mg_name from Margin_group order by num";
                else Odbccomm.CommandText = "select num,mg_code,mg_name from Margin_group where num=" + number + " order by num";
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;                   //Odbcadapter 의 Select Command 를 Odbccomm의 CommandText와  연결
                Odbcadapter.Fill(dt);
            }
            catch (Exception ee) { exception(ee.ToString()); }              //Exception 처리
            return dt;
        }
        #endregion
        #endregion
    }

}
