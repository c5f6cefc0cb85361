/*
 * Reads and writes amounts and dates kept in rows marked with fixed atype codes: product
 * quantities and prices in BuySell_products, bank, cash and bill entries in Calls, and office
 * totals in BuySell. Each loader LEFT OUTER JOINs a master table to those rows so that records
 * without a marked row still appear, fills a new DataTable, assigns it to dt and returns it. Some
 * tables carry the master num in DataRow.RowError instead of a column. All methods share the
 * Odbccomm command and the Odbcreader reader, so each sets its own CommandText, and a reader must
 * be closed before the next call.
 */
using System;
using System.Linq;
using System.Data;    
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

namespace selvalin
{
    public partial class DBCONN 
    {
        /// <summary>
        /// Builds one table row per joined row. A product with no atype 99 row in BuySell_products
        /// still appears with quantity 0, price 0 and today's date. A product with several atype 99
        /// rows appears once per row.
        /// </summary>
        public DataTable Db_move_product_new(string str)
        {
            dt = new DataTable("product");
            dt.Columns.Add("상품코드");
            dt.Columns.Add("상품명");
            dt.Columns.Add("규격");
            dt.Columns.Add("상세규격");
            dt.Columns.Add("이월수량");
            dt.Columns.Add("이월단가");
            dt.Columns.Add("이월일자");
            try
            {
                // Odbccomm is shared with every other method here, so parameters left from an
                // earlier call are cleared first. @like_value is bound even when str is empty, in
                // which case the WHERE clause is left out.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                // Today's date as yyyy-MM-dd, taken from the first ten characters of the universal
                // sortable format. It is used for products that have no dated atype 99 row.
                string be_date = DateTime.Now.ToString("u").Substring(0, 10);
                // Lets the Windows message loop handle pending UI messages before the query blocks
                // the thread.
                Application.DoEvents();
                // IF(IsNull(...),0,...) turns the NULLs produced by the outer join into 0, so
                // unmatched products read as quantity 0 and price 0.
                Odbccomm.CommandText = "SELECT P.num,bsdate,P.pcode,P.pname,P.pstandard,P.pdstandard, IF(IsNull(unit),0,unit) AS item, IF(IsNull(stock_price),0,stock_price) AS price ";
                // Only BuySell_products rows with atype 99 are joined, matched on p_num to the
                // product num.
                Odbccomm.CommandText += " FROM Products AS P LEFT OUTER JOIN  ( SELECT p_num, unit, stock_price,bsdate FROM BuySell_products AS S WHERE atype=99)  AS S ON(P.num = S.p_num) ";
                if (str != "")
                {
                    // With str = "abc" the pattern is %abc%, so any product name containing abc
                    // matches. An empty str lists all products.
                    Odbccomm.CommandText += " where pname like @like_value";
                }
                Odbccomm.CommandText += " ORDER by pcode,pname,pstandard,pdstandard";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow tmp_dr = dt.NewRow();
                        // RowError carries the product num here rather than an error message, so
                        // the num travels with the row without showing as a column.
                        tmp_dr.RowError = Odbcreader["num"].ToString();
                        tmp_dr["상품코드"] = Odbcreader["pcode"];
                        tmp_dr["상품명"] = Odbcreader["pname"].ToString();
                        tmp_dr["규격"] = Odbcreader["pstandard"].ToString();
                        tmp_dr["상세규격"] = Odbcreader["pdstandard"].ToString();
                        // Falls back to 0 when the value reads as empty text.
                        if(Odbcreader["item"].ToString()=="")
                            tmp_dr["이월수량"] = 0;
                        else
                            tmp_dr["이월수량"] = Odbcreader["item"];
                        if (Odbcreader["price"].ToString()=="")
                            tmp_dr["이월단가"] = 0;
                        else
                            tmp_dr["이월단가"] = Odbcreader["price"];
                        // Both cells are reformatted through com in its "unit" and "price" modes.
                        // This runs after the empty-value fallback, so com receives non-empty
                        // text.
                        tmp_dr["이월수량"] = com(tmp_dr["이월수량"].ToString(), false,"unit");
                        tmp_dr["이월단가"] = com(tmp_dr["이월단가"].ToString(), false, "price");
                        // GetDateTime(1) reads by position, which is bsdate only because it is the
                        // second column of the SELECT. Reordering the column list would break this
                        // line.
                        if (Odbcreader["bsdate"].ToString() != "")
                            tmp_dr["이월일자"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        else
                            tmp_dr["이월일자"] = be_date;
                        
                        dt.Rows.Add(tmp_dr);
                    }
                    catch (Exception eek)
                    {
                        // A failing row is reported through exception and skipped. The loop then
                        // continues with the next row, so the returned table can be missing rows.
                        exception(eek.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception eek1)
            {
                // Errors from building or running the query are reported the same way, and the
                // table is still returned, empty or partly filled.
                exception(eek1.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Rewrites the atype 99 BuySell_products row whose p_num equals the num argument, setting
        /// unit and remain_unit to unit and unit_price and stock_price to price. No row is
        /// inserted, so a product without an atype 99 row is left unchanged.
        /// </summary>
        public void Db_move_product_update(string p_num,string unit,string price,string date,string old_unit,string num)
        {
            string tssql = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@unit", unit);
                Odbccomm.Parameters.Add("@price", price);
                Odbccomm.Parameters.Add("@date", date);
                Odbccomm.Parameters.Add("@num", num);
                tssql = "update BuySell_products set ";
                tssql = tssql+" unit=@unit";
                
                tssql = tssql + " ,unit_price=@price";
                tssql = tssql + " ,stock_price=@price";
                tssql = tssql + " ,remain_unit=@unit";
                tssql = tssql + " ,bsdate=@date";
                tssql = tssql + " where atype=99 and p_num=@num";

                Odbccomm.CommandText = tssql;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
        }
        /// <summary>
        /// Sets bsdate on every atype 99 BuySell_products row to one date. There is no try/catch,
        /// so a database error goes to the caller.
        /// </summary>
        public void Db_move_product_update_all_date(string date)
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("@date", date);
            Odbccomm.CommandText = "update BuySell_products set bsdate=@date where atype=99";
            Odbccomm.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces a bank account's atype 99 Calls row and moves the Bank balance by the
        /// difference between the old and new amounts. Example: Bank baremain is 5000, old_price
        /// yields 1000 and the baremain argument is 1500, so the last statement sets 5000 - 1000 +
        /// 1500 = 5500.
        /// </summary>
        public void Db_move_bank_update(string num, string baname, string banumber, string baremain, string date, string old_price)
        {
            // old_price is passed through decom and num_check. If the check fails, 0 is subtracted
            // from the stored balance.
            long old_tmp_price = 0;
            if (num_check(decom(old_price)))
                old_tmp_price = ConvertInt64(decom(old_price));
            string tssql = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@num", num);
                // Deleting first means this path leaves at most one atype 99 Calls row per
                // account, whatever was there before.
                Odbccomm.CommandText = "delete from Calls where in_num=@num and atype=99";
                Odbccomm.ExecuteNonQuery();
                // An empty or "0" balance leaves the account with no atype 99 row. Any other value
                // inserts one with call_type 13 and charge 0.
                if(baremain!="0"&&baremain!="")
                {   
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.Add("@num", num);
                    Odbccomm.Parameters.Add("@number", banumber);
                    Odbccomm.Parameters.Add("@baremain", baremain);
                    Odbccomm.Parameters.Add("@date", date);
                    tssql = "insert into Calls(in_num,in_number,call_price,cdate,atype,call_type,charge) values(";
                    tssql = tssql + "@num,";
                    tssql = tssql + "@number,";
                    tssql = tssql + "@baremain,";
                    tssql = tssql + "@date,99,13,0)";
                    Odbccomm.CommandText = tssql;
                    Odbccomm.ExecuteNonQuery();
                }
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@num", num);
                Odbccomm.Parameters.Add("@baremain", baremain);
                // old_tmp_price is a long written into the SQL text, while the new amount is bound
                // as a parameter. This statement runs whether or not a Calls row was inserted.
                Odbccomm.CommandText = "update Bank set baremain=baremain-" + old_tmp_price + "+@baremain where num=@num";
                Odbccomm.ExecuteNonQuery();
                
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
        }
        /// <summary>
        /// Lists every bank with any atype 99 Calls row matched on in_num, whatever its call_type.
        /// Amounts go through com_clong with true, and the date column stays empty when the joined
        /// row has no cdate.
        /// </summary>
        public DataTable Db_move_bank(string str)
        {
            dt = new DataTable("bank");
            dt.Columns.Add("num");
            dt.Columns.Add("bacode");
            dt.Columns.Add("baname");
            dt.Columns.Add("banumber");
            dt.Columns.Add("baremain");
            dt.Columns.Add("date");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                Odbccomm.CommandText = "SELECT B.num,cdate,bacode,baname,banumber,IF(IsNull(call_price),0,call_price) AS price ";
                // The inner IF(IsNull(in_num),0,in_num) turns a missing in_num into 0, so such
                // Calls rows join only a Bank row whose num is 0.
                Odbccomm.CommandText += " FROM Bank AS B LEFT OUTER JOIN  ( SELECT IF(IsNull(in_num),0,in_num) AS innum,call_price,cdate FROM Calls AS C WHERE atype=99)  AS C ON(B.num = C.innum) ";
                if (str != "")
                {
                    // The preceding fragment ends with a space, so this clause needs no leading
                    // one.
                    Odbccomm.CommandText += "where baname like @like_value";
                }
                Odbccomm.CommandText += " ORDER BY bacode,baname";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow tmp_dr = dt.NewRow();
                        // num is kept as a visible column here, unlike Db_move_bank_new, which
                        // stores it in RowError.
                        tmp_dr["num"] = Odbcreader["num"];
                        tmp_dr["bacode"] = Odbcreader["bacode"].ToString();
                        tmp_dr["baname"] = Odbcreader["baname"].ToString();
                        tmp_dr["banumber"] = Odbcreader["banumber"].ToString();
                        tmp_dr["baremain"] = com_clong(Odbcreader["price"].ToString(), true);
                        if (Odbcreader["cdate"].ToString() != "")
                            tmp_dr["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        dt.Rows.Add(tmp_dr);
                    }
                    catch (Exception eek)
                    {
                        exception(eek.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Uses the same join as Db_move_bank but limited to call_type 13, the type
        /// Db_move_bank_update writes. Unmatched accounts get amount 0 and today's date, and the
        /// amount goes through com_clong with false.
        /// </summary>
        public DataTable Db_move_bank_new(string str)
        {
            dt = new DataTable("bank");
            dt.Columns.Add("계좌코드");
            dt.Columns.Add("은행명");
            dt.Columns.Add("계좌번호");
            dt.Columns.Add("이월일자");
            dt.Columns.Add("이월계좌잔고");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                Odbccomm.CommandText = "SELECT B.num,cdate,bacode,baname,banumber,IF(IsNull(call_price),0,call_price) AS price ";
                Odbccomm.CommandText += " FROM Bank AS B LEFT OUTER JOIN  ( SELECT IF(IsNull(in_num),0,in_num) AS innum,call_price,cdate FROM Calls AS C WHERE atype=99 and call_type=13)  AS C ON(B.num = C.innum) ";
                if (str != "")
                {
                    // Matches against baname and banumber joined by a comma, so str can hit either
                    // the bank name or the account number.
                    Odbccomm.CommandText += "where concat(baname,',',banumber) like @like_value";
                }
                Odbccomm.CommandText += " ORDER BY bacode,baname";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow tmp_dr = dt.NewRow();
                        tmp_dr.RowError = Odbcreader["num"].ToString();
                        tmp_dr["계좌코드"] = Odbcreader["bacode"].ToString();
                        tmp_dr["은행명"] = Odbcreader["baname"].ToString();
                        tmp_dr["계좌번호"] = Odbcreader["banumber"].ToString();
                        tmp_dr["이월계좌잔고"] = com_clong(Odbcreader["price"].ToString(), false);
                        if (Odbcreader["cdate"].ToString() != "")
                            tmp_dr["이월일자"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        else
                            tmp_dr["이월일자"] = DateTime.Now.ToString("u").Substring(0, 10);
                        dt.Rows.Add(tmp_dr);
                    }
                    catch (Exception eek)
                    {
                        exception(eek.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Sets cdate on every atype 99, call_type 13 Calls row. There is no try/catch, so errors
        /// reach the caller.
        /// </summary>
        public void Db_move_bank_update_all_date(string date)
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("@date", date);
            Odbccomm.CommandText = "update Calls set cdate=@date where atype=99 and call_type=13";
            Odbccomm.ExecuteNonQuery();
        }
        /// <summary>
        /// Lists every office joined to its BuySell rows of the given atype. type is an int placed
        /// directly into the SQL text, and the date column is left empty when no dated row exists.
        /// </summary>
        public DataTable Db_move_nright(int type,string str)
        {
            dt = new DataTable("buysell");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                Odbccomm.CommandText = "SELECT O.num,adate,ocode,onames,IF(IsNull(total_price),0,total_price) AS price ";
                // Offices without a matching row still appear because of the outer join, with
                // price 0.
                Odbccomm.CommandText += " FROM Office AS O LEFT OUTER JOIN  ( SELECT o_num,total_price,adate FROM BuySell AS S WHERE atype=" + type + ")  AS S ON(O.num = S.o_num)";
                dt.Columns.Add("num");
                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("price");
                dt.Columns.Add("adate");
                if (str != "")
                {
                    Odbccomm.CommandText += " where onames like @like_value";
                }
                Odbccomm.CommandText += " ORDER BY ocode,onames";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow tmp_dr = dt.NewRow();
                        tmp_dr["num"] = Odbcreader["num"];
                        tmp_dr["ocode"] = Odbcreader["ocode"];
                        tmp_dr["onames"] = Odbcreader["onames"];
                        tmp_dr["price"] = com_clong(Odbcreader["price"].ToString(), true);
                        if(Odbcreader["adate"].ToString()!="")
                            tmp_dr["adate"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        dt.Rows.Add(tmp_dr);
                    }
                    catch (Exception eek)
                    {
                        exception(eek.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Produces one row per office holding both its atype 91 and atype 92 totals. The join can
        /// return two rows for one office, one per atype, and the loop folds them into a single
        /// table row.
        /// </summary>
        public DataTable Db_move_nright_new(string str)
        {
            dt = new DataTable("buysell");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                Odbccomm.CommandText = "SELECT O.num,adate,ocode,atype,onames,IF(IsNull(total_price),0,total_price) AS price ";
                // atype is selected so that each joined row can be routed either to the column
                // written for 91 or to the other amount column.
                Odbccomm.CommandText += " FROM Office AS O LEFT OUTER JOIN  ( SELECT o_num,total_price,atype,adate FROM BuySell AS S WHERE atype in (91,92))  AS S ON(O.num = S.o_num) ";
                dt.Columns.Add("업체코드");
                dt.Columns.Add("업체명");
                dt.Columns.Add("이월일자");
                dt.Columns.Add("미수금");
                dt.Columns.Add("미지급금");
                if (str != "")
                {
                    Odbccomm.CommandText += " where onames like @like_value";
                }
                Odbccomm.CommandText += " ORDER BY ocode,onames";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // RowError of the last added row holds the office num, so a reader row
                        // with the same num updates that row instead of adding a new one. Only the
                        // last row is compared, so rows of one office merge only when they arrive
                        // one after another. Example: office 7 returns (91, 500) then (92, 300).
                        // The first creates the row with 500 in the atype 91 column, and the
                        // second writes 300 into the other column of the same row.
                        if (dt.Rows.Count != 0 && Odbcreader["num"].ToString() == dt.Rows[dt.Rows.Count-1].RowError)
                        {
                            if (Odbcreader["atype"].ToString() == "91")
                                dt.Rows[dt.Rows.Count - 1]["미지급금"] = com_clong(Odbcreader["price"].ToString(), false);
                            else
                                dt.Rows[dt.Rows.Count - 1]["미수금"] = com_clong(Odbcreader["price"].ToString(), false);

                        }
                        else
                        {
                            DataRow tmp_dr = dt.NewRow();
                            tmp_dr.RowError = Odbcreader["num"].ToString();
                            tmp_dr["업체코드"] = Odbcreader["ocode"];
                            tmp_dr["업체명"] = Odbcreader["onames"];
                            // An office with no BuySell row has a NULL atype, which is not "91",
                            // so its 0 price goes to the non-91 column.
                            if (Odbcreader["atype"].ToString() == "91")
                                tmp_dr["미지급금"] = com_clong(Odbcreader["price"].ToString(), false);
                            else
                                tmp_dr["미수금"] = com_clong(Odbcreader["price"].ToString(), false);

                            // The date comes from whichever joined row created this table row; a
                            // later merged row does not change it.
                            if (Odbcreader["adate"].ToString() != "")
                                tmp_dr["이월일자"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                            else
                                tmp_dr["이월일자"] = DateTime.Now.ToString("u").Substring(0,10);
                            dt.Rows.Add(tmp_dr);
                        }
                    }
                    catch (Exception eek)
                    {
                        exception(eek.ToString());
                    }
                }
                Odbcreader.Close();
                // Columns that were never written stay DBNull, whose ToString is empty. This pass
                // therefore fills them with "0" after the reader is closed.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["미수금"].ToString() == "")
                        dt.Rows[i]["미수금"] = "0";
                    if (dt.Rows[i]["미지급금"].ToString() == "")
                        dt.Rows[i]["미지급금"] = "0";
                }
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }

            return dt;
        }
        /// <summary>
        /// Replaces an office's BuySell row of the given atype by deleting the old rows. Unless
        /// price is exactly "0", it then inserts a new row with keyindex -1 and price as both
        /// total_price and nright_price.
        /// </summary>
        public void Db_move_nright_update(string o_num,string onames,string price,string date,int type)
        {
            string tmpsq = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@o_num", o_num);
                Odbccomm.Parameters.Add("@price", price);
                Odbccomm.Parameters.Add("@date", date);
                Odbccomm.CommandText = "delete from BuySell where o_num=@o_num and atype=" + type;
                Odbccomm.ExecuteNonQuery(); 
                // Only the exact text "0" skips the insert; a value such as "" still inserts.
                if (price != "0")
                {
                    tmpsq = "insert into BuySell(keyindex,o_num,total_price,nright_price,adate,atype) values(-1,";
                    tmpsq = tmpsq + "@o_num,";
                    tmpsq = tmpsq + "@price,";
                    tmpsq = tmpsq + "@price,";
                    tmpsq = tmpsq + "@date,";
                    // type is appended as the text of the int, so the new row gets the same atype
                    // that the delete used.
                    tmpsq = tmpsq + type + ")";
                    Odbccomm.CommandText = tmpsq;
                    Odbccomm.ExecuteNonQuery();
                }
               
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
        }
        /// <summary>
        /// Sets adate on all BuySell rows with atype 91 or 92 and leaves other atypes untouched.
        /// Errors reach the caller.
        /// </summary>
        public void Db_move_nright_update_all_date(string date)
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("@date", date);
            Odbccomm.CommandText = "update BuySell set adate=@date where atype in (91,92)";
            Odbccomm.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the amount and yyyy-MM-dd date of the atype 99, call_type 1 Calls row as a
        /// two-element array, or two empty strings if there is none. If several rows exist, each
        /// overwrites the previous one, so the last row read is returned.
        /// </summary>
        public string[] Db_move_cash()
        {
            string[] ret_string = new string[2];
            ret_string[0] = "";
            ret_string[1] = "";
            try
            {
                // GetDateTime(1) below relies on cdate being the second selected column. A NULL
                // cdate makes it throw after the amount is already stored, so the amount can come
                // back with an empty or older date.
                Odbccomm.CommandText = "select call_price,cdate from Calls where atype=99 and call_type=1";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        ret_string[0] = Odbcreader["call_price"].ToString();
                        ret_string[1] = Odbcreader.GetDateTime(1).ToString("u").Substring(0,10);
                    }
                    catch (Exception eek)
                    {
                        exception(eek.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
            return ret_string;
        }
        /// <summary>
        /// Keeps a single atype 99, call_type 1 Calls row for cash. The old row is deleted and a
        /// new one is always inserted, even for a zero price, and then caremain is adjusted by the
        /// difference. Example: caremain 10000, old_price 2000 and price 3000 give 10000 - 2000 +
        /// 3000 = 11000.
        /// </summary>
        public void Db_move_cash_update(string price, string date, string old_price)
        {
            string tssql = "";
            // An empty old_price becomes "0", so the first save adds the full price.
            if (old_price == "")
                old_price = "0";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@price", price);
                Odbccomm.Parameters.Add("@date", date);
                Odbccomm.Parameters.Add("@old_price", old_price);
                Odbccomm.CommandText = "delete from Calls where atype=99 and call_type=1";
                Odbccomm.ExecuteNonQuery();
                tssql += "insert into Calls(atype,call_price,call_type,cdate) values(";
                tssql = tssql + 99 + ",";
                tssql = tssql + "@price,";
                tssql = tssql + 1 + ",";
                tssql = tssql + "@date)";
                Odbccomm.CommandText = tssql;
                Odbccomm.ExecuteNonQuery();

                // The statement has no WHERE clause, so the adjustment applies to each row of
                // Cash.
                Odbccomm.CommandText = "update Cash set caremain=caremain-@old_price+@price";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
        }
        /// <summary>
        /// Lists atype 99 Calls rows with call_type 21 or 22, joined to Office on o_num for the
        /// name. A non-empty str must equal out_num exactly rather than match a pattern, and the
        /// result has no ORDER BY.
        /// </summary>
        public DataTable Db_move_bill(string str)
        {
            dt = new DataTable("bill");
            dt.Columns.Add("num");
            dt.Columns.Add("number");
            dt.Columns.Add("type");
            dt.Columns.Add("price");
            dt.Columns.Add("end_date");
            dt.Columns.Add("oname");
            dt.Columns.Add("date");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@out_num", str);
                Odbccomm.CommandText = "SELECT C.num,cdate,call_type,out_num,call_price,call_option,onames ";
                Odbccomm.CommandText += " FROM Calls AS C LEFT OUTER JOIN  ( SELECT O.num,onames FROM Office AS O)  AS O ON(O.num = C.o_num) where atype=99 and call_type in (21,22) ";
                if (str != "")
                {
                    Odbccomm.CommandText += " and C.out_num=@out_num";
                }
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow tmp_dr = dt.NewRow();
                        tmp_dr["type"] = Odbcreader["call_type"].ToString();
                        // call_type 22 gets one label and every other type, which the WHERE limits
                        // to 21, gets the other. This overwrites the raw value written just above.
                        if (Odbcreader["call_type"].ToString() == "22")
                            tmp_dr["type"] = "지급어음";
                        else
                            tmp_dr["type"] = "받을어음";
                        tmp_dr["number"] = Odbcreader["out_num"];
                        tmp_dr["price"] = com_clong(Odbcreader["call_price"].ToString(),true);
                        tmp_dr["end_date"] = Odbcreader["call_option"];
                        tmp_dr["oname"] = Odbcreader["onames"];
                        if(Odbcreader["cdate"].ToString()!="")
                            tmp_dr["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        // num is the Calls row id, the value that Db_move_bill_delete and
                        // Db_move_bill_update take to remove the entry.
                        tmp_dr["num"] = Odbcreader["num"];
                        
                        dt.Rows.Add(tmp_dr);
                    }
                    catch (Exception eek)
                    {
                        exception(eek.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Removes a Calls row and the Inouts rows whose ref_num points at it. num is a long, so it
        /// is placed in the SQL text directly.
        /// </summary>
        public void Db_move_bill_delete(long num)
        {
            try
            {
                Odbccomm.CommandText = "delete from Calls where num=" + num;
                Odbccomm.ExecuteNonQuery();
                Odbccomm.CommandText = "delete from Inouts where ref_num=" + num;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
        }
        /// <summary>
        /// Saves a bill as a Calls row plus a linked Inouts row. A num of -1 means a new bill. Any
        /// other value first deletes the existing pair as Db_move_bill_delete does, so an edit is a
        /// delete followed by an insert and the bill gets a new id.
        /// </summary>
        public void Db_move_bill_update(string part,string number,string price,string oname,string end_date,string date,string o_num,long num)
        {
            long call_num = 0;
            string tssql = "";
            // These deletes run outside the try block, so their failures reach the caller.
            if (num != -1)
            {
                tssql = "delete from Calls where num=" + num;
                Odbccomm.CommandText = tssql;
                Odbccomm.ExecuteNonQuery();
                tssql = "delete from Inouts where ref_num=" + num;
                Odbccomm.CommandText = tssql; 
                Odbccomm.ExecuteNonQuery();
            }
                
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("@number", number);
            // o_num is bound under the name @num, which the Calls insert uses for its o_num
            // column.
            Odbccomm.Parameters.Add("@num", o_num);
            Odbccomm.Parameters.Add("@part", part);
            Odbccomm.Parameters.Add("@price", price);
            Odbccomm.Parameters.Add("@end_date", end_date);
            Odbccomm.Parameters.Add("@date", date);
            tssql = "";
            tssql += "insert into Calls(call_type,out_num,call_price,call_option,o_num,cdate,atype) values(";
            tssql = tssql + "@part,";
            tssql += "@number,";
            tssql = tssql + "@price,";
            tssql = tssql + "@end_date,";
            tssql += "@num,";
            tssql = tssql + "@date,99)";
            Odbccomm.CommandText = tssql;
            try
            {
                Odbccomm.ExecuteNonQuery();

                // last_insert_id() reports the id generated on this connection by the Calls insert
                // just run, so it must come immediately after that insert.
                Odbccomm.CommandText = "select last_insert_id()";
                call_num = ConvertInt64(Odbccomm.ExecuteScalar());
                tssql = "insert into Inouts(total_price,adate,itype,iuact,igname,atype,i_num,relation,ref_num,call_num) values(";
                tssql = tssql + "@price,";
                tssql = tssql + "@date,";
                // part 22 and any other part write different fixed values for itype, iuact,
                // igname, i_num and relation, while atype is 5 in both.
                if (part == "22")
                    tssql += "1,4,'지급어음',5,2,5,";
                else
                    tssql += "2,2,'받을어음',5,1,5,";
                // The new Calls id is stored as both ref_num and call_num, which is the link
                // Db_move_bill_delete follows through ref_num.
                tssql = tssql + call_num + "," + call_num+")";
                Odbccomm.CommandText = tssql;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception eek1)
            {
                exception(eek1.ToString());
            }
        }
    }
}
