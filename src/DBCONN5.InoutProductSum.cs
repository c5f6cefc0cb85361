/*
 * Builds two inventory reports from the BuySell_products movement lines. Db_product_inout_price
 * lists each line in date order and inserts day, month and cumulative total rows.
 * Db_sum_inoutproduct gives one line per product with opening, in, out and closing figures,
 * followed by a cumulative row. Both reports run through the shared Odbccomm command and
 * Odbcreader reader, and both replace the shared dt table. The two
 * diagram_inout_products_statement helpers append summary rows to dt, so they only work after a
 * report method has created it. Each report calls xml_load first, calls Application.DoEvents while
 * reading, passes most failures to exception, and formats numbers with com before returning.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data;



namespace selvalin
{
    public partial class DBCONN5
    {
        /// <summary>
        /// Appends one labelled summary row to the shared dt and builds the same row as
        /// diagram_inout_products_statement. dt must already have the product_standard, in_unit,
        /// out_unit and remain_price columns. Otherwise the column lookup throws, the catch hands
        /// the error to exception, and no row is added.
        /// </summary>
        private void diagram_inout_products_statement2(string da, double inunit, double outunit, double remain, string type)
        {
            try
            {
                DataRow NewRow1;

                NewRow1 = dt.NewRow();
                // RowError is filled with the type name only for the three known type names; any
                // other type still yields a row, with RowError left empty.
                if (type == "일계")
                {
                    NewRow1.RowError = "일계";
                }
                else if (type == "월계")
                {
                    NewRow1.RowError = "월계";
                }
                else if (type == "누계")
                {
                    NewRow1.RowError = "누계";
                }
                // An empty da gives a bare label such as (type). Otherwise the date text follows a
                // colon, so a da in yyyy-MM-dd form gives (type:yyyy-MM-dd).
                if (da == "")
                {
                    NewRow1["product_standard"] = "(" + type + ")";
                }
                else
                {
                    NewRow1["product_standard"] = "(" + type + ":" + da + ")";
                }
                // The totals are stored as raw doubles; no formatting happens in this helper.
                NewRow1["in_unit"] = inunit;
                NewRow1["out_unit"] = outunit;
                NewRow1["remain_price"] = remain;
                // The row goes to the end of dt, so it sits after every row added before the call.
                dt.Rows.Add(NewRow1);
            }
            catch (Exception ex)
            {
                // A failure is reported and swallowed, so the caller carries on without this
                // summary row.
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Returns a movement ledger with one detail row per matching BuySell_products line,
        /// ordered by bsdate, keyindex and list_num. A daily total row is placed before the first
        /// line of each new day, and a monthly total row before the first line of each new month.
        /// After the last line come a closing daily row, a closing monthly row and a cumulative
        /// row. choice selects one sub_type; "0" or an unlisted value applies no sub_type filter.
        /// </summary>
        public DataTable Db_product_inout_price(string date_start, string date_end,
                  string office1, string office2,
                  string product1, string product2,
                  string user1, string user2, string choice)
        {
            // xml_load runs before any use of the command or reader.
            xml_load();
            // FD holds four column expressions and FC the eight bound values as start/end pairs in
            // the same order; both go to Diagram_where_pra.
            string[] FD = new string[] { "bsdate", "concat(ocode,',',onames)",
             "concat(pcode,',',pname,',',pstandard,',',pdstandard)", "concat(ucode,',',uname)"};
            string[] FC = new string[8] { date_start, date_end, office1, office2, product1, product2, user1, user2 };
            // da and db hold the current day key and month key. The text "0" means no line has
            // been read yet, so the first line starts its periods without emitting a total.
            string cmd = "", da = "0",db="0";
            // tempD, tempDD and tempDC are the running in quantity, out quantity and value for the
            // current day. The tempS group holds the same for the current month and is later
            // reused for the cumulative total.
            double tempD = 0, tempDD = 0, tempDC = 0;
            double tempS = 0, tempSD = 0, tempSC = 0;
            DataRow NewRow1;

            try
            {
                // dt is the shared field and is replaced on each call. All columns are added
                // without a type, so every value is held as a string.
                dt = new DataTable("inout");
                dt.Columns.Add("date");
                dt.Columns.Add("product_num");
                dt.Columns.Add("product_name");
                dt.Columns.Add("product_standard");
                dt.Columns.Add("product_dstandard");
                dt.Columns.Add("product_unit");
                dt.Columns.Add("in_unit");
                dt.Columns.Add("out_unit");
                dt.Columns.Add("unit_price");
                dt.Columns.Add("remain_price");
                dt.Columns.Add("office");
                dt.Columns.Add("keyindex");
                // Application.DoEvents processes pending window messages so the form keeps
                // responding while the query is built and read.
                Application.DoEvents();
                // A NULL unit_price becomes 0 in SQL, so converting u_price below does not fail on
                // a missing price.
                cmd = "SELECT bsdate, pcode, pname, pstandard, pdstandard, punit, atype, unit, IF( ISNULL( unit_price ) , 0, unit_price ) AS u_price, stock_price, onames, keyindex, sub_type ";
                cmd += " FROM BuySell_products AS BS LEFT JOIN Products AS PT ON BS.p_num = PT.num LEFT JOIN Users AS UE ON BS.u_num = UE.num LEFT JOIN Office AS OT ON BS.o_num = OT.num ";
                cmd += " where ";
                // Lines of atype 99 that carry a zero unit are kept out of the ledger and out of
                // every total.
                cmd += " NOT (atype=99 AND unit=0) and ";
                // Each choice adds one sub_type equality ending in "and ", because
                // Diagram_where_pra's conditions follow. The numbers do not match one to one:
                // choice 7 filters sub_type 20, and choice 14 filters sub_type 21.
                if (choice == "0")
                {
                    cmd += " ";
                }
                else if (choice == "1")//신규/추가/폐기
                {
                    cmd += "(sub_type=1) and ";
                }
                else if (choice == "2")//신규폐기
                {
                    cmd += "(sub_type=8) and ";
                }
                else if (choice == "3")//신규/추가
                {
                    cmd += "(sub_type=3) and ";
                }
                else if (choice == "4")//신규
                {
                    cmd += "(sub_type=4) and ";
                }
                else if (choice == "5")//추가
                {
                    cmd += "(sub_type=5) and ";
                }
                else if (choice == "6")//폐기
                {
                    cmd += "(sub_type=6) and ";
                }
                else if (choice == "7")//추가폐기
                {
                    cmd += "(sub_type=20) and ";
                }
                else if (choice == "8")//일반매입
                {
                    cmd += "(sub_type=7) and ";
                }
                else if (choice == "9")//매입반품
                {
                    cmd += "(sub_type=2) and ";
                }
                else if (choice == "10")//일반매출
                {
                    cmd += "(sub_type=9) and ";
                }
                else if (choice == "11")//조달
                {
                    cmd += "(sub_type=10) and ";
                }
                else if (choice == "12")//매출반품
                {
                    cmd += "(sub_type=11) and ";
                }
                else if (choice == "13")//무상출고
                {
                    cmd += "(sub_type=12) and ";
                }
                else if (choice == "14")//반출입
                {
                    cmd += "(sub_type=21) and ";
                }
                // The sort by bsdate first is what makes the period breaks below work, since a day
                // or month is closed as soon as its key differs from the previous line's.
                cmd += Diagram_where_pra(FD, FC, true);
                cmd += "order by bsdate,keyindex,list_num";
                Odbccomm.CommandText = cmd;
                // The shared reader stays open through the loop and is closed before the closing
                // total rows are added.
                Odbcreader = Odbccomm.ExecuteReader();
                double p, u, sp;
                while (Odbcreader.Read())
                {
                    try
                    {
                        // unit, u_price and stock_price are converted first. A line with a
                        // non-numeric value therefore fails here, before any total changes, and
                        // the catch below skips it.
                        p = Convert.ToDouble(Odbcreader["unit"].ToString());
                        u = Convert.ToDouble(Odbcreader["u_price"].ToString());
                        sp = Convert.ToDouble(Odbcreader["stock_price"].ToString());
                        // A new day key (the first ten characters of the bsdate text) closes the
                        // previous day. Its total row is appended before this line's detail row,
                        // and the day totals then restart from this line alone.
                        if (da != "0" && da != Odbcreader["bsdate"].ToString().Substring(0, 10))
                        {
                            diagram_inout_products_statement(da, tempD, tempDD, tempDC, "일계");
                            da = Odbcreader["bsdate"].ToString().Substring(0, 10);
                            tempD = 0;
                            tempDD = 0;
                            tempDC = 0;
                            // These sign rules are shared by all four total blocks and the detail
                            // row. atype 1 with sub_type 7 or 10 adds to in and value; sub_type 2
                            // subtracts from both; any other sub_type adds to in only. atype 2
                            // adds to out and subtracts the value, except sub_type 8, which
                            // reverses both. Example: atype 2, sub_type 4, unit 3, stock_price
                            // 1000 gives out +3 and value -3000.
                            if (Odbcreader["atype"].ToString() == "1")
                            {
                                if (Odbcreader["sub_type"].ToString() == "7" || Odbcreader["sub_type"].ToString() == "10")//일반매입, 조달
                                {
                                    tempD = tempD + p;
                                    tempDD = tempDD + 0;
                                    tempDC = tempDC + (p * sp);
                                }
                                else if (Odbcreader["sub_type"].ToString() == "2")//매입반품
                                {
                                    tempD = tempD - p;
                                    tempDD = tempDD - 0;
                                    tempDC = tempDC - (p * sp);
                                }
                                else
                                {
                                    tempD = tempD + p;
                                    tempDD = tempDD + 0;
                                    tempDC = tempDC - 0;
                                }
                            }
                            else if (Odbcreader["atype"].ToString() == "2")
                            {
                                if (Odbcreader["sub_type"].ToString() == "1" || Odbcreader["sub_type"].ToString() == "4")//신규 또는 추가
                                {
                                    tempD = tempD + 0;
                                    tempDD = tempDD + p;
                                    tempDC = tempDC - (p * sp);
                                }
                                else if (Odbcreader["sub_type"].ToString() == "8")//신규접접
                                {
                                    tempD = tempD - 0;
                                    tempDD = tempDD - p;
                                    tempDC = tempDC + (p * sp);
                                }
                                else
                                {
                                    tempD = tempD + 0;
                                    tempDD = tempDD + p;
                                    tempDC = tempDC - (p * sp);
                                }
                            }
                            else if (Odbcreader["atype"].ToString() == "6")
                            {
                                // atype 6 counts as an outgoing movement and lowers the value by
                                // unit times stock_price.
                                tempD = tempD + 0;
                                tempDD = tempDD + p;
                                tempDC = tempDC - (p * sp);
                            }
                            else if (Odbcreader["atype"].ToString() == "7")
                            {
                                // atype 7 counts as incoming at stock_price.
                                tempD = tempD + p;
                                tempDD = tempDD + 0;
                                tempDC = tempDC + (p * sp);
                            }
                            else if (Odbcreader["atype"].ToString() == "99" || Odbcreader["atype"].ToString() == "93")
                            {
                                // atype 99 and 93 also count as incoming at stock_price. Any atype
                                // not matched in this chain leaves the totals unchanged.
                                tempD = tempD + p;
                                tempDD = tempDD + 0;
                                tempDC = tempDC + (p * sp);
                            }
                        }
                        else
                        {
                            // This branch handles the same day as the previous line, or the very
                            // first line. It accumulates with the same sign rules and then records
                            // this line's day key.
                            if (Odbcreader["atype"].ToString() == "1")
                            {
                                if (Odbcreader["sub_type"].ToString() == "7" || Odbcreader["sub_type"].ToString() == "10")
                                {
                                    tempD = tempD + p;
                                    tempDD = tempDD + 0;
                                    tempDC = tempDC + (p * sp);
                                }
                                else if (Odbcreader["sub_type"].ToString() == "2")//매입반품
                                {
                                    tempD = tempD - p;
                                    tempDD = tempDD - 0;
                                    tempDC = tempDC - (p * sp);
                                }
                                else
                                {
                                    tempD = tempD + p;
                                    tempDD = tempDD + 0;
                                    tempDC = tempDC - 0;
                                }
                            }
                            else if (Odbcreader["atype"].ToString() == "2")
                            {
                                if (Odbcreader["sub_type"].ToString() == "1" || Odbcreader["sub_type"].ToString() == "4")//신규 또는 추가
                                {
                                    tempD = tempD + 0;
                                    tempDD = tempDD + p;
                                    tempDC = tempDC - (p * sp);
                                }
                                else if (Odbcreader["sub_type"].ToString() == "8")//신규접접
                                {
                                    tempD = tempD - 0;
                                    tempDD = tempDD - p;
                                    tempDC = tempDC + (p * sp);
                                }
                                else
                                {
                                    tempD = tempD + 0;
                                    tempDD = tempDD + p;
                                    tempDC = tempDC - (p * sp);
                                }
                            }
                            else if (Odbcreader["atype"].ToString() == "6")
                            {
                                tempD = tempD + 0;
                                tempDD = tempDD + p;
                                tempDC = tempDC - (p * sp);
                            }
                            else if (Odbcreader["atype"].ToString() == "7")
                            {
                                tempD = tempD + p;
                                tempDD = tempDD + 0;
                                tempDC = tempDC + (p * sp);
                            }
                            else if (Odbcreader["atype"].ToString() == "99" || Odbcreader["atype"].ToString() == "93")
                            {
                                tempD = tempD + p;
                                tempDD = tempDD + 0;
                                tempDC = tempDC + (p * sp);
                            }
                            // Setting da here turns the initial "0" into a real key after the
                            // first line, so later changes of day are detected.
                            da = Odbcreader["bsdate"].ToString().Substring(0, 10);
                        }
                        // The month break is checked on the first seven characters of the bsdate
                        // text. It runs after the day check, so when a line starts both a new day
                        // and a new month, the daily total row precedes the monthly one.
                        if (db != "0" && db != Odbcreader["bsdate"].ToString().Substring(0, 7))
                        {
                            // The monthly total row is labelled with the month key of the month
                            // just closed, and the month totals then restart from this line.
                            diagram_inout_products_statement(db, tempS, tempSD, tempSC, "월계");
                            db = Odbcreader["bsdate"].ToString().Substring(0, 7);
                            tempS = 0;
                            tempSD = 0;
                            tempSC = 0;
                            if (Odbcreader["atype"].ToString() == "1")
                            {
                                if (Odbcreader["sub_type"].ToString() == "7" || Odbcreader["sub_type"].ToString() == "10")//일반매입, 조달
                                {
                                    tempS = tempS + p;
                                    tempSD = tempSD + 0;
                                    tempSC = tempSC + (p * sp);
                                }
                                else if (Odbcreader["sub_type"].ToString() == "2")//매입반품
                                {
                                    tempS = tempS - p;
                                    tempSD = tempSD - 0;
                                    tempSC = tempSC - (p * sp);
                                }
                                else
                                {
                                    tempS = tempS + p;
                                    tempSD = tempSD + 0;
                                    tempSC = tempSC - 0;
                                }
                            }
                            else if (Odbcreader["atype"].ToString() == "2")
                            {
                                if (Odbcreader["sub_type"].ToString() == "1" || Odbcreader["sub_type"].ToString() == "4")//신규 또는 추가
                                {
                                    tempS = tempS + 0;
                                    tempSD = tempSD + p;
                                    tempSC = tempSC - (p * sp);
                                }
                                else if (Odbcreader["sub_type"].ToString() == "8")//신규접접
                                {
                                    tempS = tempS - 0;
                                    tempSD = tempSD - p;
                                    tempSC = tempSC + (p * sp);
                                }
                                else
                                {
                                    tempS = tempS + 0;
                                    tempSD = tempSD + p;
                                    tempSC = tempSC - (p * sp);
                                }
                            }
                            else if (Odbcreader["atype"].ToString() == "6")
                            {
                                tempS = tempS + 0;
                                tempSD = tempSD + p;
                                tempSC = tempSC - (p * sp);
                            }
                            else if (Odbcreader["atype"].ToString() == "7")
                            {
                                tempS = tempS + p;
                                tempSD = tempSD + 0;
                                tempSC = tempSC + (p * sp);
                            }
                            else if (Odbcreader["atype"].ToString() == "99" || Odbcreader["atype"].ToString() == "93")
                            {
                                tempS = tempS + p;
                                tempSD = tempSD + 0;
                                tempSC = tempSC + (p * sp);
                            }
                        }
                        else
                        {
                            // This branch handles the same month as the previous line, or the
                            // first line. It accumulates into the monthly totals with the same
                            // sign rules.
                            if (Odbcreader["atype"].ToString() == "1")
                            {
                                if (Odbcreader["sub_type"].ToString() == "7" || Odbcreader["sub_type"].ToString() == "10")
                                {
                                    tempS = tempS + p;
                                    tempSD = tempSD + 0;
                                    tempSC = tempSC + (p * sp);
                                }
                                else if (Odbcreader["sub_type"].ToString() == "2")//매입반품
                                {
                                    tempS = tempS - p;
                                    tempSD = tempSD - 0;
                                    tempSC = tempSC - (p * sp);
                                }
                                else
                                {
                                    tempS = tempS + p;
                                    tempSD = tempSD + 0;
                                    tempSC = tempSC - 0;
                                }
                            }
                            else if (Odbcreader["atype"].ToString() == "2")
                            {
                                if (Odbcreader["sub_type"].ToString() == "1" || Odbcreader["sub_type"].ToString() == "4")//신규 또는 추가
                                {
                                    tempS = tempS + 0;
                                    tempSD = tempSD + p;
                                    tempSC = tempSC - (p * sp);
                                }
                                else if (Odbcreader["sub_type"].ToString() == "8")//신규접접
                                {
                                    tempS = tempS - 0;
                                    tempSD = tempSD - p;
                                    tempSC = tempSC + (p * sp);
                                }
                                else
                                {
                                    tempS = tempS + 0;
                                    tempSD = tempSD + p;
                                    tempSC = tempSC - (p * sp);
                                }
                            }
                            else if (Odbcreader["atype"].ToString() == "6")
                            {
                                tempS = tempS + 0;
                                tempSD = tempSD + p;
                                tempSC = tempSC - (p * sp);
                            }
                            else if (Odbcreader["atype"].ToString() == "7")
                            {
                                tempS = tempS + p;
                                tempSD = tempSD + 0;
                                tempSC = tempSC + (p * sp);
                            }
                            else if (Odbcreader["atype"].ToString() == "99" || Odbcreader["atype"].ToString() == "93")
                            {
                                tempS = tempS + p;
                                tempSD = tempSD + 0;
                                tempSC = tempSC + (p * sp);
                            }
                            // Recording the month key after the first line turns the initial "0"
                            // into a real key.
                            db = Odbcreader["bsdate"].ToString().Substring(0, 7);
                        }
                        NewRow1 = dt.NewRow();
                        // The "u" format begins with yyyy-MM-dd, so the ten characters kept are
                        // the date part. The closing summary rows later read their labels from
                        // this column.
                        NewRow1["date"] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        NewRow1["product_num"] = Odbcreader["pcode"];
                        NewRow1["product_name"] = Odbcreader["pname"];
                        NewRow1["product_standard"] = Odbcreader["pstandard"];
                        NewRow1["product_dstandard"] = Odbcreader["pdstandard"];
                        NewRow1["product_unit"] = Odbcreader["punit"];
                        // Detail values follow the total rules. sub_type 2 of atype 1 shows a
                        // negative in quantity and value. sub_type 8 of atype 2 shows a negative
                        // out quantity and a positive value. Other outgoing lines show a negative
                        // value. The unmoved quantity is written as the text "0".
                        if (Odbcreader["atype"].ToString() == "1")
                        {
                            if (Odbcreader["sub_type"].ToString() == "7" || Odbcreader["sub_type"].ToString() == "10")
                            {
                                NewRow1["in_unit"] = p;
                                NewRow1["out_unit"] = "0";
                                NewRow1["unit_price"] = sp;
                                NewRow1["remain_price"] = p * sp;
                            }
                            else if (Odbcreader["sub_type"].ToString() == "2")//매입반품
                            {
                                NewRow1["in_unit"] = -p;
                                NewRow1["out_unit"] = "0";
                                NewRow1["unit_price"] = sp;
                                NewRow1["remain_price"] = -(p * sp);
                            }
                            else
                            {
                                // Other atype 1 sub_types show the quantity with unit_price and
                                // remain_price of "0", matching the totals, which add no value for
                                // them.
                                NewRow1["in_unit"] = p;
                                NewRow1["out_unit"] = "0";
                                NewRow1["unit_price"] = "0";
                                NewRow1["remain_price"] = "0";
                            }
                        }
                        else if (Odbcreader["atype"].ToString() == "2")
                        {
                            if (Odbcreader["sub_type"].ToString() == "1" || Odbcreader["sub_type"].ToString() == "4")
                            {
                                NewRow1["in_unit"] = "0";
                                NewRow1["out_unit"] = p;
                                NewRow1["unit_price"] = sp;
                                NewRow1["remain_price"] = -(p * sp);
                            }
                            else if (Odbcreader["sub_type"].ToString() == "8")//추가/폐기 접접
                            {
                                NewRow1["in_unit"] = "0";
                                NewRow1["out_unit"] = -p;
                                NewRow1["unit_price"] = sp;
                                NewRow1["remain_price"] = p * sp;
                            }
                            else
                            {
                                NewRow1["in_unit"] = "0";
                                NewRow1["out_unit"] = p;
                                NewRow1["unit_price"] = sp;
                                NewRow1["remain_price"] = -(p * sp);
                            }
                        }
                        else if (Odbcreader["atype"].ToString() == "6")
                        {
                            NewRow1["in_unit"] = "0";
                            NewRow1["out_unit"] = p;
                            NewRow1["unit_price"] = sp;
                            NewRow1["remain_price"] = -(p * sp);
                        }
                        else if (Odbcreader["atype"].ToString() == "7")
                        {
                            NewRow1["in_unit"] = p;
                            NewRow1["out_unit"] = "0";
                            NewRow1["unit_price"] = sp;
                            NewRow1["remain_price"] = p * sp;
                        }
                        else
                        {
                            // Every atype not matched above, including 93 and 99, is shown as
                            // incoming at stock_price. This holds even for atypes the totals do
                            // not count.
                            NewRow1["in_unit"] = p;
                            NewRow1["out_unit"] = "0";
                            NewRow1["unit_price"] = sp;
                            NewRow1["remain_price"] = p * sp;
                        }
                        // atype 99 and 93 lines get a fixed label in office and an empty keyindex
                        // instead of the joined office name and the line's key.
                        if (Odbcreader["atype"].ToString() == "99")
                        {
                            NewRow1["office"] = "(이월처리)";
                            NewRow1["keyindex"] = "";
                        }
                        else if (Odbcreader["atype"].ToString() == "93")
                        {
                            NewRow1["office"] = "(재고조정)";
                            NewRow1["keyindex"] = "";
                        }
                        else
                        {
                            NewRow1["office"] = Odbcreader["onames"];
                            NewRow1["keyindex"] = Odbcreader["keyindex"];
                        }
                        dt.Rows.Add(NewRow1);
                        // The window is given a chance to process messages after every detail row,
                        // keeping the form responsive on long results.
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        // A failing line is reported and skipped, and the loop continues with the
                        // next line.
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // Closing totals are only added when at least one row was built. An empty result
                // comes back with the columns only.
                if (dt.Rows.Count != 0)
                {
                    // The last row of dt is always a detail row at this point, because total rows
                    // are only inserted ahead of a detail row. The closing day row is therefore
                    // labelled with the last line's date.
                    diagram_inout_products_statement(dt.Rows[dt.Rows.Count - 1]["date"].ToString(), tempD, tempDD, tempDC, "일계");// 전체 일계를 넣는다.
                    // After the day row was added, Count-2 is again the last detail row. The
                    // closing month row therefore carries that full date rather than a month key.
                    diagram_inout_products_statement(dt.Rows[dt.Rows.Count - 2]["date"].ToString(), tempS, tempSD, tempSC, "월계");// 전체 월계를 넣는다.
                    tempS = 0;
                    tempSD = 0;
                    tempSC = 0;
                    // The cumulative total adds up every monthly row, recognised by the two
                    // characters after the opening parenthesis. Example: months with in quantities
                    // 5 and 7 give a cumulative in quantity of 12.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["product_standard"].ToString() != "")
                        {
                            // The length check keeps Substring(1, 2) from running past short
                            // standard texts, including empty ones already skipped above.
                            if (dt.Rows[i]["product_standard"].ToString().Length > 3)
                            {
                                if (dt.Rows[i]["product_standard"].ToString().Substring(1, 2) == "월계")
                                {
                                    tempS = tempS + Convert.ToDouble(dt.Rows[i]["in_unit"].ToString());
                                    tempSD = tempSD + Convert.ToDouble(dt.Rows[i]["out_unit"].ToString());
                                    tempSC = tempSC + Convert.ToDouble(dt.Rows[i]["remain_price"].ToString());
                                }
                            }
                        }
                    }
                    // With two total rows added since, Count-3 points at the last detail row
                    // again, so the cumulative row also carries the last line's date.
                    diagram_inout_products_statement(dt.Rows[dt.Rows.Count - 3]["date"].ToString(), tempS, tempSD, tempSC, "누계");// 전체 합계를 넣는다.
                    // Formatting happens only now, because every total above was parsed from the
                    // raw numbers stored in these columns.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["in_unit"] = com(dt.Rows[i]["in_unit"].ToString(), true, "unit");
                        dt.Rows[i]["out_unit"] = com(dt.Rows[i]["out_unit"].ToString(), true, "unit");
                        // Summary rows never set unit_price, so their empty value is left
                        // unformatted.
                        if (dt.Rows[i]["unit_price"].ToString() != "")
                        {
                            dt.Rows[i]["unit_price"] = com(dt.Rows[i]["unit_price"].ToString(), true, "price");
                        }
                        dt.Rows[i]["remain_price"] = com(dt.Rows[i]["remain_price"].ToString(), true, "price");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure outside the per-line handling, such as in the query itself, is
                // reported and dt is returned with whatever rows it holds.
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Appends a summary row labelled with type and, when da is not empty, the date text, for
        /// example (월계:yyyy-MM-dd). The totals go in raw, and Db_product_inout_price formats them
        /// later together with the detail rows.
        /// </summary>
        private void diagram_inout_products_statement(string da, double inunit, double outunit, double remain, string type)
        {
            try
            {
                DataRow NewRow1;

                NewRow1 = dt.NewRow();
                // RowError is filled with the type name only for the three known names; other
                // types leave it empty.
                if (type == "일계")
                {
                    NewRow1.RowError = "일계";
                }
                else if (type == "월계")
                {
                    NewRow1.RowError = "월계";
                }
                else if (type == "누계")
                {
                    NewRow1.RowError = "누계";
                }
                if (da == "")
                {
                    NewRow1["product_standard"] = "(" + type + ")";
                }
                else
                {
                    NewRow1["product_standard"] = "(" + type + ":" + da + ")";
                }
                // unit_price stays empty on summary rows, which is how the formatting pass tells
                // them apart from detail rows.
                NewRow1["in_unit"] = inunit;
                NewRow1["out_unit"] = outunit;
                NewRow1["remain_price"] = remain;
                // Added at the end of dt, so the row follows the detail rows of the period it
                // closes.
                dt.Rows.Add(NewRow1);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Returns one row per product. Each row holds the opening quantity before the range, the
        /// in and out quantities and values within the range, and the closing quantity, followed by
        /// one cumulative row. Dates may arrive in either order. The optional product range and the
        /// choice filter narrow the figures.
        /// </summary>
        public DataTable Db_sum_inoutproduct(string date_start, string date_end, string product1, string product2, string choice)
        {
            xml_load();
            // Pending window messages are processed before the query is built so the form stays
            // responsive.
            Application.DoEvents();
            string tempSQL;
            string[] tempDate = new string[2];
            string tempW = "";
            string tempSubType="";
            // Converting the date texts can throw here, outside any try, if either text is not a
            // date.
            DateTime startd = Convert.ToDateTime(date_start);
            DateTime endd = Convert.ToDateTime(date_end);
            // Reversed dates are swapped so startd is never after endd.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                startd = Convert.ToDateTime(date_end);
                endd = Convert.ToDateTime(date_start);
            }
            // tempDate[0] selects movements before the start of startd, for the opening balance.
            // tempDate[1] selects movements from the start of startd to the end of endd. The
            // boundaries come from make_start and make_end and are written into the SQL text.
            tempDate[0] = " where (bsdate<('" + make_start(startd, "day") + "')) ";
            tempDate[1] = " where (bsdate between ('" + make_start(startd, "day") + "') and ('" + make_end(endd, "day") + "')) ";

            // The product filter applies to the outer Products query. It compares the joined
            // code,name,standard,dstandard text between the two bound parameters. Without product1
            // no filter is added, and every product is listed.
            if (product1 != "")
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@pro1", product1);
                Odbccomm.Parameters.AddWithValue("@pro2", product2);
                tempW += " where concat(pcode,',',pname,',',pstandard,',',pdstandard) between @pro1 AND @pro2";
            }

            // dt is replaced on each call, and all its columns hold strings.
            dt = new DataTable("final");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("pre_unit");
            dt.Columns.Add("in_unit");
            dt.Columns.Add("in_price");
            dt.Columns.Add("out_unit");
            dt.Columns.Add("out_price");
            dt.Columns.Add("total_unit");
            // The chosen sub_type condition is appended after each subquery's date condition, so
            // it narrows both the opening and the in-range sums. "0" or an unlisted value adds
            // nothing.
            switch (choice)
            {
                case "1"://신규/추가/폐기
                    tempSubType = " AND sub_type=1 ";
                    break;
                case "2"://신규폐기
                    tempSubType = " AND sub_type=8 ";
                    break;
                case "3"://신규/추가
                    tempSubType = " AND sub_type=3 ";
                    break;
                case "4"://신규
                    tempSubType = "AND sub_type=4 ";
                    break;
                case "5"://추가
                    tempSubType = " AND sub_type=5 ";
                    break;
                case "6"://폐기
                    tempSubType = " AND sub_type=6 ";
                    break;
                case "7"://추가폐기
                    tempSubType = " AND sub_type=20 ";
                    break;
                case "8"://일반매입
                    tempSubType = " AND sub_type=7 ";
                    break;
                case "9"://매입반품
                    tempSubType = " AND sub_type=2 ";
                    break;
                case "10"://일반매출
                    tempSubType = " AND sub_type=9 ";
                    break;
                case "11"://조달
                    tempSubType = " AND sub_type=10 ";
                    break;
                case "12"://매출반품
                    tempSubType = " AND sub_type=11 ";
                    break;
                case "13"://무상출고
                    tempSubType = " AND sub_type=12 ";
                    break;
                case "14"://반출입
                    tempSubType = " AND sub_type=21 ";
                    break;
                case "0":
                    break;
            }

            // Products is the base table with both sums left-joined. Products with no movements
            // still appear, with every figure forced to 0 by IF(IsNull(...)).
            tempSQL = "SELECT P.num,pcode,pname,pstandard,pdstandard, ";
            tempSQL += "IF(IsNull(PS.puni1),0,PS.puni1) AS punits1, ";
            tempSQL += "IF(IsNull(PS.puni2),0,PS.puni2) AS punits2, ";
            tempSQL += "IF(IsNull(S.uni_b),0,S.uni_b) AS units_b, ";
            tempSQL += "IF(IsNull(S.price_b),0,S.price_b) AS prices_b, ";
            tempSQL += "IF(IsNull(S.uni_s),0,S.uni_s) AS units_s, ";
            tempSQL += "IF(IsNull(S.price_s),0,S.price_s) AS prices_s ";
            tempSQL += "FROM   ( Products AS P ";
            tempSQL += "LEFT OUTER JOIN (SELECT p_num, ";
            // The opening sums count atype 1, 7, 93 and 99 as incoming, with sub_type 2 counted
            // negative. atype 2 and 6 count as outgoing, with sub_type 8 counted negative.
            tempSQL += "SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0)) AS puni1, ";//  (매입) = 매입반품
            tempSQL += "SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)) AS puni2 ";// (폐기) = 신규폐기
            tempSQL += "FROM    BuySell_products AS PS ";
            tempSQL += tempDate[0] + tempSubType;
            tempSQL += " GROUP BY p_num)  AS PS ON(P.num = PS.p_num)) ";
            tempSQL += "LEFT OUTER JOIN (SELECT p_num, ";
            // The in-range incoming value is stock_price times the signed unit. The outgoing value
            // is supply_price plus tax_price, negated for sub_type 8 and not multiplied by unit.
            // Example: an outgoing line with unit 2, supply 2000 and tax 200 adds 2 to uni_s and
            // 2200 to price_s.
            tempSQL += "SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0)) AS uni_b, ";//  (매입) = 반품
            tempSQL += "SUM(IF((atype in (1,7,93,99)), (stock_price * IF((sub_type=2),(unit*-1),unit)) ,0)) AS price_b, ";
            tempSQL += "SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)) AS uni_s, ";
            tempSQL += "SUM(IF((atype in (2,6)), IF((sub_type=8),((supply_price+tax_price)*-1),(supply_price+tax_price)) ,0)) AS price_s ";
            tempSQL += "FROM    BuySell_products AS S ";
            tempSQL += tempDate[1] + tempSubType;
            tempSQL += " GROUP BY p_num)  AS S ON(P.num = S.p_num) ";
            // tempW adds the product WHERE to the outer query only, so the opening and in-range
            // sums are computed for all products before the list is narrowed.
            tempSQL += tempW + " ORDER BY pcode,pname,pstandard,pdstandard";



            // The same shared command carries the product parameters set above.
            Odbccomm.CommandText = tempSQL;

            try
            {
                // If the query fails, the table is returned with its columns only and no
                // cumulative row.
                Odbcreader = Odbccomm.ExecuteReader();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
                return dt;
            }
            double inputPS = 0, outputPS = 0, receivePS = 0, deliverPS = 0, totalPS = 0;
            double temp1, temp2, temp3, temp4, temp5, temp6;
            DataRow NewRow1;
            while (Odbcreader.Read())
            {
                try
                {
                    temp1 = 0;
                    temp2 = 0;
                    temp3 = 0;
                    temp4 = 0;
                    temp5 = 0;
                    temp6 = 0;
                    NewRow1 = dt.NewRow();
                    Application.DoEvents();
                    NewRow1["pcode"] = Odbcreader["pcode"];
                    NewRow1["pname"] = Odbcreader["pname"];
                    NewRow1["pstandard"] = Odbcreader["pstandard"];
                    NewRow1["pdstandard"] = Odbcreader["pdstandard"];
                    // temp6 is the opening balance; temp4 and temp1 are the in-range incoming
                    // quantity and value; temp5 and temp3 are the outgoing quantity and value.
                    // temp2 is the closing quantity. Example: opening 10, in 5, out 3 gives a
                    // closing 12.
                    temp6 = Convert.ToDouble(Odbcreader["punits1"].ToString()) - Convert.ToDouble(Odbcreader["punits2"].ToString());
                    temp4 = Convert.ToDouble(Odbcreader["units_b"].ToString());
                    temp1 = Convert.ToDouble(Odbcreader["prices_b"].ToString());
                    temp5 = Convert.ToDouble(Odbcreader["units_s"].ToString());
                    temp3 = Convert.ToDouble(Odbcreader["prices_s"].ToString());
                    temp2 = temp6 + temp4 - temp5;
                    // Each figure is stored already formatted by com, while the raw doubles feed
                    // the running totals.
                    NewRow1["pre_unit"] = com(temp6.ToString(), true, "unit");
                    NewRow1["in_unit"] = com(temp4.ToString(), true, "unit");
                    NewRow1["in_price"] = com(temp1.ToString(), true, "price");
                    NewRow1["out_unit"] = com(temp5.ToString(), true, "unit");
                    NewRow1["out_price"] = com(temp3.ToString(), true, "price");
                    NewRow1["total_unit"] = com(temp2.ToString(), true, "unit");
                    dt.Rows.Add(NewRow1);
                    // The running totals leave out the opening balance, so the final row has no
                    // pre_unit value.
                    receivePS += temp4;
                    inputPS += temp1;
                    outputPS += temp5;
                    deliverPS += temp3;
                    totalPS += temp2;
                }
                catch (Exception ex)
                {
                    // A product row whose figures fail to convert is reported and skipped before
                    // it is added, so it adds nothing to the totals.
                    exception(ex.ToString());
                }
            }
            Odbcreader.Close();
            // The cumulative row is added after every successful query. When no product matched,
            // all its totals are 0.
            NewRow1 = dt.NewRow();
            NewRow1.RowError = "누계";
            NewRow1["pstandard"] = "(누계)";
            NewRow1["in_unit"] = com(receivePS.ToString(), true, "unit");
            NewRow1["in_price"] = com(inputPS.ToString(), true, "price");
            NewRow1["out_unit"] = com(outputPS.ToString(), true, "unit");
            NewRow1["out_price"] = com(deliverPS.ToString(), true, "price");
            NewRow1["total_unit"] = com(totalPS.ToString(), true, "unit");
            dt.Rows.Add(NewRow1);
            return dt;
        }
    }
}
