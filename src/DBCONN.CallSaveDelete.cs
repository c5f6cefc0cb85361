/*
 * Writes payment records into the Calls table and their matching ledger rows into Inouts. It also
 * maintains Supply and Appear rows for the current key, reads lookup and header data, deletes rows
 * by key group, gives stock quantities back when product lines are removed, and computes cash and
 * bank balances. Every method drives the one shared command object Odbccomm, so each method that
 * binds values starts with Parameters.Clear, and later statements in the same method reuse the
 * values already bound. Most methods work on the keyindex field, where -1 means every row in the
 * delete helpers, while Db_inout_call_input and delete_products_part take the key as an argument.
 * Most errors are caught and handed to exception.
 */
using System;
using System.Data.Odbc;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Saves one payment entry described by the positional array inout_call. Element 0 picks
        /// the kind by its label (현금, 은행, 어음 or 카드), and element 16 holds the num of an existing
        /// Calls row or is empty for a new one. It returns true once the statements for the chosen
        /// kind have run. It returns false when an exception is caught or when element 0 matches
        /// none of the four labels. The 은행 branch reads element 17, so the array needs at least 18
        /// elements.
        /// </summary>
        public bool Db_inout_call_input(string[] inout_call,long keyindex_now)
        {
            // Comm collects the SQL text piece by piece, and I_values holds the tail of the Inouts
            // VALUES list, chosen by call_type.
            var Comm = "";
            var I_values = "";
            try
            {
                // Empty o_num and u_num (elements 3 and 4) become "0" before any branch binds
                // them, so every insert and update below sends a value for both. Element 4 also
                // counts as empty when it is only whitespace.
                if (inout_call[3] == null || inout_call[3] == "") { inout_call[3] = "0"; }
                if (inout_call[4] == null || inout_call[4].Trim() == "") { inout_call[4] = "0"; }

                // Only an exactly empty element 16 takes the insert path. Any other value, null
                // included, is treated as the num of the row to update.
                if (inout_call[16] == "") //신규등록
                {
                    // A null element 0 throws here, so the call ends in the catch and returns
                    // false.
                    switch (inout_call[0].ToString())
                    {
                        // The cash entry stores only the common columns. keyindex_now is a long
                        // and is spliced into the SQL text as a number, while the other values are
                        // bound as parameters.
                        case "현금":
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@atype", inout_call[1]);
                            Odbccomm.Parameters.Add("@cdate", inout_call[2]);
                            Odbccomm.Parameters.Add("@o_num", inout_call[3]);
                            Odbccomm.Parameters.Add("@u_num", inout_call[4]);
                            Odbccomm.Parameters.Add("@call_type", inout_call[6]);
                            Odbccomm.Parameters.Add("@call_price", inout_call[7]);
                            Comm = "insert into Calls(atype,cdate,o_num,u_num,keyindex,call_type,call_price) values(";
                            Comm = Comm + "@atype";
                            Comm = Comm + ",@cdate";
                            Comm = Comm + ",@o_num";
                            Comm = Comm + ",@u_num";
                            Comm = Comm + "," + keyindex_now;
                            Comm = Comm + ",@call_type";
                            Comm = Comm + ",@call_price";
                            Comm = Comm + ")";
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            return true;
                        // The bank entry also records the outgoing and incoming account (elements
                        // 8 to 11), an option (element 12) and a charge (element 17). Empty
                        // account numbers and an empty charge are stored as "0".
                        case "은행":
                            if (inout_call[8] == "")
                            {
                                inout_call[8] = "0";
                            }
                            if (inout_call[10] == "")
                            {
                                inout_call[10] = "0";
                            }
                            if (inout_call[17] == "") { inout_call[17] = "0"; }
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@out_num", inout_call[8]);
                            Odbccomm.Parameters.Add("@out_number", inout_call[9]);
                            Odbccomm.Parameters.Add("@in_num", inout_call[10]);
                            Odbccomm.Parameters.Add("@in_number", inout_call[11]);
                            Odbccomm.Parameters.Add("@call_option", inout_call[12]);
                            Odbccomm.Parameters.Add("@charge", inout_call[17]);
                            Odbccomm.Parameters.Add("@atype", inout_call[1]);
                            Odbccomm.Parameters.Add("@cdate", inout_call[2]);
                            Odbccomm.Parameters.Add("@o_num", inout_call[3]);
                            Odbccomm.Parameters.Add("@u_num", inout_call[4]);
                            Odbccomm.Parameters.Add("@call_type", inout_call[6]);
                            Odbccomm.Parameters.Add("@call_price", inout_call[7]);

                            Comm = "insert into Calls(atype,cdate,o_num,u_num,keyindex,call_type,call_price,out_num,out_number,in_num,in_number,call_option,charge) values(";
                            Comm = Comm + "@atype";
                            Comm = Comm + ",@cdate";
                            Comm = Comm + ",@o_num";
                            Comm = Comm + ",@u_num";
                            Comm = Comm + "," + keyindex_now;
                            Comm = Comm + ",@call_type";
                            Comm = Comm + ",@call_price";
                            Comm = Comm + ",@out_num";
                            Comm = Comm + ",@out_number";
                            Comm = Comm + ",@in_num";
                            Comm = Comm + ",@in_number";
                            Comm = Comm + ",@call_option";
                            Comm = Comm + ",@charge";
                            Comm = Comm + ")";
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            return true;
                        // The note entry takes out_num from element 5 and the option from element
                        // 8, and the Calls row gets an in_num column only when call_type is "23".
                        // A second statement then adds the matching Inouts row, which needs the
                        // new Calls id.
                        case "어음":
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@out_num", inout_call[5]);
                            Odbccomm.Parameters.Add("@call_option", inout_call[8]);
                            Comm = "insert into Calls(atype,cdate,o_num,u_num,keyindex,call_type,call_price,out_num,call_option";
                            // The column list and the VALUES list are built in two passes, so the
                            // call_type "23" check appears in both places to keep the column and
                            // value counts equal.
                            if (inout_call[6] == "23")
                            {
                                Comm = Comm + ",in_num";
                                Odbccomm.Parameters.Add("@in_num", inout_call[10]);
                            }
                            Odbccomm.Parameters.Add("@atype", inout_call[1]);
                            Odbccomm.Parameters.Add("@cdate", inout_call[2]);
                            Odbccomm.Parameters.Add("@o_num", inout_call[3]);
                            Odbccomm.Parameters.Add("@u_num", inout_call[4]);
                            Odbccomm.Parameters.Add("@call_type", inout_call[6]);
                            Odbccomm.Parameters.Add("@call_price", inout_call[7]);
                            Comm = Comm + ") values(";
                            Comm = Comm + "@atype";
                            Comm = Comm + ",@cdate";
                            Comm = Comm + ",@o_num";
                            Comm = Comm + ",@u_num";
                            Comm = Comm + "," + keyindex_now;
                            Comm = Comm + ",@call_type";
                            Comm = Comm + ",@call_price";
                            Comm = Comm + ",@out_num";
                            Comm = Comm + ",@call_option";
                            if (inout_call[6] == "23")
                            {
                                Comm = Comm + ",@in_num";
                            }
                            Comm = Comm + ")";
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            string last_insert_id;
                            // LAST_INSERT_ID() reports the id generated by the latest insert on
                            // the same connection. It therefore runs right after the Calls insert
                            // and before the Inouts insert.
                            Odbccomm.CommandText = "select last_insert_id()";
                            // ExecuteScalar returns the first column of the first row, and
                            // ToString turns the id into text so it can be spliced into the next
                            // statement.
                            last_insert_id = Odbccomm.ExecuteScalar().ToString();
                            if (inout_call[10] == "") { inout_call[10] = "0"; }

                            // The tail fills itype, iuact, igname and relation. Call type "21"
                            // gives itype 2 and iuact 2, "22" gives 1 and 4, and "23" gives 1 and
                            // 3, each with relation 5.
                            if (inout_call[6] == "21")
                            {
                                I_values = ",2,2,'받을어음',5)";
                            }
                            else if (inout_call[6] == "22")
                            {
                                I_values = ",1,4,'지급어음',5)";
                            }
                            else if (inout_call[6] == "23")
                            {
                                I_values = ",1,3,'받을어음',5)";
                            }

                            // i_num and ref_num depend on call_type. Type "23" stores i_num 3 with
                            // element 10 as ref_num, "22" stores i_num 2, and every other type
                            // stores i_num 1; for the latter two, both ref_num and call_num are
                            // the new Calls id. For example, type "22" with new id 57 gives
                            // values(keyindex,2,57,57,@call_price,@cdate,1,4,'지급어음',5).
                            if (inout_call[6] == "23")
                            {
                                Comm = "insert into Inouts(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                                Odbccomm.Parameters.Add("@ref_num", inout_call[10]);
                                Comm = Comm + "3,@ref_num," + last_insert_id;
                            }
                            else if (inout_call[6] == "22")
                            {
                                Comm = "insert into Inouts(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                                Comm = Comm + "2," + last_insert_id + "," + last_insert_id;
                            }
                            else
                            {
                                Comm = "insert into Inouts(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                                Comm = Comm + "1,"+ last_insert_id + "," + last_insert_id;
                            }
                            // @call_price and @cdate were bound for the Calls insert and are still
                            // on the command, so the Inouts row gets the same amount and date
                            // without binding them again.
                            Comm = Comm + ",@call_price";
                            Comm = Comm + ",@cdate";
                            Comm = Comm + I_values;
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            return true;

                        // The card entry stores the card rate from element 9 and out_num from
                        // element 5, then adds an Inouts row keyed to the new Calls id.
                        case "카드":
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@call_option", inout_call[8]);
                            Odbccomm.Parameters.Add("@out_num", inout_call[5]);

                            Odbccomm.Parameters.Add("@atype", inout_call[1]);
                            Odbccomm.Parameters.Add("@cdate", inout_call[2]);
                            Odbccomm.Parameters.Add("@o_num", inout_call[3]);
                            Odbccomm.Parameters.Add("@u_num", inout_call[4]);
                            Odbccomm.Parameters.Add("@call_type", inout_call[6]);
                            Odbccomm.Parameters.Add("@call_price", inout_call[7]);
                            Odbccomm.Parameters.Add("@card_per", inout_call[9]);
                            Comm = "insert into Calls(atype,cdate,o_num,u_num,keyindex,call_type,call_price,call_option,card_per,out_num) values(";
                            Comm = Comm + "@atype";
                            Comm = Comm + ",@cdate";
                            Comm = Comm + ",@o_num";
                            Comm = Comm + ",@u_num";
                            Comm = Comm + "," + keyindex_now;
                            Comm = Comm + ",@call_type";
                            Comm = Comm + ",@call_price";
                            Comm = Comm + ",@call_option";
                            Comm = Comm + ",@card_per";
                            Comm = Comm + ",@out_num";
                            Comm = Comm + ")";
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            string last_insert_id2;
                            Odbccomm.CommandText = "select last_insert_id()";
                            last_insert_id2 = Odbccomm.ExecuteScalar().ToString();
                            // The card tail follows this statement's column order, which ends with
                            // itype, iuact, igname, i_num and relation. Call type "31" gives
                            // 2,2,'카드채권',4,4 and "32" gives 1,4,'카드채무',5,4.
                            if (inout_call[6] == "31")
                            {
                                I_values = ",2,2,'카드채권',4,4)";
                            }
                            else
                            {
                                if (inout_call[6] == "32")
                                {
                                    I_values = ",1,4,'카드채무',5,4)";
                                }
                            }

                            // Here call_num comes before ref_num, and ref_num is the card's
                            // out_num. For call type "31", new id 90 and out_num "3", the values
                            // are (keyindex,90,3,@call_price,@cdate,2,2,'카드채권',4,4).
                            Comm = "insert into Inouts(keyindex,call_num,ref_num,total_price,adate,itype,iuact,igname,i_num,relation) values(" + keyindex_now + ",";
                            Comm = Comm + last_insert_id2;
                            Comm = Comm + ",@out_num";
                            Comm = Comm + ",@call_price";
                            Comm = Comm + ",@cdate";
                            Comm = Comm + I_values;

                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            return true;

                    }
                }
                else
                {
                    // On the update path, every branch rewrites the Calls row whose num is element
                    // 16, but only if that row also carries keyindex_now. A num from another key
                    // group changes nothing, and the method still returns true because affected
                    // row counts are not checked.
                    switch (inout_call[0].ToString())
                    {
                        // Unlike the cash insert, the cash update also writes call_option from
                        // element 8.
                        case "현금":
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@atype", inout_call[1]);
                            Odbccomm.Parameters.Add("@cdate", inout_call[2]);
                            Odbccomm.Parameters.Add("@o_num", inout_call[3]);
                            Odbccomm.Parameters.Add("@u_num", inout_call[4]);
                            Odbccomm.Parameters.Add("@call_type", inout_call[6]);
                            Odbccomm.Parameters.Add("@call_price", inout_call[7]);
                            Odbccomm.Parameters.Add("@call_option", inout_call[8]);
                            Odbccomm.Parameters.Add("@num", inout_call[16]);
                            Comm = "update Calls set ";
                            Comm = Comm + "atype=@atype";
                            Comm = Comm + ",cdate=@cdate";
                            Comm = Comm + ",o_num=@o_num";
                            Comm = Comm + ",u_num=@u_num";
                            Comm = Comm + ",call_type=@call_type";
                            Comm = Comm + ",call_price=@call_price";
                            Comm = Comm + ",call_option=@call_option";
                            Comm = Comm + " where num=@num";
                            Comm = Comm + " AND keyindex=" + keyindex_now;
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            return true;
                        // Only the charge gets the "0" default here. Empty account elements 8 and
                        // 10 are bound as they are.
                        case "은행":
                            if (inout_call[17] == "") { inout_call[17] = "0"; }
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@out_num", inout_call[8]);
                            Odbccomm.Parameters.Add("@out_number", inout_call[9]);
                            Odbccomm.Parameters.Add("@in_num", inout_call[10]);
                            Odbccomm.Parameters.Add("@in_number", inout_call[11]);
                            Odbccomm.Parameters.Add("@call_option", inout_call[12]);
                            Odbccomm.Parameters.Add("@charge", inout_call[17]);
                            Odbccomm.Parameters.Add("@atype", inout_call[1]);
                            Odbccomm.Parameters.Add("@cdate", inout_call[2]);
                            Odbccomm.Parameters.Add("@o_num", inout_call[3]);
                            Odbccomm.Parameters.Add("@u_num", inout_call[4]);
                            Odbccomm.Parameters.Add("@call_type", inout_call[6]);
                            Odbccomm.Parameters.Add("@call_price", inout_call[7]);
                            Odbccomm.Parameters.Add("@num", inout_call[16]);

                            Comm = "update Calls set ";
                            Comm = Comm + "atype=@atype";
                            Comm = Comm + ",cdate=@cdate";
                            Comm = Comm + ",o_num=@o_num";
                            Comm = Comm + ",u_num=@u_num";
                            Comm = Comm + ",call_type=@call_type";
                            Comm = Comm + ",call_price=@call_price";
                            Comm = Comm + ",out_num=@out_num";
                            Comm = Comm + ",out_number=@out_number";
                            Comm = Comm + ",in_num=@in_num";
                            Comm = Comm + ",in_number=@in_number";
                            Comm = Comm + ",call_option=@call_option";
                            Comm = Comm + ",charge=@charge";
                            Comm = Comm + " where num=@num";
                            Comm = Comm + " AND keyindex=" + keyindex_now;
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            return true;
                        // The note update rewrites the Calls row and then inserts a new Inouts row
                        // for it rather than updating one. Existing Inouts rows are removed by key
                        // group in delete_call_key and delete_inout, or by call_num in
                        // delete_call_num.
                        case "어음":
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@out_num", inout_call[5]);
                            Odbccomm.Parameters.Add("@call_option", inout_call[8]);
                            Odbccomm.Parameters.Add("@atype", inout_call[1]);
                            Odbccomm.Parameters.Add("@cdate", inout_call[2]);
                            Odbccomm.Parameters.Add("@o_num", inout_call[3]);
                            Odbccomm.Parameters.Add("@u_num", inout_call[4]);
                            Odbccomm.Parameters.Add("@call_type", inout_call[6]);
                            Odbccomm.Parameters.Add("@call_price", inout_call[7]);

                            Comm = "update Calls set ";
                            Comm = Comm + "atype=@atype";
                            Comm = Comm + ",cdate=@cdate";
                            Comm = Comm + ",o_num=@o_num";
                            Comm = Comm + ",u_num=@u_num";
                            Comm = Comm + ",call_type=@call_type";
                            Comm = Comm + ",call_price=@call_price";
                            Comm = Comm + ",out_num=@out_num";
                            Comm = Comm + ",call_option=@call_option";
                            if (inout_call[6] == "23")
                            {
                                Odbccomm.Parameters.Add("@in_num", inout_call[10]);
                                Comm = Comm + ",in_num=@in_num";
                            }
                            Odbccomm.Parameters.Add("@num", inout_call[16]);
                            Comm = Comm + " where num=@num";
                            Comm = Comm + " AND keyindex=" + keyindex_now;
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            
                            if (inout_call[10] == "") { inout_call[10] = "0"; }

                            if (inout_call[6] == "21")
                            {
                                I_values = ",2,2,'받을어음',5)";
                            }
                            else if (inout_call[6] == "22")
                            {
                                I_values = ",1,4,'지급어음',5)";
                            }
                            else if (inout_call[6] == "23")
                            {
                                I_values = ",1,3,'받을어음',5)";
                            }

                            // The i_num choice matches the insert path, but the existing row's
                            // num, bound as @num, takes the place of a newly generated id for
                            // ref_num and call_num.
                            if (inout_call[6] == "23")
                            {
                                Comm = "insert into Inouts(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                                Odbccomm.Parameters.Add("@ref_num", inout_call[10]);
                                Comm = Comm + "3,@ref_num,@num";
                            }
                            else if (inout_call[6] == "22")
                            {
                                Comm = "insert into Inouts(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                                Comm = Comm + "2,@num,@num";
                            }
                            else
                            {
                                Comm = "insert into Inouts(keyindex,i_num,ref_num,call_num,total_price,adate,itype,iuact,igname,relation) values(" + keyindex_now + ",";
                                Comm = Comm + "1,@num,@num";
                            }
                            Comm = Comm + ",@call_price";
                            Comm = Comm + ",@cdate";
                            Comm = Comm + I_values;
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            return true;

                        // The card update follows the same pattern: it rewrites the Calls row,
                        // then inserts an Inouts row whose call_num is the existing num and whose
                        // ref_num is element 5.
                        case "카드":
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.Add("@call_option", inout_call[8]);
                            Odbccomm.Parameters.Add("@out_num", inout_call[5]);
                            Odbccomm.Parameters.Add("@atype", inout_call[1]);
                            Odbccomm.Parameters.Add("@cdate", inout_call[2]);
                            Odbccomm.Parameters.Add("@o_num", inout_call[3]);
                            Odbccomm.Parameters.Add("@u_num", inout_call[4]);
                            Odbccomm.Parameters.Add("@call_type", inout_call[6]);
                            Odbccomm.Parameters.Add("@call_price", inout_call[7]);
                            Odbccomm.Parameters.Add("@card_per", inout_call[9]);
                            Odbccomm.Parameters.Add("@num", inout_call[16]);

                            Comm = "update Calls set ";
                            Comm = Comm + "atype=@atype";
                            Comm = Comm + ",cdate=@cdate";
                            Comm = Comm + ",o_num=@o_num";
                            Comm = Comm + ",u_num=@u_num";
                            Comm = Comm + ",call_type=@call_type";
                            Comm = Comm + ",call_price=@call_price";
                            Comm = Comm + ",call_option=@call_option";
                            Comm = Comm + ",card_per=@card_per";
                            Comm = Comm + ",out_num=@out_num";
                            Comm = Comm + " where num=@num";
                            Comm = Comm + " AND keyindex=" + keyindex_now;
                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            if(inout_call[6]=="31")
                            {
                                I_values = ",2,2,'카드채권',4,4)";
                            }
                            else
                            {
                                if(inout_call[6]=="32")
                                {
                                    I_values = ",1,4,'카드채무',5,4)";
                                }
                            }
                            Comm = "insert into Inouts(keyindex,call_num,ref_num,total_price,adate,itype,iuact,igname,i_num,relation) values(" + keyindex_now + ",";
                            Comm = Comm + "@num";
                            Comm = Comm + ",@out_num";
                            Comm = Comm + ",@call_price";
                            Comm = Comm + ",@cdate";
                            Comm = Comm + I_values;

                            Odbccomm.CommandText = Comm;
                            Odbccomm.ExecuteNonQuery();
                            return true;
                    }
                }
            }
            catch(Exception ex)
            {
                // A failure from any statement lands here and is passed to exception with its full
                // text. Statements that already ran in this call stay applied.
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Adds one Supply row for the keyindex field. Elements map as 0 atype, 2 adate, 3 o_num, 4
        /// u_num, 5 total_price, 6 sale_price and 7 addinfo; element 1 is not read. The sale price
        /// passes through decom before it is bound.
        /// </summary>
        public bool Db_supply_collect_input(string[] supply_collect)
        {
            var Comm = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@addinfo", supply_collect[7]);
                Odbccomm.Parameters.Add("@adate", supply_collect[2]);
                Odbccomm.Parameters.Add("@atype", supply_collect[0]);
                Odbccomm.Parameters.Add("@o_num", supply_collect[3]);
                Odbccomm.Parameters.Add("@u_num", supply_collect[4]);
                Odbccomm.Parameters.Add("@total_price", supply_collect[5]);
                Odbccomm.Parameters.Add("@sale_price", decom(supply_collect[6]));
                Comm = "insert into Supply(atype,keyindex,adate,o_num,u_num,total_price,sale_price,addinfo) values(";
                Comm = Comm + "@atype";
                Comm = Comm + "," + keyindex;
                Comm = Comm + ",@adate";
                Comm = Comm + ",@o_num";
                Comm = Comm + ",@u_num";
                Comm = Comm + ",@total_price";
                Comm = Comm + ",@sale_price";
                Comm = Comm + ",@addinfo";
                Comm = Comm + ")";
                Odbccomm.CommandText = Comm;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Replaces the Supply data of the current key group. It removes the group's Supply rows,
        /// copies the date onto Appear, then inserts one Supply row from the same element layout
        /// that Db_supply_collect_input uses.
        /// </summary>
        public bool Db_supply_collect_update(string[] supply_collect)
        {
            var Comm = "";
            // This delete runs before the try, so an error here reaches the caller as an exception
            // instead of a false return.
            Odbccomm.CommandText = "delete from Supply where keyindex=" + keyindex;
            Odbccomm.ExecuteNonQuery();
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@addinfo", supply_collect[7]);
                Odbccomm.Parameters.Add("@adate", supply_collect[2]);

                // Appear's date for the key is set to the same value the Supply row gets. The
                // parameters bound so far stay on the command and are reused by the insert below.
                Odbccomm.CommandText = "update Appear set adate=@adate where keyindex=" + keyindex;
                Odbccomm.ExecuteNonQuery();

                Odbccomm.Parameters.Add("@atype", supply_collect[0]);
                Odbccomm.Parameters.Add("@o_num", supply_collect[3]);
                Odbccomm.Parameters.Add("@u_num", supply_collect[4]);
                Odbccomm.Parameters.Add("@total_price", supply_collect[5]);
                Odbccomm.Parameters.Add("@sale_price", decom(supply_collect[6]));
                Comm = "insert into Supply(atype,keyindex,adate,o_num,u_num,total_price,sale_price,addinfo) values(";
                Comm = Comm + "@atype";
                Comm = Comm + "," + keyindex;
                Comm = Comm + ",@adate";
                Comm = Comm + ",@o_num";
                Comm = Comm + ",@u_num";
                Comm = Comm + ",@total_price";
                Comm = Comm + ",@sale_price";
                Comm = Comm + ",@addinfo";
                Comm = Comm + ")";
                Odbccomm.CommandText = Comm;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Assigns a new table named Category to the shared dt field and fills it with every cname
        /// and num pair. On failure the caller gets whatever the adapter had filled, which may be
        /// nothing. A later call assigns a new table to dt, so a table already returned is not
        /// refilled.
        /// </summary>
        public DataTable Db_select_category()
        {

            dt = new DataTable("Category");

            try
            {
                Odbccomm.CommandText = "select cname,num from Category";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;

        }

        /// <summary>
        /// Works the same way as Db_select_category, for the tname and num columns of Tcategory.
        /// </summary>
        public DataTable Db_select_tcategory()
        {

            dt = new DataTable("Tcategory");

            try
            {
                Odbccomm.CommandText = "select tname,num from Tcategory";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;

        }

        /// <summary>
        /// Builds two header strings from the first Admin row: element 0 is the company name, and
        /// element 1 joins phone and fax. With phone "111" and fax "222", element 1 is "TEL) 111
        /// FAX) 222". With no phone it starts with the spaces before "FAX)". Both stay empty when
        /// the table has no row.
        /// </summary>
        public string[] Db_Admin()
        {
            string[] return_str = { "", "" };
            try
            {
                Odbccomm.CommandText = "select company_name,phone,fax from Admin";
                Odbcreader = Odbccomm.ExecuteReader();
                if (Odbcreader.Read())
                {
                    // A database NULL becomes an empty string through ToString, so it is handled
                    // the same way as an empty value.
                    if (Odbcreader["company_name"].ToString() != "")
                    {
                        return_str[0] = Odbcreader["company_name"].ToString();
                    }
                    else
                    {
                        return_str[0] = "";
                    }
                    if (Odbcreader["phone"].ToString() != "")
                    {
                        return_str[1] = "TEL) " + Odbcreader["phone"].ToString();
                    }
                    if (Odbcreader["fax"].ToString() != "")
                    {
                        return_str[1] = return_str[1] + "   FAX) " + Odbcreader["fax"].ToString();
                    }
                }
                Odbcreader.Close();
            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }
            return return_str;
        }

        public bool Db_input_cash_bank_inout(string[] inout_call)
        {
            return true;
        }

        /// <summary>
        /// Removes the Appear rows of the current key group, or every Appear row when keyindex is
        /// -1.
        /// </summary>
        public void delete_appear()
        {
            try
            {
                if (keyindex == -1)
                {
                    Odbccomm.CommandText = "delete from Appear";
                }
                else
                {
                    Odbccomm.CommandText = "delete from Appear where keyindex=" + keyindex;
                }
                Odbccomm.ExecuteNonQuery();

            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }

        }

        /// <summary>
        /// Removes the product lines of keyindex_now and, when bool_stack_price is set, gives their
        /// quantities back to the stock rows of the same product. It returns true in every case,
        /// and errors are only passed to exception.
        /// </summary>
        public bool delete_products_part(long keyindex_now)
        {
            dt = new DataTable("products");

            try
            {
                // The lines are read before they are deleted: rows with sub_type 8 read with their
                // unit negated, and the ordering fixes which row the restoring loop visits first.
                Odbccomm.CommandText = "select IF(sub_type=8,unit*-1,unit) as units,p_num,sub_type from BuySell_products where keyindex=" + keyindex_now + " order by bsdate,keyindex,num desc";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                Odbccomm.CommandText = "delete from BuySell_products where keyindex=" + keyindex_now;
                // Quantities are given back only when the delete removed at least one row, so a
                // key with no lines leaves stock untouched.
                if (Odbccomm.ExecuteNonQuery() != 0 && bool_stack_price==true)
                {
                    Double buy_unit, sc_unit;
                    Int32 sc_length;
                    for (Int32 dt_row = 0; dt_row < dt.Rows.Count; dt_row++)
                    {
                        buy_unit = 0;
                        // Only lines with sub_type below 7 are given back to stock. Other lines
                        // are deleted without touching it.
                        if (Convert.ToInt32(dt.Rows[dt_row]["sub_type"].ToString()) < 7)
                        {
                            // A new table for each deleted line keeps the candidate rows of
                            // different products apart.
                            DataTable sc = new DataTable("rest");
                            sc_unit = Convert.ToDouble(dt.Rows[dt_row]["units"].ToString());
                            // Candidates are stock rows of the same p_num, matched by sub_type or
                            // atype. The extra remain column keeps the value as read, so the
                            // write-back can tell which rows changed.
                            Odbccomm.CommandText = "select remain_unit,unit,remain_unit AS remain,num,unit_price from BuySell_products where p_num=" + dt.Rows[dt_row]["p_num"].ToString() + " and (sub_type in (7,8,9,10,11,12,21) or atype in (77,93,99))  order by bsdate,num desc";
                            Odbcadapter.SelectCommand = Odbccomm;
                            Odbcadapter.Fill(sc);

                            // Each candidate with remain_unit of 0 or more takes back at most unit
                            // minus remain_unit. Example with 5 units to give back: a row with
                            // unit 10 and remain 7 takes 3 and becomes 10, leaving 2. The next
                            // row, unit 4 and remain 0, takes 2 and becomes 2. The loop then
                            // breaks at the following eligible row.
                            for (sc_length = 0; sc_length < sc.Rows.Count; sc_length++)
                            {
                                // Rows with a negative remain_unit are skipped and keep their
                                // value.
                                if (Convert.ToDouble(sc.Rows[sc_length]["remain_unit"]) < 0)
                                {
                                }
                                else
                                {
                                    if (sc.Rows[sc_length]["remain_unit"].ToString() == "")
                                    {
                                        sc.Rows[sc_length]["remain_unit"] = "0";
                                    }
                                    buy_unit = Convert.ToDouble(sc.Rows[sc_length]["unit"]) - Convert.ToDouble(sc.Rows[sc_length]["remain_unit"]);
                                    // The break leaves sc_length at the row where the loop
                                    // stopped, which limits the write-back loops to rows the loop
                                    // visited. When every row was visited, sc_length equals the
                                    // row count.
                                    if (sc_unit == 0)
                                    {
                                        break;
                                    }
                                    if (buy_unit > sc_unit)
                                    {
                                        sc.Rows[sc_length]["remain_unit"] = Convert.ToDouble(sc.Rows[sc_length]["remain_unit"]) + sc_unit;
                                        sc_unit = 0;
                                    }
                                    else if (buy_unit == sc_unit)
                                    {
                                        sc.Rows[sc_length]["remain_unit"] = sc.Rows[sc_length]["unit"];
                                        sc_unit = 0;
                                    }
                                    else if (buy_unit < sc_unit)
                                    {
                                        sc.Rows[sc_length]["remain_unit"] = sc.Rows[sc_length]["unit"];
                                        sc_unit -= buy_unit;
                                    }
                                }
                            }
                            // Whatever the candidate rows could not absorb is added to the first
                            // row in the sort order, so the deleted quantity is put back when the
                            // product has any stock row.
                            if (sc_unit != 0 && sc.Rows.Count > 0)
                            {
                                sc.Rows[0]["remain_unit"] = Convert.ToDouble(sc.Rows[0]["remain_unit"].ToString()) + sc_unit;
                            }
                            // Only rows whose remain_unit differs from the value read are written
                            // back. When stock is 1, only remain_unit is stored. Otherwise a row
                            // that is back to its full unit also gets stock_price set to its
                            // unit_price.
                            if (stock == 1)
                            {
                                for (Int32 j = 0; j < sc_length; j++)
                                {
                                    if (sc.Rows[j]["remain"].ToString() != sc.Rows[j]["remain_unit"].ToString())
                                    {
                                        Odbccomm.CommandText = "update BuySell_products set remain_unit=" + sc.Rows[j]["remain_unit"].ToString() + " where num=" + sc.Rows[j]["num"].ToString();
                                        Odbccomm.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                for (Int32 j = 0; j < sc_length; j++)
                                {
                                    if (sc.Rows[j]["remain"].ToString() != sc.Rows[j]["remain_unit"].ToString())
                                    {
                                        if (sc.Rows[j]["remain_unit"].ToString() == sc.Rows[j]["unit"].ToString())
                                        {
                                            Odbccomm.CommandText = "update BuySell_products set remain_unit=" + sc.Rows[j]["remain_unit"].ToString() + ",stock_price=" + sc.Rows[j]["unit_price"].ToString() + " where num=" + sc.Rows[j]["num"].ToString();
                                        }
                                        else
                                        {
                                            Odbccomm.CommandText = "update BuySell_products set remain_unit=" + sc.Rows[j]["remain_unit"].ToString() + " where num=" + sc.Rows[j]["num"].ToString();
                                        }
                                        Odbccomm.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }
            return true;
        }

        public bool delete_call_part()
        {
            return true;
        }
        /// <summary>
        /// Removes the Supply and Inouts rows of the current key group. Calls rows stay;
        /// delete_call_sub removes those.
        /// </summary>
        public void delete_call_key()
        {
            try
            {
                Odbccomm.CommandText = "delete from Supply where keyindex=" + keyindex;
                Odbccomm.ExecuteNonQuery();
                Odbccomm.CommandText = "delete from Inouts where keyindex=" + keyindex;
                Odbccomm.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }
        }

        public void delete_call_num(string num)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@num", num);
                Odbccomm.CommandText = "delete from Inouts where call_num=@num";
                Odbccomm.ExecuteNonQuery();
                Odbccomm.CommandText = "delete from Calls where num=@num";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Removes every Calls row of the current key group. It has no -1 case, so -1 matches only
        /// rows stored with that key.
        /// </summary>
        public void	delete_call_sub()
        {
            try
            {
                Odbccomm.CommandText = "delete from Calls where keyindex=" + keyindex;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Removes the BuySell rows of the current key group, or all BuySell rows when keyindex is
        /// -1.
        /// </summary>
        public void delete_buysell()
        {
            try
            {
                if (keyindex == -1)
                {
                    Odbccomm.CommandText = "delete from BuySell";
                }
                else
                {
                    Odbccomm.CommandText = "delete from BuySell where keyindex=" + keyindex;
                }
                Odbccomm.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

        }
        /// <summary>
        /// Follows the same rule as delete_buysell for BuySell_market, but any failure is dropped
        /// without reaching exception.
        /// </summary>
        public void delete_buysell_market()
        {
            try
            {
                if (keyindex == -1)
                {
                    Odbccomm.CommandText = "delete from BuySell_market";
                }
                else
                {
                    Odbccomm.CommandText = "delete from BuySell_market where keyindex=" + keyindex;
                }
                Odbccomm.ExecuteNonQuery();

            }
            catch { }

        }
        /// <summary>
        /// Removes the Inouts rows of the current key group, or all Inouts rows when keyindex is
        /// -1. This covers the note and card ledger rows that Db_inout_call_input adds.
        /// </summary>
        public void delete_inout()
        {
            try
            {
                if (keyindex == -1)
                {
                    Odbccomm.CommandText = "delete from Inouts";
                }
                else
                {
                    Odbccomm.CommandText = "delete from Inouts where keyindex=" + keyindex;
                }
                Odbccomm.ExecuteNonQuery();

            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }



        }

        /// <summary>
        /// Computes the cash balance over the whole Calls table. Call types 1 and 12 add
        /// call_price, 2 and 11 subtract it, and other types count as 0. For rows (1,1000),
        /// (2,300), (12,500) and (11,200), the sum is 1000 - 300 + 500 - 200 = 1000.
        /// </summary>
        public long cash_now()
        {
            long sum_temp = 0;
            try
            {
                Odbccomm.CommandText = "select SUM(IF((call_type in (1,12)),call_price,IF((call_type in (2,11)),call_price*-1,0))) FROM Calls";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // SUM over no rows yields NULL, which reads as an empty string, so the
                        // result stays 0. Otherwise the value is read as a double and then passed
                        // to ConvertInt64.
                        if (Odbcreader[0].ToString() != "")
                        {
                            sum_temp = ConvertInt64(Convert.ToDouble(Odbcreader[0].ToString()));
                        }
                    }
                    catch(Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }
            return sum_temp;
        }

        /// <summary>
        /// Computes one account's balance from Calls rows with call_type 11 to 15. call_price
        /// counts as incoming where in_num is the account and outgoing where out_num is. Incoming
        /// 500 and outgoing 200 give 300, and a row with the account on both sides adds and
        /// subtracts the same amount. An empty account number, no matching rows or a caught error
        /// all give 0.
        /// </summary>
        public long bank_now(string bank_num)
        {
            if (bank_num == "")
            {
                return 0;
            }
            long sum_temp = 0;
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@bank_num", bank_num);
                Odbccomm.CommandText = "select SUM(IF((in_num=@bank_num),call_price,0))-SUM(IF((out_num=@bank_num),call_price,0)) from Calls where (in_num=@bank_num or out_num=@bank_num) AND call_type in (11,12,13,14,15)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader[0].ToString() != "")
                        {
                            // Unlike cash_now, the text goes to ConvertInt64 directly, without a
                            // double conversion first.
                            sum_temp = ConvertInt64(Odbcreader[0].ToString());
                        }
                    }
                    catch(Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                return sum_temp;
            }
            catch(Exception ex)
            {
                exception(ex.ToString());
            }
            return 0;
        }
    }
}
