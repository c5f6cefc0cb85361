/*
 * Loads and saves trade records and the daily list through the shared command Odbccomm and reader
 * Odbcreader, which every method reuses in turn. Read methods fill a fresh DataTable in the shared
 * field dt, or a fixed-slot string array, with rows tied to a keyindex, and resolve codes to names
 * through helpers such as get_bank, get_card, get_office, get_user and get_item. Errors inside a
 * row are passed to exception() and that row is skipped, so a bad row does not stop the load.
 * Db_stand_call_update writes one Appear update, one Inouts insert and one Supply insert inside a
 * single transaction, and reads inputs in the comma-joined layout that Db_other_inout_load builds.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.Odbc;
using System.Timers;
using Excel = Microsoft.Office.Interop.Excel;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Returns the trade header for one keyindex as 16 strings, joining BuySell with Users and
        /// Office to get the user and office names. Slot 0 holds the date as yyyy-MM-dd, slots 1–8
        /// hold office and user numbers and names, option and prices, and slots 13–15 hold extra
        /// info, memo and card price. If no row matches, every slot stays empty, and if several
        /// rows match, the last one read wins.
        /// </summary>
        public string[] Db_trade_first(long keyindex_in)
        {
            // Slots 9 to 12 are never written here, so they always come back as empty strings.
            string[] re_data = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            try
            {
                // The user and office names come from LEFT JOINs, so a BuySell row with no
                // matching user or office still loads, and its name columns come back as empty
                // text.
                Odbccomm.CommandText = "SELECT bs.num,adate,o_num,u_num,o_names,u_name,amount_option,sale_price,etc_price,amount,addinfo,one_memo,card_price ";
                Odbccomm.CommandText += "FROM (BuySell AS bs LEFT JOIN (SELECT num, uname AS u_name ";
                Odbccomm.CommandText += "FROM   Users AS us) AS us ON bs.u_num = us.num) ";
                Odbccomm.CommandText += "LEFT JOIN (SELECT num,onames AS o_names FROM    Office AS os ";
                Odbccomm.CommandText += ") AS os ON bs.o_num = os.num where keyindex=" + keyindex_in;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {

                        // Column 1 is adate. Format "u" gives "yyyy-MM-dd HH:mm:ssZ", and the
                        // first 10 characters keep only the date part.
                        re_data[0] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        re_data[1] = Odbcreader["o_num"].ToString();
                        re_data[2] = Odbcreader["u_num"].ToString();
                        re_data[3] = Odbcreader["o_names"].ToString();
                        re_data[4] = Odbcreader["u_name"].ToString();
                        re_data[5] = Odbcreader["amount_option"].ToString();
                        re_data[6] = Odbcreader["sale_price"].ToString();
                        re_data[7] = Odbcreader["etc_price"].ToString();
                        re_data[8] = Odbcreader["amount"].ToString();
                        re_data[13] = Odbcreader["addinfo"].ToString();
                        re_data[14] = Odbcreader["one_memo"].ToString();
                        re_data[15] = Odbcreader["card_price"].ToString();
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
            return re_data;
        }
        /// <summary>
        /// Builds the product lines of one trade, ordered by list_num and joined with Products for
        /// name, code and standards. Each call replaces the shared dt, so a table returned earlier
        /// is a different object from the next result.
        /// </summary>
        public DataTable Db_trade_products(long keyindex_in)
        {
            dt = new DataTable("products");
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
                // Joined columns are aliased (p_name, stan, dstan, pu) and mapped back to the
                // table's own column names below.
                Odbccomm.CommandText = "SELECT bs.num,p_num,p_name,p_code,stan,dstan,pu,sub_type,unit,unit_price,pmemo FROM (BuySell_products AS bs ";
                Odbccomm.CommandText += "LEFT JOIN (SELECT num, pname AS p_name ,pcode AS p_code,pstandard AS stan, pdstandard AS dstan, punit AS pu FROM   Products AS us) AS us ON bs.p_num = us.num) ";
                Odbccomm.CommandText += " where keyindex=" + keyindex_in + " Order by bs.list_num";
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
                        // If unit_price cannot be parsed as a double, the conversion throws and
                        // the per-row catch drops the whole line from the table.
                        dr["unit_price"] = Convert.ToDouble(Odbcreader["unit_price"].ToString());
                        dr["pcode"] = Odbcreader["p_code"].ToString();
                        // No price type is read from the database, so this column is always empty
                        // on load.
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
        /// <summary>
        /// Loads the payment rows (Calls) of one keyindex and gives each a type label from its
        /// call_type, then fills in bank or card names. The table is named "products" but holds
        /// payment columns.
        /// </summary>
        public DataTable Db_trade_call(long keys)
        {
            dt = new DataTable("products");
            dt.Columns.Add("call_type");
            dt.Columns.Add("call_price");
            dt.Columns.Add("type");
            dt.Columns.Add("out_num");
            dt.Columns.Add("out_name");
            dt.Columns.Add("out_number");
            dt.Columns.Add("in_num");
            dt.Columns.Add("in_name");
            dt.Columns.Add("in_number");
            dt.Columns.Add("call_option");
            dt.Columns.Add("card_per");
            dt.Columns.Add("update");
            dt.Columns.Add("num");
            dt.Columns.Add("charge");
            DataRow dr;
            try
            {
                // The atype column is read into a local variable below but is not copied into the
                // table.
                Odbccomm.CommandText = "select call_type,atype,call_price,out_num,out_number,in_num,in_number,call_option,card_per,num,charge from Calls where keyindex=" + keys;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        Int64 price;
                        dr = dt.NewRow();
                        dr["call_type"] = Odbcreader["call_type"];
                        string atype = Odbcreader["atype"].ToString();
                        string p_type = Odbcreader["call_type"].ToString();
                        // The price is converted with ConvertInt64 before it is stored, so the
                        // column holds a whole number, not the raw text.
                        price = ConvertInt64(Odbcreader["call_price"].ToString());
                        dr["call_price"] = price;
                        dr["type"] = "";
                        dr["out_num"] = Odbcreader["out_num"];
                        dr["out_name"] = "";
                        dr["out_number"] = Odbcreader["out_number"];
                        dr["in_num"] = Odbcreader["in_num"];
                        dr["in_name"] = "";
                        dr["in_number"] = Odbcreader["in_number"];
                        dr["call_option"] = Odbcreader["call_option"];
                        dr["card_per"] = Odbcreader["card_per"];
                        dr["num"] = Odbcreader["num"];
                        dr["charge"] = Odbcreader["charge"];

                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // Labels are set after the reader is closed because get_bank and get_card run
                // their own queries on the shared command.
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // Ranges as coded: below 10 gives "현금", 11–19 gives "계좌", 21–29 gives "어음",
                    // and everything else, including exactly 10, exactly 20 and 30 or more, gives
                    // "카드". Example: call_type 15 fails the first test, passes 15 > 10 and 15 <
                    // 20, and becomes "계좌".
                    if (Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) < 10)
                    {
                        dt.Rows[i]["type"] = "현금";
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) > 10 && Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) < 20)
                    {
                        dt.Rows[i]["type"] = "계좌";
                    }
                    else if (Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) > 20 && Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) < 30)
                    {
                        dt.Rows[i]["type"] = "어음";
                        // For "어음" rows, in_num is moved into card_per and then cleared. Because
                        // in_num is now empty, the in_name lookup below is skipped for these rows.
                        dt.Rows[i]["card_per"] = dt.Rows[i]["in_num"];
                        dt.Rows[i]["in_num"] = "";
                    }
                    else
                    {
                        dt.Rows[i]["type"] = "카드";
                    }
                    // Only account rows with an out_num get a bank name (get_bank slot 2). Card
                    // rows always call get_card, even when out_num is empty.
                    if (dt.Rows[i]["out_num"].ToString() != "" && dt.Rows[i]["type"].ToString() == "계좌")
                    {
                        dt.Rows[i]["out_name"] = get_bank(dt.Rows[i]["out_num"].ToString())[2];
                    }
                    else if (dt.Rows[i]["type"].ToString() == "카드")
                    {
                        dt.Rows[i]["out_name"] = get_card(dt.Rows[i]["out_num"].ToString())[1];
                    }
                    // Any row that still has an in_num gets a bank name from get_bank slot 2.
                    if (dt.Rows[i]["in_num"].ToString() != "")
                    {
                        dt.Rows[i]["in_name"] = get_bank(dt.Rows[i]["in_num"].ToString())[2];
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
        /// Loads the Supply record for the current keyindex field into 7 slots: date, office
        /// number, office name, user number, user name, formatted price and extra info. Unlike
        /// Db_trade_first, slots start as null, not as empty strings.
        /// </summary>
        public string[] Db_other_supply_load()
        {
            string[] re_arr = new string[7];
            try
            {
                // This query uses the class field keyindex instead of a parameter, so that field
                // must be set to the record being edited before this call.
                Odbccomm.CommandText = "select o_num,u_num,sale_price,adate,addinfo from Supply where keyindex=" + keyindex;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Column 3 is adate. It is cut to yyyy-MM-dd in the same way as the other
                        // loaders.
                        re_arr[0] = Odbcreader.GetDateTime(3).ToString("u").Substring(0, 10);
                        re_arr[1] = Odbcreader["o_num"].ToString();
                        re_arr[3] = Odbcreader["u_num"].ToString();
                        // The price text is formatted by com_clong with false as its flag.
                        // Db_list_main calls the same helper with true.
                        re_arr[5] = com_clong(Odbcreader["sale_price"].ToString(), false);
                        re_arr[6] = Odbcreader["addinfo"].ToString();

                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // Names are looked up after the reader closes because get_office and get_user
                // query through the shared command.
                re_arr[2] = get_office(re_arr[1])[1];
                re_arr[4] = get_user(re_arr[3])[1];
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return re_arr;
        }
        /// <summary>
        /// Loads the type-5 Inouts record of the current keyindex into 7 slots and expands the
        /// counterparty according to the item's own type from get_item. Slot 5 ends up as
        /// "kind,direction", for example "사원,입금" when the item type is "3" and the row itype is not
        /// "1", and slot 4 holds the resolved counterparty name.
        /// </summary>
        public string[] Db_other_inout_load()
        {
            string[] inouts;
            string ref_num = "", ref_name = "", itype = "";
            string[] re_arr = new string[7];
            try
            {
                // Only atype=5 rows are read. The direction in slot 5 depends only on whether
                // itype equals "1".
                Odbccomm.CommandText = "select adate,i_num,ref_num,itype,iuact,addinfo from Inouts where keyindex=" + keyindex + " and atype=5";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        re_arr[0] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        re_arr[1] = Odbcreader["i_num"].ToString();
                        re_arr[3] = Odbcreader["ref_num"].ToString();
                        if (Odbcreader["itype"].ToString() == "1")
                        {
                            re_arr[5] = "출금";
                        }
                        else
                        {
                            re_arr[5] = "입금";
                        }
                        re_arr[6] = Odbcreader["addinfo"].ToString();

                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // get_item slot 2 gives the item name shown in slot 2, and slot 5 gives the item's
                // type. That type, and not the Inouts itype, chooses the branch below.
                inouts = get_item(re_arr[1]);
                re_arr[2] = inouts[2];
                itype = inouts[5];
                if (itype == "1")
                {
                    // For type "1" there is no counterparty, so slot 4 stays null and only the
                    // prefix is added.
                    re_arr[5] = "없음," + re_arr[5];
                }
                else if (itype == "2")
                {
                    re_arr[5] = "거래처," + re_arr[5];
                    re_arr[4] = get_office(re_arr[3])[1];
                }
                else if (itype == "3")
                {
                    re_arr[5] = "사원," + re_arr[5];
                    re_arr[4] = get_user(re_arr[3])[1];
                }
                else if (itype == "4")
                {
                    re_arr[5] = "신용카드," + re_arr[5];
                    re_arr[4] = get_card(re_arr[3])[1];
                }
                else if (itype == "5")
                {
                    // For the bill type, a two-step lookup runs. First the Inouts row whose
                    // ref_num matches gives ref_num and igname, with the last row winning. Then
                    // the Calls row with num equal to that ref_num gives the bill details.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@ref_num", re_arr[3]);
                    Odbccomm.CommandText = "select ref_num,igname from Inouts where ref_num=@ref_num";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            ref_num = Odbcreader["ref_num"].ToString();
                            ref_name = Odbcreader["igname"].ToString();
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@num", ref_num);
                    // If the first lookup found no row, ref_num is still empty, so this query
                    // matches nothing and slot 3 keeps its raw value.
                    Odbccomm.CommandText = "select out_num,call_price,call_option from Calls where num=@num";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // The result has the layout "어음,out_num,old slot
                            // 3,call_price,call_option". Db_stand_call_update reads field 1 of
                            // this list as out_num.
                            re_arr[3] = "어음," + Odbcreader["out_num"].ToString() + "," + re_arr[3] + "," + Odbcreader["call_price"].ToString() + "," + Odbcreader["call_option"].ToString();
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();

                    // Slot 5 gets a third field, the igname from the first lookup, and slot 4
                    // copies the whole bill string from slot 3.
                    re_arr[5] = "어음," + re_arr[5] + "," + ref_name;
                    re_arr[4] = re_arr[3];
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return re_arr;
        }
        /// <summary>
        /// Deletes every Inouts row and every Supply row for the current keyindex field. These are
        /// the two kinds of rows that Db_stand_call_update inserts. The Appear row is not touched,
        /// and the two deletes do not run in a transaction.
        /// </summary>
        public void Db_stand_inout_del()
        {
            try
            {
                Odbccomm.CommandText = "delete from Inouts where keyindex=" + keyindex;
                Odbccomm.ExecuteNonQuery();
                Odbccomm.CommandText = "delete from Supply where keyindex=" + keyindex;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Saves an inout record. It updates the Appear date, inserts one type-5 Inouts row from
        /// stand_call, and inserts one Supply row whose office and user numbers depend on the kind
        /// named in inout_supply[0]. It returns true only after the commit.
        /// </summary>
        public bool Db_stand_call_update(string[] stand_call, string[] inout_supply)
        {
            string[] inouts;
            string ref_num = "", ref_name = "", itype = "";
            bool ck = false;
            MySqlTransaction tx = null;
            try
            {
                // The Appear update, the Inouts insert and the Supply insert run in one
                // transaction. If any statement throws, the earlier ones are rolled back.
                tx = Odbccomm.Connection.BeginTransaction();
                Odbccomm.Transaction = tx;
                Odbccomm.Parameters.Clear();
                // stand_call slot 1 is the date. It is used for both the Appear update and the
                // Inouts row.
                Odbccomm.Parameters.AddWithValue("@adate", stand_call[1]);
                Odbccomm.CommandText = "update Appear set adate=@adate where keyindex=" + keyindex;
                Odbccomm.ExecuteNonQuery();
                // The item's name (slot 1) and its iuact (slot 4) come from get_item. The item
                // number is in stand_call slot 0.
                inouts = get_item(stand_call[0]);

                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@igname", inouts[1]);
                Odbccomm.Parameters.AddWithValue("@relation", stand_call[7]);
                Odbccomm.Parameters.AddWithValue("@adate", stand_call[1]);
                Odbccomm.Parameters.AddWithValue("@itype", stand_call[2]);
                Odbccomm.Parameters.AddWithValue("@i_num", stand_call[0]);
                Odbccomm.Parameters.AddWithValue("@total_price", stand_call[4]);
                Odbccomm.Parameters.AddWithValue("@iuact", inouts[4]);
                Odbccomm.Parameters.AddWithValue("@addinfo", stand_call[6]);

                // Both branches run the same insert. The only difference is @ref_num: a bill uses
                // stand_call slot 5, and any other kind stores the whole of slot 3.
                if (stand_call[3].Split(',')[0] == "어음")
                {
                    Odbccomm.Parameters.AddWithValue("@ref_num", stand_call[5]);
                    ref_num = "insert into Inouts(keyindex,relation,ref_num,adate,itype,i_num,total_price,iuact,igname,atype,addinfo) values('" + keyindex + "',@relation,@ref_num,@adate,@itype,@i_num,@total_price,@iuact,@igname,5,@addinfo)";
                    Odbccomm.CommandText = ref_num;
                    Odbccomm.ExecuteNonQuery();
                    ck = true;
                }
                else
                {
                    Odbccomm.Parameters.AddWithValue("@ref_num", stand_call[3]);
                    ref_num = "insert into Inouts(keyindex,relation,ref_num,adate,itype,i_num,total_price,iuact,igname,atype,addinfo) values('" + keyindex + "',@relation,@ref_num,@adate,@itype,@i_num,@total_price,@iuact,@igname,5,@addinfo)";
                    Odbccomm.CommandText = ref_num;
                    Odbccomm.ExecuteNonQuery();
                    ck = true;
                }
                // The parameters added for the Inouts insert are not cleared, so the Supply insert
                // below runs with them still in the collection. The new names do not clash with
                // them.
                if (inout_supply[0].Split(',')[0].ToString() == "어음")
                {
                    string _num;
                    try
                    {
                        // Field 1 of the bill string is out_num. If the string has no comma,
                        // indexing throws and out_num falls back to "0".
                        _num = inout_supply[1].Split(',')[1];
                    }
                    catch
                    {
                        _num = "0";
                    }

                    // The office and user of the bill come from the Calls row with this out_num.
                    // If several rows match, the last one read wins.
                    Odbccomm.Parameters.Add("@out_num", _num);
                    ref_num = "select o_num,u_num from Calls where out_num=@out_num";
                    Odbccomm.CommandText = ref_num;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            ref_name = Odbcreader["o_num"].ToString();
                            itype = Odbcreader["u_num"].ToString();
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();
                }
                else if (inout_supply[0].Split(',')[0].ToString() == "사원")
                {
                    // For an employee, the user number is the whole of inout_supply slot 1 and the
                    // office number is 0.
                    ref_name = "0";
                    itype = inout_supply[1];
                }
                else if (inout_supply[0].Split(',')[0].ToString() == "거래처")
                {
                    // For a business partner, the office number is inout_supply slot 1 and the
                    // user number is 0. Example: with "거래처,입금" and "12", o_num is "12" and u_num
                    // is "0".
                    ref_name = inout_supply[1];
                    itype = "0";
                }
                else
                {
                    ref_name = "0";
                    itype = "0";
                }
                // A lookup that found no row leaves empty strings, so they are replaced with "0"
                // before the numeric insert.
                if (ref_name == "")
                {
                    ref_name = "0";
                }
                if (itype == "")
                {
                    itype = "0";
                }
                Odbccomm.Parameters.AddWithValue("@supply_o_num", ref_name);
                Odbccomm.Parameters.AddWithValue("@supply_u_num", itype);
                Odbccomm.Parameters.AddWithValue("@supply_price", inout_supply[2]);
                Odbccomm.Parameters.AddWithValue("@supply_date", inout_supply[3]);
                // The Supply row is inserted with atype 5, so Db_stand_inout_del removes it along
                // with the Inouts row.
                ref_num = "insert into Supply(keyindex,atype,o_num,u_num,total_price,adate) values(" + keyindex + ",5,@supply_o_num,@supply_u_num,@supply_price,@supply_date)";

                Odbccomm.CommandText = ref_num;
                Odbccomm.ExecuteNonQuery();
                tx.Commit();
                return true;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
                if (tx != null)
                {
                    try
                    {
                        // An open reader on the connection blocks further commands, so it is
                        // closed before Rollback.
                        if (Odbcreader != null && !Odbcreader.IsClosed)
                        {
                            Odbcreader.Close();
                        }
                        tx.Rollback();
                    }
                    catch (Exception rex)
                    {
                        exception(rex.ToString());
                    }
                }
                ck = false;
            }
            finally
            {
                // The shared command lives on after this call, so it is detached from the finished
                // transaction here. Otherwise later commands would still carry it.
                Odbccomm.Transaction = null;
            }
            // Reached only after an exception. The result is false because nothing was saved.
            return ck;
        }
        /// <summary>
        /// Builds the list of all Appear records on one day, optionally filtered to a single atype,
        /// with office, user, type label, price, memo and tax or transfer flags. Categories for
        /// which can_open returns true are left out of the list.
        /// </summary>
        public DataTable Db_list_main(string date, int atype)
        {
            // Each flag is checked once per call. When a flag is true, every row of that category
            // is skipped in the loop below.
            bool ck1 = can_open("", "", "매입");
            bool ck2 = can_open("", "", "매출");
            bool ck3 = can_open("", "", "수금");
            bool ck4 = can_open("", "", "지급");
            bool ck5 = can_open("", "", "입출금");
            bool ck6 = can_open("", "", "조립");
            try
            {
                string[] temp = { "", "" };
                dt = new DataTable("list");
                dt.Columns.Add("keyindex", typeof(decimal));
                dt.Columns.Add("oname");
                dt.Columns.Add("uname");
                dt.Columns.Add("type");
                dt.Columns.Add("price", typeof(decimal));
                dt.Columns.Add("memo");
                dt.Columns.Add("tax_create_yn");
                dt.Columns.Add("tax_send");
                dt.Columns.Add("tran_create_yn");
                dt.Columns.Add("tran_send");

                // atype chooses the source table: 1, 2 and 7 use BuySell, 3 and 4 use Supply, and
                // anything else uses the type-5 Inouts row. This choice applies to price, office
                // and user alike.
                Odbccomm.CommandText = "SELECT AP.keyindex,AP.adate, AP.atype,IO.i_num AS inum,  onames, uname, ";
                Odbccomm.CommandText += " IF((AP.atype in (1,2,7)),BS.total_price,IF((AP.atype in (3,4)),SY.total_price,IO.total_price)) AS price,BS.addinfo AS add1,SY.addinfo AS add2,IO.addinfo AS add3 ";
                // tax_create_yn is '1' when tax_out is set and not 0. tax_send is '1' when the
                // New_tax stat_code is '00'. The tran flags follow the same pattern with b_num and
                // a Tran stat_code of '2'. A missing joined row gives '0'.
                Odbccomm.CommandText += ", IF(IsNull(BS.tax_out) or BS.tax_out = 0,'0', '1') AS tax_create_yn, IFNULL(BS.tax_send,'0') AS tax_send, IF(IsNull(BS.b_num) or BS.b_num = 0,'0', '1') AS tran_create_yn, IFNULL(BS.tran_send,'0') AS tran_send ";
                Odbccomm.CommandText += " FROM Appear AS AP ";
                Odbccomm.CommandText += " LEFT OUTER JOIN ( SELECT keyindex,o_num ,u_num, total_price ,addinfo, tax_out, TAX.send_yn as tax_send, TRAN.b_num, TRAN.send_yn as tran_send FROM BuySell AS BS ";
                Odbccomm.CommandText += " LEFT OUTER JOIN(SELECT num, IF(stat_code = '00', '1', '0' ) AS send_yn FROM New_tax AS TAX) AS TAX ON BS.tax_out = TAX.num";
                Odbccomm.CommandText += " LEFT OUTER JOIN(SELECT b_num, IF(stat_code = '2' , '1' , '0' ) AS send_yn FROM Tran AS TRAN) AS TRAN ON BS.keyindex = TRAN.b_num";
                Odbccomm.CommandText += " ) AS BS  ON AP.keyindex = BS.keyindex ";
                Odbccomm.CommandText += " LEFT OUTER JOIN Supply  AS SY ON AP.keyindex = SY.keyindex ";
                Odbccomm.CommandText += " LEFT OUTER JOIN (SELECT * from Inouts AS IO where atype=5)  AS IO ON AP.keyindex = IO.keyindex ";
                // For types outside 1–4 and 7, the office and user join on 0, so their names come
                // from get_item_realation later instead.
                Odbccomm.CommandText += " LEFT OUTER JOIN Office ON (IF((AP.atype in (1,2,7)),BS.o_num,IF((AP.atype in (3,4)),SY.o_num,0)) = Office.num) ";
                Odbccomm.CommandText += " LEFT OUTER JOIN Users ON (IF((AP.atype in (1,2,7)),BS.u_num,IF((AP.atype in (3,4)),SY.u_num,0)) = Users.num) ";
                // The day bounds come from make_start and make_end for the given date. An
                // unparsable date throws here, and the outer catch then returns the table with
                // only its columns and no rows.
                Odbccomm.CommandText += " where AP.adate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" + make_end(Convert.ToDateTime(date), "day") + "')";


                // An atype of 0 means no type filter.
                if (atype != 0)
                {
                    Odbccomm.CommandText += " AND AP.atype=" + atype;
                }
                Odbccomm.CommandText += " order by AP.keyindex";
                // An earlier call may have left the shared reader open, and a new reader cannot
                // run until it is closed.
                if (!Odbcreader.IsClosed)
                {
                    Odbcreader.Close();
                }

                Odbcreader = Odbccomm.ExecuteReader();

                DataRow dr;

                while (Odbcreader.Read())
                {
                    temp[0] = "";
                    temp[1] = "";

                    dr = dt.NewRow();
                    try
                    {
                        dr["keyindex"] = Odbcreader["keyindex"];
                        dr["oname"] = Odbcreader["onames"].ToString();
                        dr["uname"] = Odbcreader["uname"].ToString();
                        // The atype parameter is reused here to hold each row's type. The filter
                        // above was already applied in SQL, so this does not change which rows are
                        // read.
                        atype = Convert.ToInt32(Odbcreader["atype"].ToString());
                        if (atype == 1)
                        {
                            // continue skips dt.Rows.Add, so a hidden category never reaches the
                            // table.
                            if (ck1)
                            {
                                continue;
                            }
                            dr["type"] = "매입";
                            dr["memo"] = Odbcreader["add1"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 2)
                        {
                            if (ck2)
                            {
                                continue;
                            }
                            dr["type"] = "매출";
                            dr["memo"] = Odbcreader["add1"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 3)
                        {
                            if (ck3)
                            {
                                continue;
                            }
                            dr["type"] = "수금";
                            dr["memo"] = Odbcreader["add2"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 4)
                        {
                            if (ck4)
                            {
                                continue;
                            }
                            dr["type"] = "지급";
                            dr["memo"] = Odbcreader["add2"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 5)
                        {
                            if (ck5)
                            {
                                continue;
                            }
                            // Type-5 rows hold the item number in "type" for now. The second pass
                            // replaces it with a label.
                            dr["type"] = Odbcreader["inum"];
                            dr["memo"] = Odbcreader["add3"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 7)
                        {
                            if (ck6)
                            {
                                continue;
                            }
                            dr["type"] = "조립(생산)";
                            dr["memo"] = Odbcreader["add1"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        // If any step in the try throws, the row is still added below with
                        // whatever columns were already filled.
                        dr["price"] = com_clong(Odbcreader["price"].ToString(), true);
                        dr["tax_create_yn"] = Odbcreader["tax_create_yn"].ToString();
                        dr["tax_send"] = Odbcreader["tax_send"].ToString();
                        dr["tran_create_yn"] = Odbcreader["tran_create_yn"].ToString();
                        dr["tran_send"] = Odbcreader["tran_send"].ToString();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    dt.Rows.Add(dr);
                }
                Odbcreader.Close();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Any row whose type is not one of the five fixed labels goes through
                    // get_item_realation. This includes the type-5 rows and rows of other atypes,
                    // whose type is still empty. Slots 0, 1 and 2 of the result become the type,
                    // office and user.
                    if (dt.Rows[i]["type"].ToString() != "매입" && dt.Rows[i]["type"].ToString() != "매출" && dt.Rows[i]["type"].ToString() != "수금" && dt.Rows[i]["type"].ToString() != "지급" && dt.Rows[i]["type"].ToString() != "조립(생산)")
                    {
                        temp = get_item_realation(dt.Rows[i]["type"].ToString(), dt.Rows[i]["keyindex"].ToString());
                        dt.Rows[i]["type"] = temp[0];
                        dt.Rows[i]["oname"] = temp[1];
                        dt.Rows[i]["uname"] = temp[2];



                    }
                    // Empty names are shown as "(없음)" rather than blank.
                    if (dt.Rows[i]["oname"].ToString() == "")
                    {
                        dt.Rows[i]["oname"] = "(없음)";
                    }
                    if (dt.Rows[i]["uname"].ToString() == "")
                    {
                        dt.Rows[i]["uname"] = "(없음)";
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
        /// Searches products whose name contains str, with each product's stock quantity, price and
        /// date taken from BuySell_products rows with atype 99. A missing stock row gives 0 for
        /// quantity and price and leaves the date empty.
        /// </summary>
        public DataTable Db_move_product(String str)
        {
            dt = new DataTable("product");
            dt.Columns.Add("num");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("item");
            dt.Columns.Add("price");
            dt.Columns.Add("date");

            try
            {
                // The LIKE parameter is always added, but it is only referred to when str is not
                // empty. With an empty str, every product is listed.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", ("%" + str + "%"));
                // Lets the form handle pending window messages before the query blocks.
                Application.DoEvents();
                Odbccomm.CommandText = "SELECT P.num,bsdate,P.pcode,P.pname,P.pstandard,P.pdstandard, IF(IsNull(unit),0,unit) AS item, IF(IsNull(stock_price),0,stock_price) AS price ";
                // The LEFT JOIN returns one row for each matching atype-99 row, so a product with
                // several such rows is listed several times.
                Odbccomm.CommandText += " FROM Products AS P LEFT OUTER JOIN  ( SELECT p_num, unit, stock_price,bsdate FROM BuySell_products AS S WHERE atype=99)  AS S ON(P.num = S.p_num) ";
                if (str != "")
                {
                    Odbccomm.CommandText += " where pname like @like_value";
                }
                Odbccomm.CommandText += " ORDER by pcode,pname,pstandard,pdstandard";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr["num"] = Odbcreader["num"];
                        dr["pcode"] = Odbcreader["pcode"];
                        dr["pname"] = Odbcreader["pname"].ToString();
                        dr["pstandard"] = Odbcreader["pstandard"].ToString();
                        dr["pdstandard"] = Odbcreader["pdstandard"].ToString();
                        dr["price"] = com(Odbcreader["price"].ToString(), true, "price");
                        dr["item"] = com(Odbcreader["item"].ToString(), true, "unit");
                        if (Odbcreader["bsdate"].ToString() != "")
                        {
                            // Column 1 is bsdate. It is only converted when present, because
                            // GetDateTime on a null value throws.
                            dr["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        }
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
    }
}
