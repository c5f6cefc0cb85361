/*
 * Builds DataTable reports from the BuySell, New_tax, Office and Users tables. There are three: a
 * per-transaction list with daily, monthly and cumulative subtotal rows, a per-office count,
 * supply and tax summary, and a tax-invoice list with the same subtotal scheme. Each report calls
 * xml_load, swaps a reversed date range, runs its query through the shared Odbccomm and Odbcreader
 * fields, and fills and returns the shared dt field. Subtotal rows are marked by setting RowError
 * to the subtotal kind. Number helpers round database text to long and format amounts with
 * thousands commas and per-type decimal places, while errors are appended to an XML err.log
 * instead of being thrown, so a caller may get a partly filled table.
 */
using System;
using System.IO;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data;
namespace selvalin
{
    public partial class DBCONN3
    {
        /// <summary>
        /// Returns one row per BuySell record with nonzero etc_price in the date range, optionally
        /// narrowed by office and user ranges, with subtotal rows between them. The filters compare
        /// the combined string "ocode,onames" or "ucode,uname" against the bounds, so the bounds
        /// must be given in that form. An empty office1 or user1 turns that filter off, and its
        /// second bound is then ignored.
        /// </summary>
        public DataTable Db_detail_transe(string date_start, string date_end, string office1, string office2, string user1, string user2)
        {
            xml_load();
            DataRow _daRow;
            // sp/ap sum total_price and etc_price for the current day, sp2/ap2 for the current
            // month and sp3/ap3 for the whole result. tmp1 and tmp2 hold the current "yyyy-MM-dd"
            // and "yyyy-MM" keys and stay empty until the first row.
            long sp = 0, ap = 0, sp2 = 0, ap2 = 0, sp3 = 0, ap3 = 0;
            string tmp1 = "", tmp2 = "";
            DateTime conv_start = Convert.ToDateTime(date_start);
            DateTime conv_end = Convert.ToDateTime(date_end);
            // A reversed range is accepted: start and end are swapped so BETWEEN still matches the
            // same rows as the ordered pair. Convert.ToDateTime throws on unparsable text here,
            // before the try block, so that error reaches the caller.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                conv_start = Convert.ToDateTime(date_end);
                conv_end = Convert.ToDateTime(date_start);
            }
            try
            {                
                // dt is a class field, so each call replaces the previous report table; a caller
                // still holding the old reference keeps the old data.
                dt = new DataTable("final");
                dt.Columns.Add("date");
                dt.Columns.Add("office");
                dt.Columns.Add("total_price");
                dt.Columns.Add("tran_price");
                dt.Columns.Add("user");
                dt.Columns.Add("type");
                dt.Columns.Add("keyindex");
                Odbccomm.CommandText = "select bs.adate,o.onames,bs.total_price,bs.etc_price,u.uname,bs.atype,bs.keyindex from BuySell As bs LEFT JOIN Office AS o ON bs.o_num=o.num LEFT JOIN Users AS u ON bs.u_num=u.num ";
                Odbccomm.CommandText += "where bs.etc_price <> 0 and (bs.adate between @date_start and @date_end)";
                // Clearing first keeps parameters left on the shared Odbccomm by an earlier
                // command from mixing with these names.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@date_start", conv_start);
                Odbccomm.Parameters.AddWithValue("@date_end", conv_end);
                if (office1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);

                    Odbccomm.CommandText += " and CONCAT(o.ocode,',',o.onames) between @office1 and @office2 ";
                }
                if (user1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@user1", user1);
                    Odbccomm.Parameters.AddWithValue("@user2", user2);

                    Odbccomm.CommandText += " and CONCAT(u.ucode,',',u.uname) between @user1 and @user2 ";
                }                
                // The subtotal logic below relies on this date order: a change of day or month key
                // is taken to mean that group has ended, so unsorted rows would split one group
                // into several subtotal rows.
                Odbccomm.CommandText += " order by bs.adate,bs.keyindex";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // When this row's day differs from tmp1, the finished day's 일계 row is
                        // written with the old sums before the new detail row, and the sums
                        // restart from this row's amounts. Example: rows with total_price 100 and
                        // 200 on one day, then 50 on the next: at the third row a 일계 row shows 300
                        // and sp becomes 50.
                        if (tmp1 != "")
                        {
                            if (tmp1 != Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10))
                            {
                                _daRow = dt.NewRow();
                                _daRow.RowError = "일계";
                                _daRow["office"] = "(일계:" + tmp1  + ")";
                                _daRow["total_price"] = com_clong(sp.ToString(), true);
                                _daRow["tran_price"] = com_clong(ap.ToString(), true);
                                dt.Rows.Add(_daRow);
                                tmp1 = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                sp = 0;
                                ap = 0;
                                sp += ConvertInt64(Odbcreader["total_price"].ToString());
                                ap += ConvertInt64(Odbcreader["etc_price"].ToString());                               

                            }
                            else
                            {
                                sp += ConvertInt64(Odbcreader["total_price"].ToString());
                                ap += ConvertInt64(Odbcreader["etc_price"].ToString());
                            }
                        }
                        else
                        {
                            sp += ConvertInt64(Odbcreader["total_price"].ToString());
                            ap += ConvertInt64(Odbcreader["etc_price"].ToString()); 
                        }

