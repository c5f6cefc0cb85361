/*
 * Builds two report tables from the accounting tables over a date range: a per-card running
 * statement of card receivables with fees and payments, and a chronological list of one kind of
 * income/expense entry with daily, monthly and overall totals. Both methods call xml_load first,
 * then run every query through the shared command, adapter and reader fields, and write their
 * result into the shared dt field before returning it. Each reader is closed before the command
 * text is replaced and run again, and parameters are cleared and re-added before each lookup.
 * Errors are passed to exception(), so callers may get a partly filled table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN3
    {
        /// <summary>
        /// Returns one block of rows per card: an opening balance, then dated sales and payment
        /// rows with a running balance in ncom_price, then three per-card subtotal rows. After all
        /// cards it adds three overall rows and replaces stored numbers with card names, user
        /// names, office names and item names. card1 and card2 bound the card range and are
        /// compared against "bacode,baname"; an empty card1 selects all cards. Amount columns are
        /// run through com_clong before the table is returned.
        /// </summary>
        public DataTable Db_card_statement(string date_start, string date_end, string card1, string card2)
        {
            // Pending window messages are processed here, before the slower queries start, so the
            // form can repaint.
            this.xml_load();
            System.Windows.Forms.Application.DoEvents();
            DateTime st_date = System.Convert.ToDateTime(date_start);
            DateTime ed_date = System.Convert.ToDateTime(date_end);
            // The range is normalised so that st_date is never after ed_date, whichever order the
            // caller passes the two strings in.
            if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
            {
                st_date = System.Convert.ToDateTime(date_end);
                ed_date = System.Convert.ToDateTime(date_start);
            }
            // These accumulators are per card: total_ratio is the carried-in balance, total_inv
            // the sales total, total_com the fee total, office_com the payment total and carry_w
            // the payments made before the range. All of them are reset after each card that has
            // rows.
            string ratio = "0";
            long total_inv = 0;
            long total_ratio = 0;
            long total_com = 0;
            long office_com = 0;
            long carry_w = 0;
            try
            {
                long i = 0;
                // oh holds the list of cards to report on. ct holds one card's raw detail rows. dt
                // is the output, and its check column marks payment rows until it is removed at
                // the end.
                DataTable oh = new DataTable("card");
                oh.Columns.Add("num");
                oh.Columns.Add("baname");
                oh.Columns.Add("baamount");
                DataTable ct = new DataTable("middle");
                ct.Columns.Add("baname");
                ct.Columns.Add("date");
                ct.Columns.Add("price");
                ct.Columns.Add("card_per");
                ct.Columns.Add("keyindex");
                ct.Columns.Add("office");
                ct.Columns.Add("i_num");
                ct.Columns.Add("itype");
                ct.Columns.Add("iuact");
                ct.Columns.Add("call_num");
                ct.Columns.Add("u_num");
                // dt is a class field, not a local, so after a failure the caller still gets
                // whatever rows were added before the exception.
                dt = new DataTable("final");
                dt.Columns.Add("baname");
                dt.Columns.Add("date");
                dt.Columns.Add("total_price");
                dt.Columns.Add("com_price");
                dt.Columns.Add("ncom_price");
                dt.Columns.Add("memo");
                dt.Columns.Add("uname");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("check");
                // A blank row with num 0 is put in front of the queried cards, so entries whose
                // ref_num is 0 also get a block. Its card name is left empty by the baname != "0"
                // checks below.
                System.Data.DataRow row = oh.NewRow();
                System.Data.DataRow midrow;
                row["num"] = 0;
                row["baname"] = "";
                oh.Rows.Add(row);
                Odbccomm.CommandText = "select num,baname,baamount from Card ";
                // The filter and its parameters are added only when card1 is non-empty; otherwise
                // every row of Card is loaded.
                if (card1 != "")
                {
                    ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                    Odbccomm.Parameters.AddWithValue("@card1", (object)card1);
                    Odbccomm.Parameters.AddWithValue("@card2", (object)card2);
                    Odbccomm.CommandText += "where CONCAT(bacode,',',baname) between @card1 and @card2";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(oh);
                // Each card runs three balance queries and one detail query, and may then run
                // further lookups for each of its detail rows.
                for (int x = 0; x < oh.Rows.Count; x++)
                {
                    ///
                    /// 전일이월
                    ///
                    total_ratio = 0;
                    long cal_num = 0;
                    ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                    Odbccomm.Parameters.AddWithValue("@ref_num", (object)oh.Rows[x]["num"].ToString());
                    // The first part of the opening balance sums call_price of card calls dated
                    // before the start day, net of their fee. The command parameters were just
                    // cleared, so @ref_num is the only one bound.
                    Odbccomm.CommandText = "select call_price, call_option from Calls where atype in (2,3) and call_type=31 and out_num=@ref_num and cdate < '" + make_start(st_date, "day") + "'";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            cal_num = 0;
                            if (Odbcreader["call_price"].ToString() != "")
                            {
                                cal_num = ConvertInt64(Odbcreader["call_price"].ToString());
                                total_ratio += cal_num;
                                // A fee is deducted only when call_option has exactly six
                                // comma-separated fields; the sixth is a percentage. Example:
                                // call_price 10000 with a sixth field of 3 adds 10000 and
                                // subtracts 300, so 9700 is added in total.
                                if (Odbcreader["call_option"].ToString().Split(',').Length == 6)
                                {
                                    total_ratio -= ConvertInt64(cal_num * (System.Convert.ToDouble(Odbcreader["call_option"].ToString().Split(',')[5]) / 100));
                                }
                            }
                            else
                            {
                                total_ratio = total_ratio;
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                    // The second part adds the summed pre-range receivable entries with keyindex
                    // -1, itype 2 and iuact 2. An empty sum, which SUM returns when no row
                    // matches, adds nothing.
                    Odbccomm.CommandText = "select sum(total_price) as carry from Inouts where ref_num=@ref_num and adate < ('" + make_start(st_date, "day") + "') and ";
                    Odbccomm.CommandText += "igname='카드채권' and keyindex=-1 and itype=2 and iuact=2";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["carry"].ToString() != "")
                            {
                                total_ratio += ConvertInt64(Odbcreader["carry"].ToString());
                            }
                            else
                            {
                                total_ratio = total_ratio;
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                    // Payments (iuact 3) before the start day are held apart in carry_w and
                    // subtracted when the opening row is written. An empty sum sets carry_w to 0.
                    Odbccomm.CommandText = "select sum(total_price) as rights from Inouts where ref_num=@ref_num and adate < ('" + make_start(st_date, "day") + "') and ";
                    Odbccomm.CommandText += "igname='카드채권' and itype=2 and iuact=3";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["rights"].ToString() != "")
                            {
                                carry_w = ConvertInt64(Odbcreader["rights"].ToString());
                            }
                            else
                            {
                                carry_w = 0;
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                    // The detail query takes the receivable entries inside the range, both sales
                    // (iuact 2) and payments (iuact 3). keyindex comes from the joined call, so it
                    // is empty when call_num matches no call. Rows are ordered by date and then
                    // keyindex so the running balance follows time order.
                    Odbccomm.CommandText = "select urs.keyindex,ref_num,adate,total_price,i_num,itype,iuact,call_num,u_num from Inouts LEFT OUTER JOIN Calls AS urs ON urs.num=Inouts.call_num where igname='카드채권' and itype=2 and iuact in (2,3) ";
                    Odbccomm.CommandText += " and ref_num=@ref_num and adate between '" + make_start(st_date, "day") + "' and '" + make_end(ed_date, "day") + "' order by adate,keyindex";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            midrow = ct.NewRow();
                            midrow["baname"] = Odbcreader["ref_num"];
                            // The "u" format starts with yyyy-MM-dd, so the first ten characters
                            // are the date without the time.
                            midrow["date"] = Odbcreader.GetDateTime(2).ToString("u").Substring(0, 10);
                            midrow["price"] = Odbcreader["total_price"];
                            midrow["card_per"] = "";
                            midrow["keyindex"] = Odbcreader["keyindex"];
                            midrow["office"] = "";
                            midrow["i_num"] = Odbcreader["i_num"];
                            midrow["itype"] = Odbcreader["itype"];
                            midrow["iuact"] = Odbcreader["iuact"];
                            midrow["call_num"] = Odbcreader["call_num"];
                            midrow["u_num"] = Odbcreader["u_num"];
                            ct.Rows.Add(midrow);
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                    // i is the running balance shown in ncom_price. It starts at zero and is
                    // raised by the opening balance on the first detail row.
                    i = 0;
                    for (int z = 0; z < ct.Rows.Count; z++)
                    {
                        bool st = false;
                        // The opening-balance row is written only when the card has at least one
                        // detail row in the range. A card with no entries in the range produces no
                        // rows at all, even if it has an earlier balance.
                        if (z == 0 && ct.Rows.Count != 0)
                        {
                            row = dt.NewRow();
                            if (ct.Rows[z]["baname"].ToString() != "0")
                            {
                                row["baname"] = ct.Rows[z]["baname"];
                            }
                            // Unlike the detail rows, this date comes from the culture-dependent
                            // DateTime.ToString, so its first ten characters follow the current
                            // culture's format.
                            row["date"] = st_date.ToString().Substring(0, 10);
                            row["total_price"] = "";
                            row["com_price"] = "";
                            // Example: an earlier net call total of 9700, plus 300 from carry
                            // entries, minus 1000 of earlier payments, opens the running balance
                            // at 9000.
                            row["ncom_price"] = total_ratio - carry_w;
                            row["memo"] = "(전일이월)";
                            row["keyindex"] = "";
                            row["check"] = "false";
                            dt.Rows.Add(row);
                            i += (total_ratio - carry_w);
                        }
                        // A keyindex of -1 marks an initial carry-over entry. It raises both the
                        // balance and the sales total, and no fee is taken.
                        if (ct.Rows[z]["keyindex"].ToString() == "-1")
                        {
                            row = dt.NewRow();
                            if (ct.Rows[z]["baname"].ToString() != "0")
                            {
                                row["baname"] = ct.Rows[z]["baname"];
                            }
                            row["date"] = ct.Rows[z]["date"].ToString();
                            row["total_price"] = ct.Rows[z]["price"];
                            row["com_price"] = "0";
                            row["ncom_price"] = (i + ConvertInt64(ct.Rows[z]["price"].ToString()));
                            row["memo"] = "초기이월";
                            row["keyindex"] = "";
                            row["check"] = "false";
                            dt.Rows.Add(row);
                            i += ConvertInt64(ct.Rows[z]["price"].ToString());
                            total_inv += ConvertInt64(ct.Rows[z]["price"].ToString());
                            total_com = total_com;
                            office_com = office_com;
                        }
                        else if (ct.Rows[z]["itype"].ToString() == "2" && ct.Rows[z]["iuact"].ToString() == "3")
                        {
                            // A payment lowers the balance and is counted in office_com. Its memo
                            // keeps i_num, and check "true" later sends it to the Item lookup
                            // instead of the Office lookup.
                            row = dt.NewRow();
                            if (ct.Rows[z]["baname"].ToString() != "0")
                            {
                                row["baname"] = ct.Rows[z]["baname"];
                            }
                            row["date"] = ct.Rows[z]["date"].ToString();
                            row["total_price"] = "0";
                            row["com_price"] = ct.Rows[z]["price"];
                            row["ncom_price"] = (i - ConvertInt64(ct.Rows[z]["price"].ToString()));
                            row["memo"] = ct.Rows[z]["i_num"].ToString();
                            row["keyindex"] = ct.Rows[z]["keyindex"];
                            row["check"] = "true";
                            dt.Rows.Add(row);
                            i -= ConvertInt64(ct.Rows[z]["price"].ToString());
                            total_inv = total_inv;
                            total_com = total_com;
                            office_com += ConvertInt64(ct.Rows[z]["price"].ToString());
                        }
                        else
                        {
                            // For a sale tied to a call, the call's keyindex replaces the joined
                            // value. A call whose atype is not 2 or 3 sets st, and the entry is
                            // then left out of the statement. With an empty call_num, st stays
                            // false and the row is kept.
                            if (ct.Rows[z]["call_num"].ToString() != "")
                            {
                                ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                                Odbccomm.Parameters.AddWithValue("@call_num", (object)ct.Rows[z]["call_num"].ToString());
                                Odbccomm.CommandText = "select keyindex,atype from Calls where Calls.num=@call_num";
                                Odbcreader = Odbccomm.ExecuteReader();
                                while (Odbcreader.Read())
                                {
                                    try
                                    {
                                        ct.Rows[z]["keyindex"] = Odbcreader["keyindex"];
                                        if (Odbcreader["atype"].ToString() == "2" || Odbcreader["atype"].ToString() == "3")
                                        {
                                            st = false;
                                        }
                                        else
                                        {
                                            st = true;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        exception(e.ToString());
                                    }
                                }
                                Odbcreader.Close();
                            }
                            if (!st)
                            {
                                row = dt.NewRow();
                                ratio = "0";
                                if (ct.Rows[z]["baname"].ToString() != "0")
                                {
                                    row["baname"] = ct.Rows[z]["baname"];
                                }
                                row["date"] = ct.Rows[z]["date"].ToString();
                                // The first fee candidate is BuySell.card_price for the entry's
                                // keyindex. This query reuses whatever parameters are still bound,
                                // since keyindex is concatenated into the text as a number.
                                if (ct.Rows[z]["keyindex"].ToString() != "")
                                {
                                    Odbccomm.CommandText = "select card_price from BuySell where keyindex=" + ConvertInt64(ct.Rows[z]["keyindex"].ToString());
                                    Odbcreader = Odbccomm.ExecuteReader();
                                    while (Odbcreader.Read())
                                    {
                                        try
                                        {
                                            if (Odbcreader["card_price"].ToString() != "")
                                            {
                                                ratio = Odbcreader["card_price"].ToString();
                                            }
                                            else
                                            {
                                                ratio = "0";
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            exception(e.ToString());
                                        }
                                    }
                                    Odbcreader.Close();
                                }
                                // When the entry has a call, the fee is worked out again from the
                                // call and replaces the BuySell value. The memo also gets the
                                // call's o_num, which is resolved to an office name later.
                                if (ct.Rows[z]["call_num"].ToString() != "")
                                {
                                    ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                                    Odbccomm.Parameters.AddWithValue("@call_num", (object)ct.Rows[z]["call_num"].ToString());
                                    Odbccomm.CommandText = "select o_num,call_option from Calls where num=@call_num";
                                    Odbcreader = Odbccomm.ExecuteReader();
                                    while (Odbcreader.Read())
                                    {
                                        try
                                        {
                                            if (Odbcreader["o_num"].ToString() != "")
                                            {
                                                row["memo"] = Odbcreader["o_num"];
                                            }
                                            if (Odbcreader["call_option"].ToString().Split(',').Length == 6)
                                            {
                                                try
                                                {
                                                    string[] aa = Odbcreader["call_option"].ToString().Split(',');
                                                    // The call's own percentage is used when call_option
                                                    // has six fields. Example: price 50000 with a sixth
                                                    // field of 2 gives a fee of 1000.
                                                    ratio = ConvertInt64(ConvertInt64(ct.Rows[z]["price"].ToString()) * (System.Convert.ToSingle(aa[5].Trim()) / 100)).ToString();
                                                }
                                                catch
                                                {
                                                    // If that sixth field is not a number, the card's
                                                    // baamount is used as the percentage instead. The
                                                    // same applies when call_option does not have six
                                                    // fields.
                                                    ratio = ConvertInt64(ConvertInt64(ct.Rows[z]["price"].ToString()) * (System.Convert.ToSingle(oh.Rows[x]["baamount"].ToString()) / 100)).ToString();
                                                }
                                            }
                                            else
                                            {
                                                ratio = ConvertInt64(ConvertInt64(ct.Rows[z]["price"].ToString()) * (System.Convert.ToSingle(oh.Rows[x]["baamount"].ToString()) / 100)).ToString();
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            exception(e.ToString());
                                        }
                                    }
                                    Odbcreader.Close();
                                }
                                row["total_price"] = ct.Rows[z]["price"];
                                row["com_price"] = ratio;
                                // Net balance = previous balance + price − fee. Example: i 9000,
                                // price 50000, fee 1250 gives 57750, and i is advanced to that
                                // same value just below.
                                row["ncom_price"] = (i + ConvertInt64(ct.Rows[z]["price"].ToString()) - ConvertInt64(ratio));
                                row["keyindex"] = ct.Rows[z]["keyindex"];
                                row["check"] = "false";
                                // uname holds u_num for now and is replaced by the user's name in
                                // the resolve pass.
                                row["uname"] = ct.Rows[z]["u_num"];
                                dt.Rows.Add(row);
                                i = i + ConvertInt64(ct.Rows[z]["price"].ToString()) - ConvertInt64(ratio);
                                total_inv += ConvertInt64(ct.Rows[z]["price"].ToString());
                                total_com += ConvertInt64(ratio);
                                office_com = office_com;
                            }
                        }
                    }
                    // Three subtotal rows close each card's block. They have no card name or date,
                    // and their RowError tag is what lets later code tell them apart from data
                    // rows.
                    if (ct.Rows.Count != 0)
                    {
                        row = dt.NewRow();
                        row["total_price"] = total_inv;
                        row.RowError = "카드별합계";
                        row["memo"] = "(매출/수금 합계)";
                        dt.Rows.Add(row);
                        row = dt.NewRow();
                        row["com_price"] = total_com;
                        row.RowError = "카드별합계";
                        row["memo"] = "(수수료 합계)";
                        dt.Rows.Add(row);
                        row = dt.NewRow();
                        row.RowError = "카드별합계";
                        row["com_price"] = office_com;
                        row["memo"] = "(결제액 합계)";
                        dt.Rows.Add(row);
                        // ct and every per-card accumulator are cleared so the next card starts
                        // from zero. These resets run only when the card had rows.
                        ct.Rows.Clear();
                        total_inv = 0; total_com = 0;
                        office_com = 0; i = 0; total_ratio = 0;
                        carry_w = 0;
                    }
                }
                // The overall rows are built from the per-card subtotal rows, picked out by empty
                // baname and date plus their memo label, rather than from the running variables.
                if (dt.Rows.Count != 0)
                {
                    total_inv = 0;
                    total_com = 0;
                    office_com = 0;
                    for (int z = 0; z < dt.Rows.Count; z++)
                    {
                        if ((dt.Rows[z]["baname"].ToString() == "") && (dt.Rows[z]["date"].ToString() == ""))
                        {
                            if (dt.Rows[z]["memo"].ToString() == "(매출/수금 합계)")
                            {
                                total_inv += ConvertInt64(dt.Rows[z]["total_price"].ToString());
                            }
                            else if (dt.Rows[z]["memo"].ToString() == "(수수료 합계)")
                            {
                                total_com += ConvertInt64(dt.Rows[z]["com_price"].ToString());
                            }
                            else if (dt.Rows[z]["memo"].ToString() == "(결제액 합계)")
                            {
                                office_com += ConvertInt64(dt.Rows[z]["com_price"].ToString());
                            }
                        }
                    }
                    // Three overall rows are appended after all card blocks, tagged with their own
                    // RowError value.
                    row = dt.NewRow();
                    row.RowError = "누계";
                    row["total_price"] = total_inv;
                    row["memo"] = "(매출/수금 누계)";
                    dt.Rows.Add(row);
                    row = dt.NewRow();
                    row.RowError = "누계";
                    row["com_price"] = total_com;
                    row["memo"] = "(수수료 누계)";
                    dt.Rows.Add(row);
                    row = dt.NewRow();
                    row.RowError = "누계";
                    row["com_price"] = office_com;
                    row["memo"] = "(결제액 누계)";
                    dt.Rows.Add(row);
                    // The resolve pass turns stored numbers into names row by row; it also covers
                    // the subtotal and overall rows, whose name fields are empty and so are
                    // skipped.
                    for (int z = 0; z < dt.Rows.Count; z++)
                    {
                        // A u_num of 0 is blanked instead of being looked up. If no user matches,
                        // the number is left in place.
                        if (dt.Rows[z]["uname"].ToString() != "")
                        {

                            if (dt.Rows[z]["uname"].ToString() != "0")
                            {
                                ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                                Odbccomm.Parameters.AddWithValue("@num", (object)dt.Rows[z]["uname"].ToString());
                                Odbccomm.CommandText = "select uname from Users where num=@num";
                                Odbcreader = Odbccomm.ExecuteReader();
                                while (Odbcreader.Read())
                                {
                                    try
                                    {
                                        if (Odbcreader[0].ToString() != "")
                                        {
                                            dt.Rows[z]["uname"] = Odbcreader[0];
                                        }
                                        else
                                        {
                                            dt.Rows[z]["uname"] = "";
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        exception(e.ToString());
                                    }
                                }
                                Odbcreader.Close();
                            }
                            else
                            {
                                dt.Rows[z]["uname"] = "";
                            }
                        }
                        // Card numbers in baname are swapped for the card's name; an empty name
                        // from the Card table blanks the cell.
                        if (dt.Rows[z]["baname"].ToString() != "")
                        {

                            ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                            Odbccomm.Parameters.AddWithValue("@num", (object)dt.Rows[z]["baname"].ToString());
                            Odbccomm.CommandText = "select baname from Card where num=@num";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read())
                            {
                                try
                                {
                                    if (Odbcreader["baname"].ToString() != "")
                                    {
                                        dt.Rows[z]["baname"] = Odbcreader["baname"];
                                    }
                                    else
                                    {
                                        dt.Rows[z]["baname"] = "";
                                    }
                                }
                                catch (Exception e)
                                {
                                    exception(e.ToString());
                                }
                            }
                            Odbcreader.Close();
                        }
                        if (dt.Rows[z]["memo"].ToString() != "")
                        {
                            // Only memos that start with a digit hold a number to resolve, so
                            // label memos that start with "(" or a letter are kept as they are.
                            if (char.IsNumber(dt.Rows[z]["memo"].ToString(), 0))
                            {
                                // Rows with check "false" carry an o_num, which is resolved to
                                // Office.onames and blanked when it is 0. Payment rows carry an
                                // i_num, which is resolved to Item.iuname. A memo stays numeric
                                // when nothing matches.
                                if (dt.Rows[z]["check"].ToString() == "false")
                                {
                                    if (dt.Rows[z]["memo"].ToString() == "0") dt.Rows[z]["memo"] = "";
                                    else
                                    {
                                        ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                                        Odbccomm.Parameters.AddWithValue("@num", (object)dt.Rows[z]["memo"].ToString());
                                        Odbccomm.CommandText = "select onames from Office where num=@num";
                                        Odbcreader = Odbccomm.ExecuteReader();
                                        while (Odbcreader.Read())
                                        {
                                            try
                                            {
                                                if (Odbcreader["onames"].ToString() != "")
                                                {
                                                    dt.Rows[z]["memo"] = Odbcreader["onames"];
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                exception(e.ToString());
                                            }
                                        }
                                        Odbcreader.Close();
                                    }
                                }
                                else
                                {
                                    ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                                    Odbccomm.Parameters.AddWithValue("@num", (object)dt.Rows[z]["memo"].ToString());
                                    Odbccomm.CommandText = "select iuname from Item where num=@num";
                                    Odbcreader = Odbccomm.ExecuteReader();
                                    while (Odbcreader.Read())
                                    {
                                        try
                                        {
                                            if (Odbcreader["iuname"].ToString() != "")
                                            {
                                                dt.Rows[z]["memo"] = Odbcreader["iuname"];
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            exception(e.ToString());
                                        }
                                    }
                                    Odbcreader.Close();
                                }
                            }
                        }
                        // Every amount cell, including the empty ones on label rows, is passed
                        // through com_clong for display.
                        dt.Rows[z]["total_price"] = com_clong(dt.Rows[z]["total_price"].ToString(),true);
                        dt.Rows[z]["com_price"] = com_clong(dt.Rows[z]["com_price"].ToString(),true);
                        dt.Rows[z]["ncom_price"] = com_clong(dt.Rows[z]["ncom_price"].ToString(),true);
                    }
                }
                // check is needed only to choose between the Office and Item lookups, so it is
                // dropped before the table is returned.
                dt.Columns.Remove("check");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Lists Inouts entries in the range for one kind of entry: choice "0" selects iuact 1 and
        /// puts amounts in minus, and any other value selects iuact 7 and puts them in plus. An
        /// optional igname range narrows the rows. Unlike the card statement, the dates are not
        /// swapped when given in reverse order.
        /// </summary>
        public DataTable Db_expense_earning(string date_start, string date_end, string choice,string igname1,string igname2)
        {
            this.xml_load();
            System.Windows.Forms.Application.DoEvents();
            // lasttime is the last row's full date and ft_time its year-month. Both start empty,
            // so no subtotal row is written before the first data row.
            string lasttime = "";
            string ft_time = "";
            long qs = 0;
            long qc = 0;

            // e_* sum the current day, ex_price and acc_price the current month, and a_* the whole
            // range. The c and s halves follow the minus and plus columns.
            long acc_price = 0;
            long ex_price = 0;
            long e_s_amt = 0;
            long e_c_amt = 0;
            long a_s_amt = 0;
            long a_c_amt = 0;
            long n_s = 0;
            long n_c = 0;
            try
            {
                long return_ecs = 0;
                n_c = return_ecs;
                n_s = return_ecs;
                a_c_amt = return_ecs;
                a_s_amt = return_ecs;
                e_c_amt = return_ecs;
                e_s_amt = return_ecs;
                ex_price = return_ecs;
                acc_price = return_ecs;
                // ref_name is taken from whichever related table fits the item's irelative: 2 uses
                // the office name, 3 the user name, and anything else the card name. All joins are
                // outer joins, so a missing match gives an empty name rather than dropping the
                // row.
                string sQuerys = "select adate,igname,total_price,keyindex,iuname,ref_num,addinfo, ";
                sQuerys += "IF(irelative=2,onames,IF(irelative=3,uname,baname)) AS ref_name  ";
                sQuerys += "from Inouts AS io ";
                sQuerys += "LEFT OUTER JOIN (SELECT im.num,iuname,irelative FROM Item AS im) AS im ON im.num=io.i_num ";
                sQuerys += "LEFT OUTER JOIN (SELECT oc.num,onames FROM Office AS oc) AS oc ON oc.num=io.ref_num ";
                sQuerys += "LEFT OUTER JOIN (SELECT us.num,uname FROM Users AS us) AS us ON us.num=io.ref_num ";
                sQuerys += "LEFT OUTER JOIN (SELECT ca.num,baname FROM Card AS ca) AS ca ON ca.num=io.ref_num ";
                sQuerys += "where ";
                sQuerys += "(adate between ('" + make_start(System.Convert.ToDateTime(date_start), "day") + "') and ('" + make_end(System.Convert.ToDateTime(date_end), "day") + "')) ";
                if (choice == "0")
                {
                    sQuerys += " AND iuact=1 ";
                }
                else
                {
                    sQuerys += " AND iuact=7 ";
                }
                // When igname1 is empty, no igname filter is added and the parameter collection is
                // not touched.
                if (igname1 != "")
                {
                    ((System.Data.Common.DbParameterCollection)Odbccomm.Parameters).Clear();
                    Odbccomm.Parameters.AddWithValue("@igname1", (object)igname1);
                    Odbccomm.Parameters.AddWithValue("@igname2", (object)igname2);
                    sQuerys += " AND igname between @igname1 and @igname2 ";
                }
                sQuerys += "order by adate,keyindex ";
                dt = new DataTable("ex_ear");
                dt.Columns.Add("date");
                dt.Columns.Add("igname");
                dt.Columns.Add("iname");
                dt.Columns.Add("refname");
                dt.Columns.Add("minus");
                dt.Columns.Add("plus");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");
                Odbccomm.CommandText = sQuerys;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        System.Data.DataRow row = dt.NewRow();
                        row["date"] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        row["igname"] = Odbcreader["igname"];
                        row["keyindex"] = Odbcreader["keyindex"];
                        row["iname"] = Odbcreader["iuname"];
                        row["refname"] = Odbcreader["ref_name"];
                        // Only one of qc or qs is assigned during a call, chosen by choice, so the
                        // other stays 0 on every row and in every total.
                        if (choice == "0")
                        {
                            qc = ConvertInt64(Odbcreader["total_price"].ToString());
                        }
                        else
                        {
                            qs = ConvertInt64(Odbcreader["total_price"].ToString());
                        }
                        row["minus"] = com_clong(qc.ToString(), true);

                        row["plus"] = com_clong(qs.ToString(), true);
                        // Line breaks in addinfo are turned into spaces so each memo displays on
                        // one line.
                        row["memo"] = Odbcreader["addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        // A change of date closes the previous day. Its totals are first rolled
                        // into the month totals and then written as a day row placed before the
                        // new date's first row.
                        if ((lasttime != "") && (lasttime != row["date"].ToString()))
                        {
                            ex_price += e_c_amt;
                            acc_price += e_s_amt;
                            System.Data.DataRow row2 = dt.NewRow();
                            row2["iname"] = "(일계:" + lasttime + ")";
                            row2["minus"] = com_clong(e_c_amt.ToString(), true);

                            row2["plus"] = com_clong(e_s_amt.ToString(), true);
                            row2.RowError = "일계";
                            dt.Rows.Add(row2);
                            e_c_amt = 0;
                            e_s_amt = 0;
                        }
                        // The month check runs after the day check, so the last day of the month
                        // is already counted before the month row is written. Example: 100 and 200
                        // on the month's last two days give day rows of 100 and 200 and a month
                        // row of 300.
                        if ((ft_time != "") && (ft_time != row["date"].ToString().Substring(0, 7)))
                        {
                            a_c_amt += ex_price;
                            a_s_amt += acc_price;
                            System.Data.DataRow row3 = dt.NewRow();
                            row3["iname"] = "(월계:" + ft_time + ")";
                            row3["minus"] = com_clong(ex_price.ToString(), true);

                            row3["plus"] = com_clong(acc_price.ToString(), true);
                            row3.RowError = "월계";
                            dt.Rows.Add(row3);
                            ex_price = 0;
                            acc_price = 0;
                        }
                        // The current row's amounts are added to the day totals only after both
                        // checks, so they count toward its own date and not the previous one.
                        lasttime = row["date"].ToString();
                        ft_time = row["date"].ToString().Substring(0, 7);
                        e_c_amt += qc;
                        e_s_amt += qs;
                        dt.Rows.Add(row);

                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();
                // After the last row, the open day and month are closed the same way and the
                // overall total row follows. An empty result gets no total rows.
                if (dt.Rows.Count != 0)
                {
                    ex_price += e_c_amt;
                    acc_price += e_s_amt;
                    System.Data.DataRow row2 = dt.NewRow();
                    row2["iname"] = "(일계:" + lasttime + ")";
                    row2["minus"] = com_clong(e_c_amt.ToString(), true);

                    row2["plus"] = com_clong(e_s_amt.ToString(), true);
                    row2.RowError = "일계";
                    dt.Rows.Add(row2);
                    // The last month is added to the overall totals only after it has been
                    // written, so the overall row covers every month in the range.
                    a_c_amt += ex_price;
                    a_s_amt += acc_price;
                    row2 = dt.NewRow();
                    row2["iname"] = "(월계:" + ft_time + ")";
                    row2["minus"] = com_clong(ex_price.ToString(), true);

                    row2["plus"] = com_clong(acc_price.ToString(), true);
                    row2.RowError = "월계";
                    dt.Rows.Add(row2);
                    row2 = dt.NewRow();
                    row2["iname"] = "(누계)";
                    row2["minus"] = com_clong(a_c_amt.ToString(), true);

                    row2["plus"] = com_clong(a_s_amt.ToString(), true);
                    row2.RowError = "누계";
                    dt.Rows.Add(row2);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
    }
}
