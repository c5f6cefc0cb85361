/*
 * Stores and reads order line items, order headers and collection or payment records, all through
 * the shared command Odbccomm and reader Odbcreader. Each method overwrites CommandText, and most
 * also reset the parameter list. Each reader is closed before the next query. Inserts take their
 * grouping key from the keyindex field, which must already hold the intended value.
 * Db_orders_product_input writes list_num as a one-based line position, and Db_order_products
 * sorts by it. Lookups return fixed-slot string arrays or a DataTable built from one or more
 * queries, and every public method reports exceptions through exception() and returns false or
 * whatever it had filled so far.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
namespace selvalin
{
    public partial class DBCONN
    {   
        /* 전표 등록 공통 함수 */
        //////// 구매 판매 내역 입력
        public bool Db_orders_product_input(string[] buysell_products, int indexs)
        {
            // Writes one line item under keyindex. buysell_products is read by position: 0 p_num,
            // 1 o_num, 2 u_num, 3 unit, 4 unit_price, 5 amount_option, 6 sub_type, 8 bsdate, 9
            // atype, 10 passed to tax_calcu2, 11 amount, 12 supply_price, 13 unused, 14 pmemo.
            // Index 7 is never read. Returns true only after the insert has executed.
            string[] tax_price = new string[2];
            string query = "";
            try
            {
                // The parameters are cleared first because Odbccomm is shared and may still hold
                // another call's parameters. The loop below adds the rest after the text is built,
                // which works because they bind by name.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@pmemo", buysell_products[14]);
                // Credit rows are those with atype "2" unless sub_type is "8", or with atype "1"
                // and sub_type "2". For example, atype "2" with sub_type "8" falls to the cash
                // branch. Credit rows omit remain_unit and store stock_price as 0.
                if ((buysell_products[9] == "2" && buysell_products[6] != "8") || (buysell_products[9] == "1" && buysell_products[6] == "2")) //외상
                {
                    query = "insert into Orders_products(keyindex,list_num, p_num, o_num, u_num, unit, unit_price, amount_option,sub_type,bsdate,atype,stock_price,amount,supply_price,tax_price,pmemo) values(";
                    // list_num turns the zero-based row index into a one-based position, so indexs
                    // 0 gives 1. Db_order_products sorts lines by this value.
                    query += keyindex + "," + (indexs + 1);
                    query += ",@p0";
                    query += ",@p1";
                    query += ",@p2";
                    query += ",@p3";
                    query += ",@p4";
                    query += ",@p5";
                    query += ",@p6";
                    query += ",@p8";
                    query += ",@p9";
                    query += "," + "0";
                    query += ",@p10";
                    query += ",@p11";
                    query += ",@p12";
                    query += ",@pmemo)";
                }
                else  // 현금
                {
                    // Cash rows add remain_unit, which takes the same value as unit, and compute
                    // stock_price instead of writing 0.
                    query = "insert into Orders_products(keyindex,list_num, p_num, o_num, u_num, unit, unit_price, amount_option, sub_type, bsdate, atype, remain_unit ,stock_price,amount,supply_price,tax_price,pmemo) values(";
                    query += keyindex + "," + (indexs + 1);
                    query += ",@p0";
                    query += ",@p1";
                    query += ",@p2";
                    query += ",@p3";
                    query += ",@p4";
                    query += ",@p5";
                    query += ",@p6";
                    query += ",@p8";
                    query += ",@p9";
                    // For sub_type "2" the quantity is negated in the caller's own array before
                    // the parameters are bound. Both unit and remain_unit therefore receive the
                    // negated value, so "5" becomes "-5".
                    if (buysell_products[6] == "2")
                    {
                        buysell_products[3] = ((Convert.ToDouble(buysell_products[3])) * -1).ToString();
                    }
                    query += ",@p3";
                    // unit_price is round-tripped through double before tax_calcu2, so "1500.0" is
                    // passed as "1500". A non-numeric price throws, and the method returns false.
                    tax_price = tax_calcu2((Convert.ToDouble(buysell_products[4])).ToString(), buysell_products[10], buysell_products[5]);
                    // Only sub_types 2, 7 and 10 get a stock_price from tax_calcu2. It is the sum
                    // of the first two elements when bool_tax_add is set, otherwise the first
                    // alone, so 1000 and 100 give 1100 or 1000. Any other sub_type stores 0.
                    if (buysell_products[6] == "2" || buysell_products[6] == "7" || buysell_products[6] == "10") // 외상에 의한 것은 재산출
                    {
                        if (bool_tax_add)
                        {
                            query += "," + (Convert.ToDouble(tax_price[0]) + Convert.ToDouble(tax_price[1])).ToString();
                        }
                        else
                        {
                            query += "," + (Convert.ToDouble(tax_price[0])).ToString();
                        }
                    }
                    else
                    {
                        query += "," + "0";
                    }
                    query += ",@p10";
                    query += ",@p11";
                    query += ",@p12";
                    query += ",@pmemo)";
                }
                // Index 7 is skipped because neither query text names @p7.
                foreach (int i in new int[] { 0, 1, 2, 3, 4, 5, 6, 8, 9, 10, 11, 12 })
                {
                    Odbccomm.Parameters.Add("@p" + i, buysell_products[i]);
                }
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a numeric conversion, is reported through exception() and
                // yields false.
                exception(ex.ToString());
            }
            return false;
        }
        //////// 판매 내역 불러오기 기본 정보
        public string[] Db_order_first(long keyindex_in)
        {
            // Header slots are: 0 adate, 1 o_num, 2 u_num, 3 office name, 4 user name, 5
            // amount_option, 6 sale_price, 7 etc_price, 8 etcorder, 9 validate, 10 enddate, 11
            // otitle, 12 amount, 13 order_memo, 14 manager. Slots that no query fills stay null.
            string[] buysell = new string[15]; // 반환 문자열
            try
            {
                // Columns 0, 7 and 8 (adate, validate, enddate) are read below by ordinal as
                // dates, so their positions in this select list matter.
                Odbccomm.CommandText = "select adate,o_num,u_num,amount_option,sale_price,etc_price,etcorder,validate ,enddate ,otitle,amount,order_memo,manager" +
                " from Orders where keyindex=" + keyindex_in;
                // If several Orders rows share the key, each one overwrites the slots and the last
                // row read wins.
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Format "u" gives yyyy-MM-dd HH:mm:ssZ, so the first ten characters are
                        // the date alone. A NULL in any of the three date columns makes
                        // GetDateTime throw, which leaves the later slots of that row unset while
                        // the loop continues.
                        buysell[0] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        buysell[1] = Odbcreader["o_num"].ToString() ;
                        buysell[2] = Odbcreader["u_num"].ToString();
                        buysell[5] = Odbcreader["amount_option"].ToString();
                        buysell[6] = Odbcreader["sale_price"].ToString();
                        buysell[7] = Odbcreader["etc_price"].ToString();
                        buysell[8] = Odbcreader["etcorder"].ToString();
                        buysell[9] = Odbcreader.GetDateTime(7).ToString("u").Substring(0, 10);
                        buysell[10] = Odbcreader.GetDateTime(8).ToString("u").Substring(0, 10);
                        buysell[11] = Odbcreader["otitle"].ToString();
                        buysell[12] = Odbcreader["amount"].ToString();
                        buysell[13] = Odbcreader["order_memo"].ToString();
                        buysell[14] = Odbcreader["manager"].ToString();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                // The reader is closed here because the next ExecuteReader reuses the same command
                // and connection.
                Odbcreader.Close();
                Odbccomm.Parameters.Clear();
                // Both lookups reuse these two parameters, which come from slots 1 and 2, so the
                // header query has to run first.
                Odbccomm.Parameters.Add("@o_num", buysell[1]);
                Odbccomm.Parameters.Add("@u_num", buysell[2]);
                // The office name goes to slot 3 and, after a separate query, the user name goes
                // to slot 4. A missing match leaves that slot null.
                Odbccomm.CommandText = "select onames from Office where num=@o_num";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        buysell[3] = Odbcreader[0].ToString();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                Odbccomm.CommandText = "select uname from Users where num=@u_num";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        buysell[4] = Odbcreader[0].ToString();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception ex)
            {
                 exception(ex.ToString());
            }
            return buysell;
        }
        //////// 구매/판매 내역 불러오기 품목별 내역
        public DataTable Db_order_products(long keyindex_in)
        {
            // A new table is assigned to the shared dt field on each call, so a table returned
            // earlier is not changed by later calls.
            dt = new DataTable("products");
            // Columns are added without a type, so they hold strings. price_type is always set to
            // empty text here.
            dt.Columns.Add("p_num");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("sub_type");
            dt.Columns.Add("unit");
            dt.Columns.Add("unit_price");
            dt.Columns.Add("punit");
            dt.Columns.Add("pcode");
            dt.Columns.Add("price_type");
            dt.Columns.Add("memo");
            try
            {
                // The LEFT JOIN keeps order lines whose p_num has no Products row, and their name,
                // code, standards and unit come back empty. Sorting by list_num and then num
                // returns lines in the order Db_orders_product_input numbered them.
                Odbccomm.CommandText = "SELECT bs.num,p_num,p_name,p_code,stan,dstan,pu,sub_type,unit,unit_price,pmemo FROM (Orders_products AS bs ";
                Odbccomm.CommandText += "LEFT JOIN (SELECT num, pname AS p_name ,pcode AS p_code,pstandard AS stan, pdstandard AS dstan, punit AS pu FROM   Products AS us) AS us ON bs.p_num = us.num) ";
                Odbccomm.CommandText += " where keyindex=" + keyindex_in + " Order by bs.list_num ASC, bs.num ASC";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr["p_num"] = Odbcreader["p_num"];
                        dr["pname"] = Odbcreader["p_name"];
                        dr["pstandard"] = Odbcreader["stan"];
                        dr["pdstandard"] = Odbcreader["dstan"];
                        dr["punit"] = Odbcreader["pu"];
                        dr["sub_type"] = Odbcreader["sub_type"].ToString();
                        dr["unit"] = Odbcreader["unit"].ToString();
                        // unit_price is parsed through double, so an empty or non-numeric value
                        // throws. The inner catch then drops only that row, and reading continues.
                        dr["unit_price"] = Convert.ToDouble(Odbcreader["unit_price"].ToString());
                        dr["pcode"] = Odbcreader["p_code"].ToString();
                        dr["price_type"] = "";
                        dr["memo"] = Odbcreader["pmemo"].ToString();
                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception ex)
            {
                 exception(ex.ToString());
            }
            return dt;
        }
        //////// 업체 선택시 업체 부가 정보
        public string[] Db_search_inputother_office(string str)
        {
            // Slots are 0 phone, 1 last BuySell date, 2 credit limit, 3 and 4 from nright_ngive,
            // and 5 commission. Starting each slot at "" means unfilled slots come back empty
            // rather than null.
            string[] max_sale_date = new string[] { "", "", "", "", "", ""}; // 반환 문자
            string[] nright_ngive_value = new string[3];
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@str", str);
                // @str is the office number and is reused by the BuySell query below. The phone
                // goes to slot 0, the credit limit formatted by com_clong goes to slot 2, and the
                // commission goes to slot 5.
                Odbccomm.CommandText = "select ophone,olimit_price,commision from Office where num=@str";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        max_sale_date[0] = Odbcreader[0].ToString();
                        max_sale_date[2] = com_clong(Odbcreader[1].ToString(), true);
                        max_sale_date[5] = Odbcreader[2].ToString();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                Odbccomm.CommandText = "select max(adate) as adate from BuySell where o_num=@str";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // max(adate) returns one row even when the office has no sales. Its NULL
                        // converts to empty text, so the length check leaves slot 1 empty instead
                        // of letting GetDateTime throw.
                        if (Odbcreader[0].ToString().Length > 10)
                        {
                            max_sale_date[1] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // nright_ngive runs after the reader is closed. Only its first two elements are
                // used, each formatted by com_clong into slots 3 and 4.
                nright_ngive_value=nright_ngive(str,"");
                max_sale_date[3] = com_clong(nright_ngive_value[0],true);
                max_sale_date[4] = com_clong(nright_ngive_value[1],true);
            }
            catch (Exception ex)
            {
               exception(ex.ToString());
            }
            return max_sale_date;
        }
        //////// 업체 선택시 마지막 수금일/금액, 한달/일년 매출액
        public string[] Db_search_call(string _num, string date)
        {
            // Slots are: 0 the date of the latest Inouts row for i_num, 1 the total_price sum over
            // the month range, 2 the sum over the year range. Each slot starts as null.
            string[] douziltrw1 = new string[3];
            // date is converted before the try block, so an unparsable value throws to the caller
            // instead of going through exception().
            DateTime start = Convert.ToDateTime(date), end = Convert.ToDateTime(date);
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@i_num", _num);
                //최근거래일
                Odbccomm.CommandText = "select max((adate)) as adate from Inouts where i_num=@i_num";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // max() returns a NULL row when i_num has no Inouts rows. That NULL
                        // converts to empty text, so slot 0 then stays null.
                        if (Odbcreader[0].ToString() != "")
                        {
                            douziltrw1[0] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
               // make_start and make_end set the month range from date. The bounds are written
               // into the SQL as text using DateTime's default string form.
               start = make_start(start, "month");
               end = make_end(end, "month");
                //한달 수금액
                Odbccomm.CommandText = "select sum(total_price) from Inouts where i_num=@i_num" + " and adate between ('" + start + "') and ('" + end + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        douziltrw1[1] = com_clong(Odbcreader[0].ToString(), true);
                    }
                    catch (Exception ex)
                    {
                         exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // The year range is derived from the already adjusted month bounds, not from date
                // again.
                start = make_start(start, "year");
                end = make_end(end, "year");
                Odbccomm.CommandText = "select sum(total_price) from Inouts where i_num=@i_num" + " and adate between ('" + start + "') and ('" + end + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        douziltrw1[2] = com_clong(Odbcreader[0].ToString(), true);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception ex)
            {
               exception(ex.ToString());
            }
            return douziltrw1;
        }
        //////// 수금 지급 내역 입력
        public bool Db_stand_call_input(string[] stand_call)
        {
            // stand_call is read by position: 0 i_num, 1 adate, 2 itype, 3 reference (plain or
            // "어음,<number>"), 4 total_price, 6 addinfo, 7 relation. Index 5 is not read. The
            // method inserts one Inouts row with atype 5 under keyindex.
            string query = "";
            string igname = "";
            try
            {
                // get_item is looked up by stand_call[0]. Its element 1 is stored as igname and
                // its element 4 as iuact.
                string[] items = get_item(stand_call[0]);// 0 i_num,1 iname,2 ibuysell,3 frequency,4 price
                igname = items[1];
                
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@igname", igname);
                Odbccomm.Parameters.Add("@addinfo", stand_call[6]);
                Odbccomm.Parameters.Add("@relation", stand_call[7]);
                Odbccomm.Parameters.Add("@adate", stand_call[1]);
                Odbccomm.Parameters.Add("@itype", stand_call[2]);
                Odbccomm.Parameters.Add("@i_num", stand_call[0]);
                Odbccomm.Parameters.Add("@total_price", stand_call[4]);
                Odbccomm.Parameters.Add("@iuact", items[4]);
                
                // A reference starting with "어음" must carry a number after a comma, so "어음,42"
                // stores ref_num 42. "어음" alone makes Split(',')[1] throw, and the method returns
                // false.
                if (stand_call[3].Split(',')[0] == "어음")
                {
                    Odbccomm.Parameters.Add("@ref_num", stand_call[3].Split(',')[1]);
                    query = "insert into Inouts(keyindex,relation,ref_num,adate,itype,i_num,total_price,iuact,igname,atype,addinfo) values(" + keyindex
                        + ",@relation"
                        + ",@ref_num"
                        + ",@adate,@itype,@i_num,@total_price,@iuact,@igname,5,@addinfo)";
                    Odbccomm.CommandText = query;
                    Odbccomm.ExecuteNonQuery();
                    return true;
                }
                else
                {
                    if (stand_call[3] == "")
                    {
                        // An empty reference is stored as 0, and this also changes the caller's
                        // array.
                        stand_call[3] = "0";
                    }
                    Odbccomm.Parameters.Add("@ref_num", stand_call[3]);
                    // This uses the same columns and atype 5 as the 어음 branch; only the source of
                    // @ref_num differs.
                    query = "insert into Inouts(keyindex,relation,ref_num,adate,itype,i_num,total_price,iuact,igname,atype,addinfo) values(" 
                        + keyindex  +
                        ",@relation" + // taxcal 아님
                        ",@ref_num" + // taxcal에서만 견적서 번호, 일반 수금은 현금인 관계로 0
                        ",@adate" + //날짜
                        ",@itype" + //현금1 계좌입금2
                        ",@i_num" + //i_num 수입0 지출1
                        ",@total_price" + //total_price 금액
                        ",@iuact" + //0수입 1지출
                        ",@igname";
                    query += ",5";
                    query += ",@addinfo)";
                    Odbccomm.CommandText = query;
                    Odbccomm.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }
        private bool num_check(string str)
        {
            // Returns whether str parses as a double under the current culture, so "12.5" gives
            // true and "abc" gives false. Null or empty input gives false.
            double value = 0;
            if (double.TryParse(str, out value))
            {
                return true;
            }
            return false;
        }
        //////// 수금, 지급 내역 업체 정보 or 사원 정보 입력
        public bool Db_inout_supply_input(string[] inout_supply)
        {
            // A value of "0" means no office or no user. It stays in place when a lookup finds
            // nothing.
            string o_num = "0";
            string u_num = "0";
            string query = "";
            try
            {
                try
                {
                    // The first comma-separated token of inout_supply[0] picks the source. 어음
                    // looks up o_num and u_num in Calls by the number after the comma in
                    // inout_supply[1]. 사원 takes inout_supply[1] as u_num, 거래처 takes it as o_num,
                    // and anything else keeps both at 0.
                    if (inout_supply[0].Split(',')[0].ToString() == "어음") // 세금계산서화
                    {
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.Add("@out_num", inout_supply[1].Split(',')[1]);
                       query = "select o_num,u_num from Calls where out_num=@out_num";
                        Odbccomm.CommandText = query;
                        Odbcreader = Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                // Empty columns fall back to "0", and if several Calls rows match,
                                // the last one read wins.
                                if (Odbcreader["o_num"].ToString() != "")
                                {
                                    o_num = Odbcreader["o_num"].ToString();
                                }
                                else
                                {
                                    o_num = "0";
                                }
                                if (Odbcreader["u_num"].ToString() != "")
                                {
                                    u_num = Odbcreader["u_num"].ToString();
                                }
                                else
                                {
                                    u_num = "0";
                                }
                            }
                            catch (Exception ex)
                            {
                                exception(ex.ToString());
                            }
                        }
                        Odbcreader.Close();
                    }
                    else if (inout_supply[0].Split(',')[0].ToString() == "사원") // 공제
                    {
                        u_num = inout_supply[1];
                        o_num = "0";
                    }
                    else if (inout_supply[0].Split(',')[0].ToString() == "거래처") // 수금/지급
                    {
                        u_num = "0";
                        o_num = inout_supply[1];
                    }
                    else
                    {
                        u_num = "0";
                        o_num = "0";
                    }
                }
                catch
                {
                    // A failure while choosing, such as inout_supply[1] having no comma in the 어음
                    // case, is not reported. Both values reset to 0, and the insert still goes
                    // ahead.
                    u_num = "0";
                    o_num = "0";
                }
                // An empty inout_supply[1] in the 사원 or 거래처 case would otherwise leave an empty
                // number, so it is turned into 0.
                if (o_num == "") {
                    o_num="0";
                }
                if (u_num == "")
                {
                    u_num = "0";
                }
                // The list is cleared again so that only the four insert values are attached, not
                // @out_num from the lookup.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@o_num", o_num);
                Odbccomm.Parameters.Add("@u_num", u_num);
                Odbccomm.Parameters.Add("@total_price", inout_supply[2]);
                Odbccomm.Parameters.Add("@adate", inout_supply[3]);
                // Inserts one Supply row with atype 5 under keyindex, taking total_price from
                // inout_supply[2] and adate from inout_supply[3].
                query = "insert into Supply(keyindex,atype,o_num,u_num,total_price,adate) values(" + keyindex
                    + ",5"
                    + ",@o_num"
                    + ",@u_num"
                    + ",@total_price" // total_price
                    + ",@adate" //날짜
                    + ")";
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }
    }
}