                        // Same scheme one level up with the "yyyy-MM" key. Because it runs after
                        // the day check, a month change writes the 일계 row first and then the 월계
                        // row, both ahead of the new detail row.
                        if (tmp2 != "")
                        {
                            if (tmp2 != Odbcreader.GetDateTime(0).ToString("u").Substring(0, 7))
                            {
                                _daRow = dt.NewRow();
                                _daRow.RowError = "월계";
                                _daRow["office"] = "(월계:" + tmp2 + ")";
                                _daRow["total_price"] = com_clong(sp2.ToString(), true);
                                _daRow["tran_price"] = com_clong(ap2.ToString(), true);
                                dt.Rows.Add(_daRow);
                                tmp2 = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 7);
                                sp2 = 0;
                                ap2 = 0;
                                sp2 += ConvertInt64(Odbcreader["total_price"].ToString());
                                ap2 += ConvertInt64(Odbcreader["etc_price"].ToString());                                

                            }
                            else
                            {
                                sp2 += ConvertInt64(Odbcreader["total_price"].ToString());
                                ap2 += ConvertInt64(Odbcreader["etc_price"].ToString());
                            }
                        }
                        else
                        {
                            sp2 += ConvertInt64(Odbcreader["total_price"].ToString());
                            ap2 += ConvertInt64(Odbcreader["etc_price"].ToString()); 
                        }
                        // The keys are only seeded here on the first row; later changes are
                        // recorded inside the subtotal branches above.
                        if (tmp1 == "")
                        {
                            tmp1 = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        }
                        if (tmp2 == "")
                        {
                            tmp2 = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 7);
                        }
                        // ToString("u") yields "yyyy-MM-dd HH:mm:ssZ", so the first 10 characters
                        // are the date and the first 7 the year-month used as group keys.
                        _daRow = dt.NewRow();
                        _daRow["date"] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        _daRow["office"] = Odbcreader["onames"];
                        _daRow["total_price"] = com_clong(Odbcreader["total_price"].ToString(), true);
                        _daRow["tran_price"] = com_clong(Odbcreader["etc_price"].ToString(), true);
                        _daRow["user"] = Odbcreader["uname"];
                        // atype "1" is labelled 매입, every other value 매출.
                        if (Odbcreader["atype"].ToString() == "1")
                        {
                            _daRow["type"] = "매입";
                        }
                        else
                        {
                            _daRow["type"] = "매출";
                        }
                        _daRow["keyindex"] = Odbcreader["keyindex"];
                        dt.Rows.Add(_daRow);
                        sp3 += ConvertInt64(Odbcreader["total_price"].ToString());
                        ap3 += ConvertInt64(Odbcreader["etc_price"].ToString()); 
                    }
                    catch (Exception error)
                    {
                        // A failing row is logged and skipped, but amounts already added to the
                        // subtotals before the failure stay in them.
                        exception(error.ToString());
                    }
                }
                Odbcreader.Close();
                // Only when at least one row was added are the trailing 일계, 월계 and 누계 rows written
                // for the last open day, the last open month and the whole range; an empty result
                // stays an empty table with its columns.
                if (dt.Rows.Count != 0)
                {
                    _daRow = dt.NewRow();
                    _daRow.RowError = "일계";
                    _daRow["office"] = "(일계:" + tmp1 + ")";
                    _daRow["total_price"] = com_clong(sp.ToString(), true);
                    _daRow["tran_price"] = com_clong(ap.ToString(), true);
                    dt.Rows.Add(_daRow);

                    _daRow = dt.NewRow();
                    _daRow.RowError = "월계";
                    _daRow["office"] = "(월계:" + tmp2 + ")";
                    _daRow["total_price"] = com_clong(sp2.ToString(), true);
                    _daRow["tran_price"] = com_clong(ap2.ToString(), true);
                    dt.Rows.Add(_daRow);

                    _daRow = dt.NewRow();
                    _daRow.RowError = "누계";
                    _daRow["office"] = "(누계)";
                    _daRow["total_price"] = com_clong(sp3.ToString(), true);
                    _daRow["tran_price"] = com_clong(ap3.ToString(), true);
                    dt.Rows.Add(_daRow);
                }
            }
            catch (Exception error)
            {
                exception(error.ToString());
            }
            return dt;
        }

        /// <summary>
        /// types is a selector shifted by one. "0" becomes 1 and reads New_tax with atype=1, "1"
        /// becomes 2 and reads BuySell with atype=2 and tax_out&lt;&gt;0, and any other number
        /// reads New_tax with atype=2. tax_type 0 selects records whose option column is not 3, any
        /// other value those equal to 3. A non-numeric types throws before the try block.
        /// </summary>
        public DataTable Db_tax_sum(string date_start, string date_end, string types, int tax_type)
        {
            xml_load();
            types = (Convert.ToInt32(types) + 1).ToString();
            DataRow _daRow;
            string sql = "";
            // Despite the names, sp sums invoice counts, ap supply amounts and ap1 tax amounts
            // across the listed offices for the 누계 row.
            long sp = 0;
            long ap = 0;
            long ap1 = 0;
            string tmp = "";
            DateTime conv_start = Convert.ToDateTime(date_start);
            DateTime conv_end = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                conv_start = Convert.ToDateTime(date_end);
                conv_end = Convert.ToDateTime(date_start);
            }
            try
            {
                dt = new DataTable("final");
                dt.Columns.Add("o_code");
                dt.Columns.Add("o_name");
                dt.Columns.Add("oner_name");
                dt.Columns.Add("o_number");
                dt.Columns.Add("counts");
                dt.Columns.Add("supply");
                dt.Columns.Add("tax");
                if (Convert.ToInt32(types) == 2)
                {
                    if (tax_type == 0)
                    {
                        tmp = "amount_option <> 3";
                    }
                    else
                    {
                        tmp = "amount_option=3";
                    }
                    // Office is left-joined to a per-office aggregate, so each office appears
                    // once, and IF(IsNull(...),0,...) turns offices without matching records into
                    // zeros. In this branch s1 counts keyindex and s3 sums amount_price.
                    sql = "SELECT o.num,o.ocode,o.onames,o.oname,o.oserial,IF(IsNull(bs.co),0,bs.co) AS s1,IF(IsNull(bs.sp),0,bs.sp) AS s2, IF(IsNull(bs.ap),0,bs.ap) AS s3 ";
                    sql += "FROM (Office AS o LEFT OUTER JOIN(SELECT o_num,count(keyindex) AS co,sum(supply_price) AS sp,sum(amount_price) AS ap ";
                    sql += "FROM BuySell AS bs WHERE atype=" + types + " and tax_out<>0 and " + tmp + " and (adate between ('" + make_start(conv_start, "day") + "') and ('" + make_end(conv_end, "day") + "')) GROUP BY o_num ) AS bs ON (o.num=bs.o_num))";
                }
                else if (Convert.ToInt32(types) == 1)
                {
                    if (tax_type == 0)
                    {
                        tmp = "tax_option <> 3";
                    }
                    else
                    {
                        tmp = "tax_option=3";
                    }
                    // Same shape over New_tax, filtered on pdate: s1 counts tax_number, s2 sums
                    // supply_price and s3 sums tax_price.
                    sql = "SELECT o.num,o.ocode,o.onames,o.oname,o.oserial,IF(IsNull(bs.co),0,bs.co) AS s1,IF(IsNull(bs.sp),0,bs.sp) AS s2, IF(IsNull(bs.ap),0,bs.ap) AS s3 FROM (Office AS o ";
                    sql += "LEFT OUTER JOIN(SELECT o_num,count(tax_number) AS co,sum(supply_price) AS sp,sum(tax_price) AS ap FROM New_tax AS bs ";
                    sql += "WHERE atype=1 and " + tmp + " and (pdate between ('" + make_start(conv_start, "day") + "') and ('" + make_end(conv_end, "day") + "')) GROUP BY o_num ) AS bs ON (o.num=bs.o_num))";
                }
                else
                {
                    if (tax_type == 0)
                    {
                        tmp = "tax_option <> 3";
                    }
                    else
                    {
                        tmp = "tax_option=3";
                    }
                    sql = "SELECT o.num,o.ocode,o.onames,o.oname,o.oserial,IF(IsNull(bs.co),0,bs.co) AS s1,IF(IsNull(bs.sp),0,bs.sp) AS s2, IF(IsNull(bs.ap),0,bs.ap) AS s3 FROM (Office AS o ";
                    sql += "LEFT OUTER JOIN(SELECT o_num,count(tax_number) AS co,sum(supply_price) AS sp,sum(tax_price) AS ap FROM New_tax AS bs ";
                    sql += "WHERE atype=2 and " + tmp + " and (pdate between ('" + make_start(conv_start, "day") + "') and ('" + make_end(conv_end, "day") + "')) GROUP BY o_num ) AS bs ON (o.num=bs.o_num))";
                }
                Odbccomm.CommandText = sql;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // An office is listed only if its count, supply or tax is nonzero, so
                        // offices with no records in the range are left out of both the table and
                        // the totals.
                        if (ConvertInt64(Odbcreader["s1"]) != 0 || ConvertInt64(Odbcreader["s2"]) != 0 || ConvertInt64(Odbcreader["s3"]) != 0)
                        {
                            _daRow = dt.NewRow();
                            _daRow["o_code"] = Odbcreader["ocode"].ToString();
                            _daRow["o_name"] = Odbcreader["onames"];
                            _daRow["oner_name"] = Odbcreader["oname"];
                            _daRow["o_number"] = Odbcreader["oserial"];
                            _daRow["counts"] = com_clong(Odbcreader["s1"].ToString(), true);
                            _daRow["supply"] = com_clong(Odbcreader["s2"].ToString(), true);
                            _daRow["tax"] = com_clong(Odbcreader["s3"].ToString(), true);
                            dt.Rows.Add(_daRow);
                            sp += ConvertInt64(Odbcreader["s1"].ToString());
                            ap += ConvertInt64(Odbcreader["s2"].ToString());
                            ap1 += ConvertInt64(Odbcreader["s3"].ToString());
                        }
                    }
                    catch (Exception error)
                    {
                        exception(error.ToString());
                    }
                }
                Odbcreader.Close();
                // The single grand-total row carries its label "(누계)" in o_number and leaves the
                // code and name columns empty.
                if (dt.Rows.Count != 0)
                {
                    _daRow = dt.NewRow();
                    _daRow.RowError = "누계";
                    _daRow["o_number"] = "(누계)";
                    _daRow["counts"] = com_clong(sp.ToString(), true);
                    _daRow["supply"] = com_clong(ap.ToString(), true);
                    _daRow["tax"] = com_clong(ap1.ToString(), true);
                    dt.Rows.Add(_daRow);
                }
            }
            catch (Exception error)
            {
                exception(error.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Lists New_tax records with atype=2 in the pdate range, ordered by date and tax_number,
        /// optionally limited to offices whose "ocode,onames" lies between office1 and office2.
        /// Like Db_detail_transe it inserts 일계, 월계 and 누계 rows, but writes them through
        /// Db_tax_list_statement, which appends to the same dt field.
        /// </summary>
        public DataTable Db_tax_list(string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            // Lets the message loop handle pending window messages before the query blocks the UI
            // thread.
            Application.DoEvents();
            try
            {
                DateTime conv_start = Convert.ToDateTime(date_start);
                DateTime conv_end = Convert.ToDateTime(date_end);
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                {
                    conv_start = Convert.ToDateTime(date_end);
                    conv_end = Convert.ToDateTime(date_start);
                }

                dt = null;
                
                dt = new DataTable("all");                
                dt.Columns.Add("pdate");
                dt.Columns.Add("number");
                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("p1");
                dt.Columns.Add("p2");
                dt.Columns.Add("p3");
                
                DataRow _dbRow;
                // Sum_total1-3 hold the current day's supply, tax and total, Sum_total4-6 the
                // current month's, and Sum_total7, Sum_total8 and Sum_total the whole range. Day
                // sums are rolled into month sums, and month sums into range sums, only when a
                // group closes.
                Int64 Sum1, Sum_total1, Sum_total2, Sum_total3, Sum_total, Sum_total4, Sum_total5, Sum_total6, Sum_total7, Sum_total8;
                string tmp1, tmp2;

                try
                {
                    Odbccomm.CommandText = "select pdate,tax_number,Office.ocode,New_tax.onames,supply_price,tax_price,total_price from New_tax LEFT OUTER JOIN Office ON New_tax.o_num=Office.num where (pdate between ('" + make_start(conv_start, "day") + "') and ('" + make_end(conv_end, "day") + "')) and atype=2";
                    if (office1 != "")
                    {
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.AddWithValue("@o1", office1);
                        Odbccomm.Parameters.AddWithValue("@o2", office2);                        
                        Odbccomm.CommandText += " and CONCAT(Office.ocode,',',Office.onames) between @o1 AND @o2 ";
                    }
                    Odbccomm.CommandText += " ORDER BY pdate,tax_number";
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch (Exception error)
                {
                    exception(error.ToString());
                }

                Int64 sp, sp2;

                tmp1 = "";
                tmp2 = "";
                Sum_total1 = Sum_total2 = Sum_total3 = 0;
                Sum_total4 = Sum_total5 = Sum_total6 = 0;
                Sum_total7 = Sum_total8 = Sum_total = 0;

                while (Odbcreader.Read())
                {
                    try
                    {
                        // The detail row is filled first but added only at the end of the
                        // iteration, so any subtotal rows written for the previous day or month
                        // land before it.
                        _dbRow = dt.NewRow();
                        sp=sp2 = 0;
                        sp = ConvertInt64(Odbcreader["supply_price"].ToString());
                        sp2 = ConvertInt64(Odbcreader["tax_price"].ToString());
                        Sum1 = ConvertInt64(Odbcreader["total_price"].ToString());
                        _dbRow["p1"] = com_clong(sp.ToString(), true);
                        _dbRow["p2"] = com_clong(sp2.ToString(), true);
                        _dbRow["p3"] = com_clong(Sum1.ToString(), true);
                        _dbRow["ocode"] = Odbcreader["ocode"];
                        _dbRow["onames"] = Odbcreader["onames"];
                        _dbRow["pdate"] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        _dbRow["number"] = Odbcreader["tax_number"];
                        // On a day change the previous day's sums are written as 일계, moved into
                        // the month sums and cleared. Example: supply 100 and 200 on one day, then
                        // a record on the next day: a 일계 row with 300 is added, Sum_total4 becomes
                        // 300, and Sum_total1 restarts at 0 before this record's supply is added.
                        if (tmp1 != "")
                        {
                            if (tmp1 != Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10))
                            {
                                Db_tax_list_statement(tmp1, Sum_total1, Sum_total2, Sum_total3, "일계");
                                Sum_total4 += Sum_total1;
                                Sum_total5 += Sum_total2;
                                Sum_total6 += Sum_total3;
                                Sum_total1 = 0;
                                Sum_total2 = 0;
                                Sum_total3 = 0;
                            }
                        }
                        // The month check follows the day check so that the closing day is already
                        // folded into Sum_total4-6 when the 월계 row is written.
                        if (tmp2 != "")
                        {
                            if (tmp2 != Odbcreader.GetDateTime(0).ToString("u").Substring(0, 7))
                            {
                                Db_tax_list_statement(tmp2, Sum_total4, Sum_total5, Sum_total6, "월계");
                                Sum_total7 += Sum_total4;
                                Sum_total8 += Sum_total5;
                                Sum_total += Sum_total6;
                                Sum_total4 = 0;
                                Sum_total5 = 0;
                                Sum_total6 = 0;
                            }
                        }
                        // Unlike Db_detail_transe, the keys are refreshed on every row; they only
                        // need to name the group of the most recent record.
                        tmp1 = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        tmp2 = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 7);
                        Sum_total1 += sp;
                        Sum_total2 += sp2;
                        Sum_total3 += Sum1;
                        dt.Rows.Add(_dbRow);
                    }
                    catch (Exception error)
                    {
                        exception(error.ToString());
                    }
                }
                Odbcreader.Close();
                // After the last record the open day is closed into the month and the month into
                // the range. The 누계 row is then written with an empty date, so its label is just
                // "(누계)".
                if (dt.Rows.Count != 0)
                {
                    Db_tax_list_statement(tmp1, Sum_total1, Sum_total2, Sum_total3, "일계");
                    Sum_total4 += Sum_total1;
                    Sum_total5 += Sum_total2;
                    Sum_total6 += Sum_total3;
                    Sum_total1 = 0;
                    Sum_total2 = 0;
                    Sum_total3 = 0;
                    Db_tax_list_statement(tmp2, Sum_total4, Sum_total5, Sum_total6, "월계");
                    Sum_total7 += Sum_total4;
                    Sum_total8 += Sum_total5;
                    Sum_total += Sum_total6;
                    Sum_total4 = 0;
                    Sum_total5 = 0;
                    Sum_total6 = 0;

                    Db_tax_list_statement("", Sum_total7, Sum_total8, Sum_total, "누계");
                }

            }
            catch (Exception error)
            {
                exception(error.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Appends one subtotal row to dt, which must already have the onames, p1, p2 and p3
        /// columns created by Db_tax_list. For the three known labels RowError is set to the type,
        /// which is how subtotal rows differ from detail rows, whose RowError stays empty. The
        /// label goes into onames as "(type:date)", or "(type)" when date is empty.
        /// </summary>
        private void Db_tax_list_statement(string date, long supply, long tax, long total, string type)
        {
            try
            {
                DataRow _daRow;
                _daRow = dt.NewRow();
                if (type == "일계")
                {
                    _daRow.RowError = "일계";
                }
                else if (type == "월계")
                {
                    _daRow.RowError = "월계";
                }
                else if (type == "누계")
                {
                    _daRow.RowError = "누계";
                }
                if (date == "")
                {
                    _daRow["onames"] = "(" + type + ")";
                }
                else
                {
                    _daRow["onames"] = "(" + type + ":" + date + ")";
                }

                _daRow["p1"] = com_clong(supply.ToString(), true);
                _daRow["p2"] = com_clong(tax.ToString(), true);
                _daRow["p3"] = com_clong(total.ToString(), true);
                dt.Rows.Add(_daRow);
            }
            catch (Exception error)
            {
                exception(error.ToString());
            }
        }

        /// <summary>
        /// Converts a database value to long by rounding half away from zero to an integer through
        /// Roundup, e.g. "12.5" gives 13 and "-2.5" gives -3. If that conversion throws, it falls
        /// back to the text before the first '.', which truncates instead of rounding.
        /// </summary>
        public long ConvertInt64(object aaa)
        {
            if (aaa == "")
            {
                return 0;
            }
            try
            {
                return Convert.ToInt64(Roundup(aaa.ToString(), 0));
            }
            catch
            {
            }
            return Convert.ToInt64(aaa.ToString().Split('.')[0]);
        }


        //        //'######################################################
        //        //'숫자를 쉽표를 갖는 문자로 바꾸는 함수
        //        //' str : 숫자 데이터
        //        //' com : True - 콤마 사용
        //        //         False- 콤마 미사용
        //        //'######################################################        
        public string com(string str, bool com, string type)
        {
            // Formats a numeric string using p_num/p_pro for "price" or u_num/u_pro for "unit" as
            // the decimal count and rounding mode; any other type means no decimals and mode 0.
            // Mode 0 calls Mathup, mode 1 (and 3, mapped to 1) calls Roundup, and mode 2
            // truncates. null, "" and "NaN" are treated as "0".
            int digit = 0;
            int rnd = 0;
            if (type == "price")
            {
                digit = p_num;
                rnd = p_pro;
            }
            else if (type == "unit")
            {
                digit = u_num;
                rnd = u_pro;
            }
            if (rnd == 3)
            {
                rnd = 1;
            }
            if (str == null || str == "" || str == "NaN")
            {
                str = "0";
            }
            // arr_str[0] is the integer part and arr_str[1], when present, the fraction after '.'.
            string[] arr_str = str.Split('.');

            try
            {
                // Integer input is only grouped and padded: with digit 2 and commas on, "1234567"
                // becomes "1,234,567.00".
                if (arr_str.Length == 1)
                {
                    if (com)
                    {
                        if (digit == 0)
                        {
                            // The regex puts a comma at each position that has a digit before it
                            // and a multiple of three digits after it up to the end, e.g.
                            // "1234567" to "1,234,567". A leading minus sign is never followed by
                            // a comma, because the position needs a digit before it.
                            return System.Text.RegularExpressions.Regex.Replace(arr_str[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        }
                        else
                        {
                            return System.Text.RegularExpressions.Regex.Replace(arr_str[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(digit + 1, '0');
                        }
                    }
                    else
                    {
                        if (digit == 0)
                        {
                            return arr_str[0];
                        }
                        else
                        {
                            return arr_str[0] + ".".PadRight(digit + 1, '0');
                        }
                    }
                }
                // A fraction no longer than digit needs no rounding and is padded with zeros, e.g.
                // "5.1" with digit 2 gives "5.10".
                if (arr_str[1].Length <= digit)
                {
                    if (com)
                    {
                        return System.Text.RegularExpressions.Regex.Replace(arr_str[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + arr_str[1].PadRight(digit, '0');
                    }
                    else
                    {
                        return arr_str[0] + "." + arr_str[1].PadRight(digit, '0');
                    }
                }
                // Longer fractions are rounded by rnd. Example with digit 2 and rnd 1: "1234.567"
                // goes through Roundup to "1234.57", which with commas returns "1,234.57".
                if (rnd == 0)
                {
                    //올림//
                    str = Mathup(str, digit);
                }
                else if (rnd == 1)
                {
                    //반올림//
                    str = Roundup(str, digit);
                }
                else if (rnd == 2)
                {
                    //버림//
                    if (digit == 0)
                    {
                        str = arr_str[0];
                    }
                    else
                    {
                        str = arr_str[0] + "." + arr_str[1].Substring(0, digit);
                    }
                }
                // Rounding passes through double, so the result may have lost trailing zeros
                // ("2.50" becomes "2.5") or its whole fraction. This block restores exactly digit
                // decimals, or strips the fraction when digit is 0.
                if (str.Split('.').Length != 1 || digit != 0)
                {
                    if (digit == 0 && str.Split('.').Length > 1)
                    {
                        str = str.Split('.')[0];
                    }
                    else if (digit > 0 && str.Split('.').Length > 1)
                    {
                        if (str.Split('.')[1].Length < digit)
                        {
                            str = str.Split('.')[0] + "." + str.Split('.')[1].PadRight(digit, '0');
                        }
                    }
                    else if (digit > 0 && str.Split('.').Length == 1)
                    {
                        str += ".".PadRight(digit + 1, '0');
                    }
                }
                // When com is false the normalized str falls through to the final return without
                // commas.
                if (com)
                {
                    if (str.Split('.').Length == 1)
                    {
                        return System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    }
                    else
                    {
                        return System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                    }
                }
            }
            catch (Exception e)
            {
                // On a failure the error is logged and str is returned as it stood at that point,
                // possibly already rounded but not yet padded.
                exception(e.ToString());
            }
            return str;
        }
        //'######################################################
        //'숫자를 반올림하기위한 함수
        //' value : 숫자 데이터
        //' digits : 해당자릿수
        //'######################################################
        private string Roundup(string value, int digits)
        {
            // Rounds half away from zero to digits decimals: the absolute value is scaled by
            // 10^digits, 0.5 is added and the result floored, then the sign is restored and the
            // scale removed. Example: "1.25" with digits 1 gives floor(12.5+0.5)=13, so "1.3";
            // "-2.5" with digits 0 gives "-3". Unparsable text is returned unchanged.
            double dd;
            int sign;
            double betMultiple;
            double part1;
            try
            {
                dd = Convert.ToDouble(value);
                sign = Math.Sign(dd);
                betMultiple = Math.Pow(10, digits);
                part1 = Convert.ToDouble(Math.Floor(Math.Abs(dd) * betMultiple + 0.5));
                part1 = Convert.ToDouble((sign * part1) / betMultiple);
                return part1.ToString();
            }
            catch
            {
                return value;
            }
        }
        //'######################################################
        //'숫자를 올림하기 위한 함수
        //' value : 숫자 데이터
        //' digits : 해당자릿수
        //'######################################################
        private string Mathup(string value, int digits)
        {
            // Works like Roundup but adds 0.9 before flooring, so a scaled fraction of at least
            // 0.1 goes up and a smaller one is dropped. For example, "2.5" with digits 0 gives 3
            // and "2.05" gives 2. The sign is handled the same way, so negatives move away from
            // zero.
            double dd;
            int sign;
            double betMultiple;
            double part1;
            try
            {
                dd = Convert.ToDouble(value);
                sign = Math.Sign(dd);
                betMultiple = Math.Pow(10, digits);
                part1 = Convert.ToDouble(Math.Floor(Math.Abs(dd) * betMultiple + 0.9));
                part1 = Convert.ToDouble((sign * part1) / betMultiple);
                return part1.ToString();
            }
            catch
            {
                return value;
            }
        }

        //'######################################################
        //'숫자를 쉽표를 갖고 버림하기 위한 함수
        //'######################################################
        internal string com_clong(string aa, bool com)
        {
            // With com true it rounds half away from zero to an integer and adds commas, e.g.
            // "1234567.5" becomes "1,234,568"; with com false it uses Mathup to an integer without
            // commas. Blank or whitespace input is returned as is, and on an error the error is
            // logged and the input returned.
            if (aa.Trim() == "")
            {
                return aa;
            }
            try
            {
                if (com)
                {
                    return System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                }
                else
                {
                    return Mathup(aa, 0);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return aa;
        }
        //'######################################################
        //'쉽표를 제거하기 위한 함수
        //' str : 문자 데이터
        //'######################################################
        public string decom(string str)
        {
            // Reverses the comma grouping made by com and com_clong so the text can be parsed as a
            // number again.
            return str.Replace(",", "");
        }       
        /// <summary>
        /// Appends ee, prefixed with the current time, as a new row in the "log" table's "list"
        /// column of err.log under Application.StartupPath. The whole file is read with
        /// DataSet.ReadXml and rewritten with WriteXml on every call, so each call costs more as
        /// the log grows. Any failure here is swallowed, so logging never throws back into the
        /// report code.
        /// </summary>
        internal void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                {
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!ds.Tables.Contains("log"))
                {
                    ds.Tables.Add("log");
                }
                if (!ds.Tables["log"].Columns.Contains("list"))
                {
                    ds.Tables["log"].Columns.Add("list");
                }
                DataRow _daRow;
                _daRow = ds.Tables["log"].NewRow();
                _daRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(_daRow);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            { }
        }
    }
}
