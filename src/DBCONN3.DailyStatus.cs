/*
 * Builds the figures for one day's status report by running aggregate and detail queries against
 * the Calls, BuySell, Inouts, Orders, Office and Supply tables. Each method parses the incoming
 * date string, builds SQL text bounded by the values make_start and make_end return for that date
 * and "day", runs it through the shared Odbccomm command, and reads results through the shared
 * Odbcreader field. Each method closes the reader before the next query replaces the command text.
 * Because the command and reader are shared instance state, one call must finish before another
 * starts on the same object. Summary methods return fixed-length string arrays preset to "0",
 * detail methods return DataTables, and errors are handed to exception instead of being rethrown
 * here.
 */
using System;
using System.Windows.Forms;
using System.Configuration; // app.config 파일의 값 가져오기 윈폼
using System.Web.Configuration; // app.config 파일의 값 가져오기 웹폼
using System.Security.Policy;
using System.Management;
using System.Net.Mail;



using MySql.Data.MySqlClient;
using System.Data.OleDb;

using System.Data;

using Excel = Microsoft.Office.Interop.Excel;

using DataTable = System.Data.DataTable;

using selvalin;

namespace selvalin
{
    public partial class DBCONN3
    {
        /// <summary>
        /// Returns four net amounts for Calls rows with atype 3 in the day range. Each amount is
        /// one call_type sum minus a paired sum: 1 minus 2, 13 minus 14, 31 minus 32, and 21 minus
        /// the combined 22 and 23.
        /// </summary>
        public string[] Db_right_status(string date)
        {
            // Preset to "0" so every slot has a value if a step fails. The slots are overwritten
            // together only at the end, so a failure in any query leaves all four as "0" even when
            // earlier sums were read.
            string[] ret = new string[] { "0", "0", "0", "0" };

            // Running totals for the four pairs. Each is first assigned by its positive query and
            // then reduced by its negative one, so the two queries of a pair must stay in this
            // order.
            long idata1 = 0, idata2 = 0, idata3 = 0, idata4 = 0;

            try
            {
                // The date string is parsed again for every query. An unparsable string throws
                // before the first query runs and lands in the outer catch.
                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=3 and " +
                                       "(cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Odbccomm.CommandText += "(call_type=1)";
                // ExecuteReader replaces the shared Odbcreader field, so the previous reader must
                // already be closed, which each block does before the next query is built.
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // SUM over no matching rows yields NULL, which ToString turns into an
                        // empty string. Skipping it keeps the total at 0 instead of failing the
                        // conversion.
                        if (Odbcreader["price"].ToString() != "")
                        {
                            // Plain assignment, not addition: the aggregate returns a single row,
                            // so this sets the pair's starting value.
                            idata1 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=3 and " +
                                       "(cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Odbccomm.CommandText += "(call_type=2)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            // Subtracting after the assignment gives the net figure. Example: if
                            // call_type 1 sums to 50000 and call_type 2 to 12000, idata1 becomes
                            // 38000. If no call_type 1 rows exist, idata1 stays 0 and ends at
                            // -12000.
                            idata1 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=3 and " +
                                       "(cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Odbccomm.CommandText += "(call_type=13)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata2 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=3 and " +
                                       "(cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Odbccomm.CommandText += "(call_type=14)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata2 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=3 and " +
                                       "(cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Odbccomm.CommandText += "(call_type=31)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata3 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=3 and " +
                                       "(cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Odbccomm.CommandText += "(call_type=32)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata3 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=3 and " +
                                       "(cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Odbccomm.CommandText += "(call_type=21)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata4 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=3 and " +
                                       "(cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')) and ";
                // Both 22 and 23 are taken off the call_type 21 sum in one query, so the fourth
                // figure is 21 minus (22 plus 23).
                Odbccomm.CommandText += "(call_type=22 or call_type=23)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata4 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // Converted to strings only after all eight queries have run without reaching the
                // outer catch.
                ret[0] = idata1.ToString();
                ret[1] = idata2.ToString();
                ret[2] = idata3.ToString();
                ret[3] = idata4.ToString();
            }
            catch (Exception ex) { exception(ex.ToString()); }

            // Returned even when the outer catch ran, so from the values alone a caller cannot
            // tell a failure from a day with no data.
            return ret;
        }

        /// <summary>
        /// Returns the count and total_price sum of BuySell rows with atype 1 in the day range. It
        /// also returns a net Calls amount for atype 1 and the BuySell total minus that net amount.
        /// </summary>
        public string[] Db_buy_status(string date)
        {
            string[] ret = new string[] { "0", "0", "0", "0" };

            // total_price2 holds the raw BuySell total, etc_total_price the net Calls amount, and
            // total_price1 the difference derived from both.
            long num1 = 0, total_price1 = 0, total_price2 = 0, etc_total_price = 0;
            try
            {
                // count(*) returns a numeric row even with no matches, while the sum can be NULL.
                // Both are still checked for empty strings before conversion.
                Odbccomm.CommandText = "select count(*),sum(total_price) as price from BuySell where atype=1 and" +
                                       " adate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Index 0 is the unaliased count column, read by position because only the
                        // sum has a name.
                        if (Odbcreader[0].ToString() != "")
                        {
                            num1 = ConvertInt64(Odbcreader[0].ToString());
                        }
                        if (Odbcreader["price"].ToString() != "")
                        {
                            // The BuySell sum goes into total_price2, which is returned in slot 1
                            // and also used below to derive slot 2.
                            total_price2 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=1 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                // These call_types form the negative side in Db_right_status. Here they are the
                // positive side, the same grouping Db_give_status uses.
                Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            etc_total_price = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=1 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                // The other call_type of each pair is subtracted, so etc_total_price is the first
                // group's sum minus this group's sum.
                Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            etc_total_price -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // Example: a BuySell total of 100000, a first Calls group of 30000 and a second of
                // 10000 give etc_total_price 20000 and total_price1 80000. A negative
                // etc_total_price pushes total_price1 above the BuySell total.
                total_price1 = total_price2 - etc_total_price;
                // Slot order is count, BuySell total, total minus net Calls amount, net Calls
                // amount; callers index by position.
                ret[0] = num1.ToString();
                ret[1] = total_price2.ToString();
                ret[2] = total_price1.ToString();
                ret[3] = etc_total_price.ToString();
            }
            catch (Exception ex) { exception(ex.ToString()); }

            return ret;
        }

        /// <summary>
        /// Returns four net amounts for Calls rows with atype 4 in the day range. It pairs the same
        /// call_types as Db_right_status with the signs reversed: 2 minus 1, 14 minus 13, 32 minus
        /// 31, and 22 plus 23 minus 21.
        /// </summary>
        public string[] Db_give_status(string date)
        {
            string[] ret = new string[] { "0", "0", "0", "0" };

            long idata1 = 0, idata2 = 0, idata3 = 0, idata4 = 0;
            try
            {
                // Each pair again needs its assigning query before its subtracting query. Swapping
                // them would make the assignment overwrite the subtraction.
                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=4 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=2)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata1 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=4 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=1)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata1 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=4 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=14)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata2 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=4 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=13)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata2 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=4 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=32)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata3 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=4 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=31)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata3 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=4 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                // Unlike Db_right_status, the combined 22 and 23 sum is the starting value here
                // and the call_type 21 sum is taken off it.
                Odbccomm.CommandText += "(call_type=22 or call_type=23)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata4 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=4 and " +
                                       "cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                       make_end(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=21)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata4 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // Slot order matches Db_right_status, so callers can compare the two arrays
                // position by position with opposite signs.
                ret[0] = idata1.ToString();
                ret[1] = idata2.ToString();
                ret[2] = idata3.ToString();
                ret[3] = idata4.ToString();
            }
            catch (Exception ex) { exception(ex.ToString()); }

            return ret;
        }

        /// <summary>
        /// Returns two total_price sums from Inouts rows with atype 5 in the day range, split by
        /// itype, excluding rows whose iuact is 6.
        /// </summary>
        public string[] Db_etc_inout_status(string date)
        {
            string[] ret = new string[] { "0", "0" };

            // idata collects the itype 2 sum and idata1 the itype 1 sum.
            long idata = 0, idata1 = 0;
            try
            {
                // In SQL a row whose iuact is NULL also fails "not iuact=6", so such rows are left
                // out along with those equal to 6.
                Odbccomm.CommandText = "select sum(total_price) as price from Inouts where atype=5 and itype=1 and not iuact=6 and ";
                Odbccomm.CommandText += "(adate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                        make_end(Convert.ToDateTime(date), "day") + "'))";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata1 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(total_price) as price from Inouts where atype=5 and itype=2 and not iuact=6 and ";
                Odbccomm.CommandText += "(adate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                        make_end(Convert.ToDateTime(date), "day") + "'))";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            idata = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // The order is swapped against the query order: slot 0 is the itype 2 total and
                // slot 1 the itype 1 total.
                ret[0] = idata.ToString();
                ret[1] = idata1.ToString();
            }
            catch (Exception ex) { exception(ex.ToString()); }

            return ret;
        }

        /// <summary>
        /// Returns the count and total_price sum of Orders rows for the day, first for atype 2 and
        /// then for atype 1, as four strings in that order.
        /// </summary>
        public string[] db_estimate_orders_data(string date)
        {
            string[] ret = new string[] { "0", "0", "0", "0" };

            long estimate_num = 0, estimate_orders_price = 0, orders_num = 0, orders_price = 0;
            try
            {
                Odbccomm.CommandText = "select count(*) as counts,sum(total_price) as price from Orders where atype=2 and adate between ('" + make_start(Convert.ToDateTime(date), "day") +
                                       "') and ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // The check reads the column by its alias and the value by index 0. Both
                        // refer to the same counts column only because it is selected first, so
                        // reordering the select list would break this.
                        if (Odbcreader["counts"].ToString() != "")
                        {
                            estimate_num = ConvertInt64(Odbcreader[0].ToString());
                        }
                        if (Odbcreader["price"].ToString() != "")
                        {
                            estimate_orders_price = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // Same shape as the atype 2 query. The count is never NULL, while the sum is empty
                // when no orders fall in the range.
                Odbccomm.CommandText = "select count(*) as counts,sum(total_price) as price from Orders where atype=1 and adate between ('" + make_start(Convert.ToDateTime(date), "day") +
                                       "') and ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["counts"].ToString() != "")
                        {
                            orders_num = ConvertInt64(Odbcreader[0].ToString());
                        }
                        if (Odbcreader["price"].ToString() != "")
                        {
                            orders_price = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // Slots 0 and 1 come from atype 2, slots 2 and 3 from atype 1.
                ret[0] = estimate_num.ToString();
                ret[1] = estimate_orders_price.ToString();
                ret[2] = orders_num.ToString();
                ret[3] = orders_price.ToString();
            }
            catch (Exception ex) { exception(ex.ToString()); }

            return ret;
        }

        /// <summary>
        /// Returns a running stock value from BuySell_products up to the day's end bound, and the
        /// number of Office rows whose odate matches the day.
        /// </summary>
        public string[] Db_etc_data(string date)
        {
            string[] ret = new string[] { "0", "0" };

            double pre_stock1 = 0, pre_stock2 = 0;
            long num = 0;
            try
            {
                // MySQL's IF chooses per row. Rows with atype 1, 7, 93 or 99 add stock_price*unit,
                // negated when sub_type is 2, and all other rows add 0.
                Odbccomm.CommandText = "select SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(stock_price*unit*-1),stock_price*unit),0)) AS pre_stock1, ";
                // The second sum works the same way for atype 2 or 6, negated when sub_type is 8.
                // The bound is strictly less than the make_end value and has no lower limit, so
                // every earlier row counts.
                Odbccomm.CommandText += " SUM(IF((atype in (2,6)),IF((sub_type=8),(stock_price*unit*-1),stock_price*unit),0)) AS pre_stock2 from BuySell_products where bsdate<('" +
                                        make_end(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["pre_stock1"].ToString() != "")
                        {
                            pre_stock1 = Convert.ToDouble(Odbcreader["pre_stock1"].ToString());
                        }
                        if (Odbcreader["pre_stock2"].ToString() != "")
                        {
                            // Example: an atype 1 row with stock_price 100 and unit 3 adds 300,
                            // and an atype 1 sub_type 2 row of 100 by 1 adds -100. An atype 2 row
                            // of 50 by 2 puts 100 into the second sum, so pre_stock1 ends at 300 -
                            // 100 - 100 = 100.
                            pre_stock1 -= Convert.ToDouble(Odbcreader["pre_stock2"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // Compares odate to the first ten characters of the end bound's text, so this
                // relies on that text starting with the date part. Text shorter than ten
                // characters makes Substring throw, and the outer catch leaves both slots at "0".
                // count(num) counts only rows whose num is not NULL.
                Odbccomm.CommandText = "select count(num) as nums from Office where odate=('" +
                                       make_end(Convert.ToDateTime(date), "day").ToString().Substring(0, 10) + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["nums"].ToString() != "")
                        {
                            num = ConvertInt64(Odbcreader["nums"].ToString());
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // The double uses the default ToString, so its decimal separator follows the
                // current culture.
                ret[0] = pre_stock1.ToString();
                ret[1] = num.ToString();
            }
            catch (Exception ex) { exception(ex.ToString()); }

            return ret;
        }

        /// <summary>
        /// Lists BuySell rows with atype 2 in the day range, largest total_price first. Each row
        /// has the matching Office name, three amounts passed through com_clong, and the addinfo
        /// memo.
        /// </summary>
        public DataTable Db_dailydetail_sale(string date)
        {
            // The columns are added without a type, so each holds strings. The table comes back
            // with these columns even when no rows are read or the query fails.
            DataTable dt = new DataTable("sale");

            dt.Columns.Add("ds_onames");
            dt.Columns.Add("ds_total_price");
            dt.Columns.Add("ds_right_price");
            dt.Columns.Add("ds_nright_price");
            dt.Columns.Add("ds_memo");

            try
            {
                Odbccomm.CommandText = "select bs.o_num,bs.total_price,bs.right_price,bs.nright_price,bs.addinfo,os.onames from (BuySell AS bs ";
                // The LEFT JOIN keeps sale rows that have no matching Office; for those, onames is
                // DBNull and ds_onames is stored as DBNull.
                Odbccomm.CommandText += "LEFT JOIN Office AS os ON (bs.o_num=os.num)) ";
                Odbccomm.CommandText += "where atype=2 and (bs.adate between ('" + make_start(Convert.ToDateTime(date), "day") +
                                        "') and ('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                Odbccomm.CommandText += " order by bs.total_price DESC";

                Odbcreader = Odbccomm.ExecuteReader();
                // Each row is built inside its own try, so a row that fails conversion is logged
                // and skipped while later rows are still added.
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr["ds_onames"] = Odbcreader["onames"];
                        // com_clong receives the text of each amount together with true, and the
                        // table holds its result instead of the raw value.
                        dr["ds_total_price"] = com_clong(Odbcreader["total_price"].ToString(), true);
                        dr["ds_right_price"] = com_clong(Odbcreader["right_price"].ToString(), true);
                        dr["ds_nright_price"] = com_clong(Odbcreader["nright_price"].ToString(), true);
                        dr["ds_memo"] = Odbcreader["addinfo"];
                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();
            }
            catch (Exception ex) { exception(ex.ToString()); }

            // A failure before or during reading returns whatever rows were added so far, so a
            // partial list looks the same to the caller as a complete one.
            return dt;
        }

        /// <summary>
        /// Lists Supply rows with atype 3 in the day range, largest total_price first. Each row has
        /// the Office name, the total passed through com_clong, and the addinfo memo.
        /// </summary>
        public DataTable Db_dailydetail_right(string date)
        {
            DataTable dt = new DataTable("right");

            // Column names differ from Db_dailydetail_sale, so callers binding by name must use
            // onames, right_price and memo here.
            dt.Columns.Add("onames");
            dt.Columns.Add("right_price");
            dt.Columns.Add("memo");

            try
            {
                Odbccomm.CommandText = "select su.o_num,su.total_price,su.addinfo,os.onames from (Supply AS su ";
                Odbccomm.CommandText += "LEFT JOIN Office AS os ON(su.o_num=os.num)) ";
                Odbccomm.CommandText += "where atype=3 and su.adate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" +
                                        make_end(Convert.ToDateTime(date), "day") + "')";
                Odbccomm.CommandText += " order by su.total_price DESC";

                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr["onames"] = Odbcreader["onames"];
                        // The Supply total_price is exposed under the right_price column name.
                        dr["right_price"] = com_clong(Odbcreader["total_price"].ToString(), true);
                        dr["memo"] = Odbcreader["addinfo"];
                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                // Closing frees the shared reader field for the next method that runs a query on
                // Odbccomm.
                Odbcreader.Close();
            }
            catch (Exception ex) { exception(ex.ToString()); }

            return dt;
        }
    }
}
