/*
 * Builds the purchase and sales statement tables for display. Each public method swaps reversed
 * date bounds, runs one SQL query over BuySell_products joined to its header, product, office and,
 * in the first method, user tables, and turns each reader row into a formatted DataRow in the
 * shared dt field. Db_buy_statement reads rows in date, document and line order. It uses control
 * breaks to insert extra-charge rows when the document changes, and daily, monthly and cumulative
 * summary rows through diagram_buy_statement, which appends to the same dt and so only works after
 * dt has been rebuilt. Db_buysale_statement_detail lists lines in document order and appends one
 * cumulative row. Summary and extra rows are marked through DataRow.RowError rather than an extra
 * column.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using easypanme2015Cloud;

namespace selvalin
{
 public partial class DBCONN2
 {
    #region 매입,매출 집계표

    //==========================================매입매출 상세내역========================================
    //매입매출 세부내역 반환
    public DataTable Db_buy_statement(string date_start, string date_end, string office1, string office2, string product1, string product2, string user1, string user2, bool etc_check)
    {
        xml_load();
        // Application.DoEvents lets pending window messages be handled before the query blocks; it
        // is repeated inside the loops so the form stays responsive while rows are built.
        Application.DoEvents();

        //======================================================원본 파라미터 변환
        string[] temp = new string[8];
        // temp holds the normalized date range: if the start is later than the end the two are
        // swapped below, so a reversed pick gives the same range. Convert.ToDateTime throws on an
        // unparsable date here, outside any try, so the caller receives that exception.
        temp[0] = date_start;
        temp[1] = date_end;

        //두개 순서가 바뀔 경우
        if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
        {
            temp[1] = date_start;
            temp[0] = date_end;
        }

        string sql = "";
        
        string _bsdate = "";
        string _keyindex = "";
        string _buy_sell_type = "";

        // Each product line is added to both the daily (p_*) and the monthly (p_total_*)
        // accumulators; the monthly ones are folded into all_total_* when the month changes and
        // once more at the end.
        double _p_count = 0;
        long _p_supply_price = 0;
        long _p_amount = 0;
        long _p_total_price = 0;

        double p_count = 0;
        long p_supply_price = 0;
        long p_amount = 0;
        long p_total_price = 0;

        double p_total_count = 0;
        long p_total_supply_price = 0;
        long p_total_amount = 0;
        long p_total_total_price = 0;

        double all_total_count = 0;
        long all_total_supply_price = 0;
        long all_total_amount = 0;
        long all_total_total_price = 0;

        // _bs_option0..2 carry the discount, miscellaneous cost and card fee read from the
        // previous row; "0" means no extra row is emitted. They start at "0" so the first document
        // break cannot emit anything.
        string _bs_option0 = '0'.ToString();
        string _bs_option1 = '0'.ToString();
        string _bs_option2 = '0'.ToString();

        double _p_o_count = 0;
        double _p_o_price = 0;

        string[] _p_o = { "0", "0" };

        //where 파라미터들
        string[] where = { "bp.bsdate", "CONCAT(oc.ocode,',',oc.onames)", "CONCAT(pt.pcode,',',pt.pname,',',pt.pstandard,',',pt.pdstandard)", "CONCAT(us.ucode,',',us.uname)" };
        string[] where_pra = { temp[0], temp[1], office1, office2, product1, product2, user1, user2 };
        //원본 파라미터 백업

        try
        {
            // dt is the shared field that diagram_buy_statement also writes to, so it must be
            // replaced before any summary row is added.
            dt = new DataTable("final");
            #region 컬럼
            dt.Columns.Add("bsdate");
            dt.Columns.Add("oname");
            dt.Columns.Add("uname");
            dt.Columns.Add("p_num");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("sub_type");
            dt.Columns.Add("punit");
            dt.Columns.Add("unit");
            dt.Columns.Add("unit_price");
            dt.Columns.Add("supply_price");
            dt.Columns.Add("amount");
            dt.Columns.Add("total_price");
            dt.Columns.Add("pmemo");
            dt.Columns.Add("memo");
            dt.Columns.Add("keyindex");
            #endregion
            _p_count = _p_supply_price = _p_amount = _p_total_price = 0;

            #region 제품내역
            try
            {
                // Only atype=1 lines are read. The ORDER BY on date, then document key, then line
                // number is what the control-break logic depends on: each document's lines must be
                // contiguous and dates ascending, or subtotals would be emitted in the middle of a
                // group.
                sql = "SELECT * FROM BuySell_products AS bp ";
                sql += "LEFT JOIN BuySell AS bs ON bs.keyindex=bp.keyindex ";
                sql += "LEFT JOIN Products AS pt ON bp.p_num=pt.num ";
                sql += "LEFT JOIN Users AS us ON bp.u_num=us.num ";
                sql += "LEFT JOIN Office AS oc ON bp.o_num=oc.num ";
                sql += "WHERE " + Diagram_where_pra(where, where_pra, true) + " AND bp.atype=1 ";
                sql += "order by bp.bsdate,bp.keyindex,bp.list_num";

                Odbccomm.CommandText = sql;
                Odbcreader = Odbccomm.ExecuteReader();
            }
            catch
            {
                // If building or running the query fails, the table is returned with its columns
                // and no rows, and nothing is reported.
                return dt;
            }
            // Each row is converted inside its own try, so a row that throws is passed to
            // exception and not added while the loop goes on; subtotal rows or accumulator changes
            // already made in that iteration stay.
            while (Odbcreader.Read()) { try { 
              _p_o_count = Convert.ToDouble(Odbcreader["unit"].ToString());
              _p_o_price = Convert.ToDouble(Odbcreader["unit_price"].ToString());
              double _p_o_stock = Convert.ToDouble(Odbcreader["stock_price"].ToString());

              DataRow newdt = dt.NewRow();

              // ToString("u") gives the sortable "yyyy-MM-dd HH:mm:ssZ" form, so the first 10
              // characters are the date; this string is also what the daily break compares.
              newdt["bsdate"] = Convert.ToDateTime(Odbcreader["bsdate"]).ToString("u").Substring(0, 10);
              newdt["oname"] = Odbcreader["onames"];
              newdt["uname"] = Odbcreader["uname"];
              newdt["p_num"] = Odbcreader["pcode"];
              newdt["pname"] = Odbcreader["pname"];
              newdt["pstandard"] = Odbcreader["pstandard"];
              newdt["pdstandard"] = Odbcreader["pdstandard"];
              newdt["punit"] = Odbcreader["punit"];

                     // Only codes 7, 2, 9, 10, 11 and 12 get a label; any other code leaves
                     // sub_type empty and falls into the zero-money branch below.
                     switch (Odbcreader["sub_type"].ToString())
                     {
                        case "7":
                           newdt["sub_type"] = "매입";
                           break;
                        case "2":
                           newdt["sub_type"] = "반품출";
                           break;
                        case "9":
                           newdt["sub_type"] = "기증";
                           break;
                        case "10":
                           newdt["sub_type"] = "대여";
                           break;
                        case "11":
                           newdt["sub_type"] = "샘플";
                           break;
                        case "12":
                           newdt["sub_type"] = "지원";
                           break;
                      }

              // tax_calcu receives quantity times unit price as a string together with the line's
              // amount and amount_option; element 0 is used as the supply price and element 1 as
              // the tax amount.
              _p_o = tax_calcu(Convert.ToDouble(_p_o_price * _p_o_count).ToString(), Odbcreader["amount"].ToString(), Odbcreader["amount_option"].ToString());

              // Codes 7 and 10 keep their amounts, code 2 is negated, and every other code shows
              // quantity and unit price but zero money, adding nothing to money totals. Example: a
              // code 2 line where tax_calcu yields "3000" and "300" shows -3000, -300 and total
              // -3300. Convert.ToInt32 throws outside the Int32 range, which skips the row.
              if (Odbcreader["sub_type"].ToString() == "7" || Odbcreader["sub_type"].ToString() == "10")
              {
                 newdt["unit"] = _p_o_count;
                 newdt["unit_price"] = _p_o_price;
                 newdt["supply_price"] = com_clong(_p_o[0], false);
                 newdt["amount"] = com_clong(_p_o[1], false);
                 newdt["total_price"] = Convert.ToInt32(newdt["supply_price"].ToString()) + Convert.ToInt32(newdt["amount"].ToString());
              }
              else if (Odbcreader["sub_type"].ToString() == "2")
              {
                 newdt["unit"] = -_p_o_count;
                 newdt["unit_price"] = _p_o_price;
                 newdt["supply_price"] = -Convert.ToInt32(com_clong(_p_o[0], false));
                 newdt["amount"] = -Convert.ToInt32(com_clong(_p_o[1], false));
                 newdt["total_price"] = Convert.ToInt32(newdt["supply_price"].ToString()) + Convert.ToInt32(newdt["amount"].ToString());
              }
              else
              {
                 newdt["unit"] = _p_o_count;
                 newdt["unit_price"] = _p_o_price;
                 newdt["supply_price"] = "0";
                 newdt["amount"] = "0";
                 newdt["total_price"] = "0";
              }

              // From here the cells hold display strings, so the accumulator code below removes
              // commas before converting them back to numbers.
              newdt["unit"] = com(newdt["unit"].ToString(), true, "unit");
              newdt["unit_price"] = com(newdt["unit_price"].ToString(), true, "price");
              newdt["supply_price"] = com_clong(newdt["supply_price"].ToString(), true);
              newdt["amount"] = com_clong(newdt["amount"].ToString(), true);
              newdt["total_price"] = com_clong(newdt["total_price"].ToString(), true);
              newdt["keyindex"] = Odbcreader["keyindex"];
              // Line breaks in the header note become spaces so the note stays on one line.
              newdt["memo"] = Odbcreader["addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
              newdt["pmemo"] = Odbcreader["pmemo"].ToString();

              #region 묶음 집계표
              // Document break: when this line belongs to a different document than the previous
              // one, extra-charge rows for the previous document are appended before this line,
              // using the _bs_option values saved from the previous row. With etc_check true this
              // block is skipped, so those charges never reach any total.
              if (_keyindex != "" && _keyindex != newdt["keyindex"].ToString() && !etc_check) //키인덱스가 없지 않고 같지 않다면
              {
                     if (_bs_option0 != "0")
                     {
                         DataRow newdt2 = dt.NewRow();
                         // RowError "5" is used as a marker for extra-charge rows, not as an error
                         // message.
                         newdt2.RowError = "5";
                         // The row added last belongs to the previous document, so its date and
                         // office are copied onto the extra row.
                         newdt2["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                         newdt2["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                         newdt2["keyindex"] = _keyindex;
                         newdt2["pstandard"] = "(할인액)";
                         // The discount is shown negative and subtracted from the daily and
                         // monthly totals; a discount of 500 shows -500 and lowers both by 500.
                         // Since this runs before the daily break below, the charge counts toward
                         // the previous document's day.
                         newdt2["total_price"] = com_clong((ConvertInt64(Convert.ToDouble(_bs_option0)) * -1).ToString(),true);
                         dt.Rows.Add(newdt2); 

                         //합계저장
                         p_total_total_price -=  ConvertInt64(Convert.ToDouble(_bs_option0)) ;
                         p_total_price -= ConvertInt64(Convert.ToDouble(_bs_option0));
                     }

                     if (_bs_option1 != "0")
                     {
                         DataRow newdt2 = dt.NewRow();
                         newdt2.RowError = "5";
                         newdt2["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                         newdt2["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                         newdt2["keyindex"] = _keyindex;
                         newdt2["pstandard"] = "(제비용)";
                         // Miscellaneous costs are shown as they are and added to both the daily
                         // and the monthly total.
                         newdt2["total_price"] = com_clong(_bs_option1, true);
                         dt.Rows.Add(newdt2);

                         //합계저장
                         p_total_total_price += ConvertInt64(Convert.ToDouble(_bs_option1));
                         p_total_price += ConvertInt64(Convert.ToDouble(_bs_option1));
                     }

                     if (_bs_option2 != "0")
                     {
                         DataRow newdt2 = dt.NewRow();
                         newdt2.RowError = "5";
                         newdt2["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                         newdt2["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                         newdt2["keyindex"] = _keyindex;
                         newdt2["pstandard"] = "(카드수수료)";
                         // The card fee is handled like miscellaneous costs: shown positive and
                         // added to both totals.
                         newdt2["total_price"] = com_clong(_bs_option2, true);
                         dt.Rows.Add(newdt2);

                         //합계저장
                         p_total_total_price += ConvertInt64(Convert.ToDouble(_bs_option2));
                         p_total_price += ConvertInt64(Convert.ToDouble(_bs_option2));
                     }

                     Application.DoEvents();
              }

              //일계변경
              if (_bsdate != "" && _bsdate != newdt["bsdate"].ToString())
              {
                // 일계 출력
                diagram_buy_statement(_bsdate, p_count, p_supply_price, p_amount, p_total_price, "일계");
                // The previous day's summary row has just been emitted, before the current line is
                // added; the daily accumulators restart at zero, and the current line is added to
                // them further down.
                p_count = p_supply_price = p_amount = p_total_price = 0;
              }

              //월계 변경
              if (_buy_sell_type != "" && _buy_sell_type != newdt["bsdate"].ToString().ToString().Substring(0, 7))
              {
                // 월계 출력
                diagram_buy_statement(_buy_sell_type, p_total_count, p_total_supply_price, p_total_amount, p_total_total_price, "월계");
                // Substring(0, 7) of the date is year and month, so this fires when the month
                // changes. The finished month is emitted, folded into the grand totals and reset.
                // A month change is always also a date change, so the daily row is emitted first.
                all_total_count += p_total_count;
                all_total_supply_price += p_total_supply_price;
                all_total_amount += p_total_amount;
                all_total_total_price += p_total_total_price;
                p_total_count = p_total_supply_price = p_total_amount = p_total_total_price = 0;
              }

              // The count uses the raw quantity rather than the formatted cell; for returns it is
              // made negative below to match the displayed negative unit.
              _p_count = _p_o_count;
              _p_supply_price = ConvertInt64( Convert.ToDouble(newdt["supply_price"].ToString().Replace(",","")));
              _p_amount = ConvertInt64(newdt["amount"].ToString().Replace(",", ""));
              _p_total_price = ConvertInt64(Convert.ToDouble(newdt["total_price"].ToString().Replace(",", "")));

              // This compares the label set by the switch, so it matches only code 2.
              if (newdt["sub_type"].ToString() == "반품출")
              {
                  _p_count = -_p_count;
              }

              p_count += _p_count;
              
              p_supply_price += _p_supply_price;
              p_amount += _p_amount;
              p_total_price += _p_total_price;

              p_total_count += _p_count;
              p_total_supply_price += _p_supply_price;
              p_total_amount += _p_amount;
              p_total_total_price += _p_total_price;

              // The current line's date, month, document key and extra-charge values are saved for
              // the break tests on the next row.
              _bsdate = newdt["bsdate"].ToString();
              _buy_sell_type = newdt["bsdate"].ToString().Substring(0,7);
              _keyindex = newdt["keyindex"].ToString();
              // Extra charges are read on every row, but only the values from a document's last
              // line are used when its break fires.
              _bs_option0 = ConvertInt64(Odbcreader["sale_price"]).ToString();
              _bs_option1 = ConvertInt64(Odbcreader["etc_price"]).ToString();
              _bs_option2 = ConvertInt64(Odbcreader["card_price"]).ToString();
              #endregion
              // The product line is added after any break rows, so subtotals come before the first
              // line of the new group.
              dt.Rows.Add(newdt);
                    Application.DoEvents();
            } catch(Exception e) { exception(e.ToString()); }
            }
            Odbcreader.Close();

            // The last document never meets a break inside the loop, so its extra-charge rows are
            // added here by the same rules, with the date taken from _bsdate.
            if (dt.Rows.Count != 0 && !etc_check)
            {                
                //디비에서 가져온 마지막 dt (foreach에서 추가 시 사용)
                if (_bs_option0 != "0")
                {
                    DataRow newdt2 = dt.NewRow();
                    newdt2.RowError = "5";
                    newdt2["bsdate"] = _bsdate;
                    newdt2["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                    newdt2["keyindex"] = _keyindex;
                    newdt2["pstandard"] = "(할인액)";
                    newdt2["total_price"] = com_clong((ConvertInt64(Convert.ToDouble(_bs_option0)) * -1).ToString(), true);
                    dt.Rows.Add(newdt2);

                    //합계저장
                    p_total_total_price -= ConvertInt64(Convert.ToDouble(_bs_option0));
                    p_total_price -= ConvertInt64(Convert.ToDouble(_bs_option0));
                }

                if (_bs_option1 != "0")
                {
                    DataRow newdt2 = dt.NewRow();
                    newdt2.RowError = "5";
                    newdt2["bsdate"] = _bsdate;
                    newdt2["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                    newdt2["keyindex"] = _keyindex;
                    newdt2["pstandard"] = "(제비용)";
                    newdt2["total_price"] = com_clong(_bs_option1, true);
                    dt.Rows.Add(newdt2);

                    //합계저장
                    p_total_total_price += ConvertInt64(Convert.ToDouble(_bs_option1));
                    p_total_price += ConvertInt64(Convert.ToDouble(_bs_option1));
                }

                if (_bs_option2 != "0")
                {
                    DataRow newdt2 = dt.NewRow();
                    newdt2.RowError = "5";
                    newdt2["bsdate"] = _bsdate;
                    newdt2["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                    newdt2["keyindex"] = _keyindex;
                    newdt2["pstandard"] = "(카드수수료)";
                    newdt2["total_price"] = com_clong(_bs_option2, true);
                    dt.Rows.Add(newdt2);

                    //합계저장
                    p_total_total_price += ConvertInt64(Convert.ToDouble(_bs_option2));
                    p_total_price += ConvertInt64(Convert.ToDouble(_bs_option2));
                }

                Application.DoEvents();
            }

            #endregion

            // Closing summaries: the last day and the last month are emitted, the last month is
            // folded into the grand total, and a cumulative row with an empty date is added.
            // Nothing is added when no rows were read.
            if (dt.Rows.Count != 0)
            {
                // 일계 출력
                diagram_buy_statement(_bsdate, p_count, p_supply_price, p_amount, p_total_price, "일계");
                diagram_buy_statement(_buy_sell_type, p_total_count, p_total_supply_price, p_total_amount, p_total_total_price, "월계");
                all_total_count += p_total_count;
                all_total_supply_price += p_total_supply_price;
                all_total_amount += p_total_amount;
                all_total_total_price += p_total_total_price;

                // 누계 출력
                diagram_buy_statement("", all_total_count, all_total_supply_price, all_total_amount, all_total_total_price, "누계");

                p_total_count = p_total_supply_price = p_total_amount = p_total_total_price = 0;
            }
        }
        catch (Exception e) { 
            // Errors outside the per-row handler are reported, and the rows built so far are
            // returned.
            exception(e.ToString()); 
        }
        return dt;
    }

    /// <summary>
    /// 매입매출 집계표(줄별로)
    /// </summary>
    /// <param name="da">통계날짜</param>
    /// <param name="unit">거래수량</param>
    /// <param name="supply">공급가액</param>
    /// <param name="amount">부가세</param>
    /// <param name="total">합계가액</param>
    /// <param name="type">통계타입(일계,월계,누계,지료명)</param>
    private void diagram_buy_statement(string da, double unit, long supply, long amount, long total, string type)
    {
     try
     {
       // Appends one summary row to the shared dt, so it must run only after Db_buy_statement has
       // created dt. RowError is set only for the three known labels; any other type leaves it
       // empty. With a date the label reads "(type:da)", for example "(월계:" plus year-month plus
       // ")"; with an empty da it reads "(type)".
       DataRow newdt = dt.NewRow();
       if (type == "일계") { newdt.RowError = "일계"; }
       else if (type == "월계") { newdt.RowError = "월계"; }
       else if (type == "누계") { newdt.RowError = "누계"; }
       if (da != "") { newdt["pstandard"] = "(" + type + ":" + da + ")"; }
       else { newdt["pstandard"] = "(" + type + ")"; }
       // Only the quantity and money columns are filled; the date, office and product cells stay
       // empty.
       newdt["unit"] = com(unit.ToString(), true, "unit");
       newdt["supply_price"] = com_clong(supply.ToString(), true);
       newdt["amount"] = com_clong(amount.ToString(), true);
       newdt["total_price"] = com_clong(total.ToString(), true);
       dt.Rows.Add(newdt);
     }
     catch (Exception e) { exception(e.ToString()); }
    }

    //=============================================매입매출 상세내역=========================================
    /// <summary>
    /// ERP 매입매출 상세 내역 가져오기
    /// </summary>
    /// <param name="date_start">조회 시작 날짜</param>
    /// <param name="date_end">조회 마지막 날짜</param>
    /// <param name="office1">조회 시작거래처</param>
    /// <param name="office2">조회 마지막거래처</param>
    /// <param name="product1">조회 시작제품</param>
    /// <param name="product2">조회 마지막제품</param>
    /// <returns>조회 데이터테이블</returns>
    public DataTable Db_buysale_statement_detail(string date_start, string date_end, string office1, string office2, string product1, string product2)
    {
        xml_load();
        Application.DoEvents();
        //======================================================원본 파라미터 변환
        string[] temp = new string[8];
        // Same range normalization as in Db_buy_statement: reversed start and end dates are
        // swapped, and an unparsable date throws before the try.
        temp[0] = date_start;
        temp[1] = date_end;

        //두개 순서가 바뀔 경우
        if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
        {
            temp[1] = date_start;
            temp[0] = date_end;
        }

        //DataTable 
        dt = new DataTable("buySell_detail");
        #region 컬럼
        // dt is replaced before the try, so even when the query fails a table with these columns
        // is returned.
        dt.Columns.Add("bsdate");
        dt.Columns.Add("keyindex");
        dt.Columns.Add("onames");
        dt.Columns.Add("subtype");
        dt.Columns.Add("pname");
        dt.Columns.Add("unit");
        dt.Columns.Add("unit_price");
        dt.Columns.Add("s_price");
        dt.Columns.Add("t_price");
        dt.Columns.Add("addinfo");
        #endregion

        try
        {
            // Three column expressions, each paired with two consecutive bounds in
            // where_praConvert. Unlike Db_buy_statement there is no user filter and no atype
            // filter.
            string[] whereConvert = { "bp.bsdate", "CONCAT(office.ocode,',',office.onames)", "CONCAT(pro.pcode,',',pro.pname,',',pro.pstandard,',',pro.pdstandard)" };
            string[] where_praConvert = { temp[0], temp[1], office1, office2, product1, product2 };

            Odbccomm.CommandText = "";
            // IF(IsNull(sub_type), ...) returns the literal "(초기이월)" for lines with no sub_type,
            // so those lines still get a type label. Rows are ordered by document key and line
            // number only, not by date.
            Odbccomm.CommandText = "SELECT bp.bsdate as bsdate,bp.keyindex,office.onames,IF(IsNull(sub_type),'(초기이월)',sub_type) as subtype,pname,unit,unit_price,bp.supply_price as s_price,bp.tax_price as t_price,addinfo FROM ((BuySell_products AS bp ";
            Odbccomm.CommandText += "LEFT JOIN BuySell AS bs ON bp.keyindex=bs.keyindex) ";
            Odbccomm.CommandText += "LEFT JOIN Office AS office ON office.num=bp.o_num) ";
            Odbccomm.CommandText += "LEFT JOIN Products AS pro ON pro.num=bp.p_num ";
            Odbccomm.CommandText += "where " + Diagram_where_pra(whereConvert, where_praConvert, true);
            Odbccomm.CommandText += " order by bp.keyindex,list_num ";

            long g_total = 0;
            long t_total = 0;
            long tax_total = 0;
            long total_total = 0;

            Odbcreader = Odbccomm.ExecuteReader();

            while (Odbcreader.Read())
            {
                try
                {
                    DataRow newdt = dt.NewRow();
                    // Column 0 is bsdate, read as a DateTime and cut to its date part.
                    newdt["bsdate"] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                    newdt["keyindex"] = Odbcreader["keyindex"];
                    newdt["onames"] = Odbcreader["onames"];
                    newdt["pname"] = Odbcreader["pname"];
                    // Codes of at most two characters are mapped through Convert_type2; longer
                    // values, such as the "(초기이월)" text, are shown as they are.
                    if (Odbcreader["subtype"].ToString().Length <= 2)
                    {
                        newdt["subtype"] = Convert_type2(Odbcreader["subtype"].ToString());
                    }
                    else
                    {
                        newdt["subtype"] = Odbcreader["subtype"].ToString();
                    }
                    // The raw supply and tax values are parsed for the totals before the cells are
                    // turned into display strings.
                    g_total = ConvertInt64(Odbcreader["s_price"].ToString());
                    t_total = ConvertInt64(Odbcreader["t_price"].ToString());
                    newdt["unit"] = com(Odbcreader["unit"].ToString(), true, "unit");
                    newdt["unit_price"] = com(Odbcreader["unit_price"].ToString(), true, "price");
                    newdt["s_price"] = com_clong(Odbcreader["s_price"].ToString(), true);
                    newdt["t_price"] = com_clong(Odbcreader["t_price"].ToString(), true);
                    newdt["addinfo"] = Odbcreader["addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');

                    // g_total feeds total_total and t_total feeds tax_total; no per-line total is
                    // computed in this method.
                    total_total += g_total;
                    tax_total += t_total;
                    dt.Rows.Add(newdt);
                }
                catch (Exception e) { exception(e.ToString()); }
            }
            Odbcreader.Close();

            // One cumulative row with the supply and tax sums is added only when at least one line
            // was read, marked by RowError "누계".
            if (dt.Rows.Count != 0)
            {
                DataRow newdt = dt.NewRow();
                newdt.RowError = "누계";
                newdt["pname"] = "(누계)";
                newdt["s_price"] = com_clong(total_total.ToString(), true);
                newdt["t_price"] = com_clong(tax_total.ToString(), true);
                dt.Rows.Add(newdt);
            }

        }
        catch (Exception e) { exception(e.ToString()); }
        // After a failure, dt holds whatever rows were added before the error.
        return dt;
    }
    #endregion
  
  }
}
