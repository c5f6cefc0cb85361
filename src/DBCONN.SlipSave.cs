/*
 * Holds the database routines behind cash-ledger lookups and the saving of purchase/sale slips and
 * orders. Every query runs on the shared command Odbccomm, with the shared reader Odbcreader,
 * adapter Odbcadapter and table dt. A slip is saved in a fixed order. Db_appear_input inserts the
 * Appear header and keeps its generated id in the shared keyindex field. Db_buysell_product_input
 * then writes each product line against that field, consuming or adding stock lots and updating
 * product prices on the way. Db_buysell_input writes the summary row under the key the caller
 * passes. Parameters persist on the shared command, so each method either clears them or
 * overwrites single names through set_sql_param, and most failures are handed to exception before
 * a default value is returned.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// 공용 명령에 매개변수를 설정(이미 있으면 값만 갱신)
        /// </summary>
        private void set_sql_param(string name, object value)
        {
            // Checking Contains first lets a later query overwrite a name left over from an
            // earlier call instead of adding a second parameter with the same name. Every other
            // parameter already on the command stays until some method calls Parameters.Clear.
            if (Odbccomm.Parameters.Contains(name))
                Odbccomm.Parameters[name].Value = value;
            else
                Odbccomm.Parameters.AddWithValue(name, value);
        }

        #region 출납관리

        /// <summary>
        /// 계좌번호 및 금융상품 검색(num)
        /// </summary>
        /// <param name="num">출납관리 기준 keynum</param>
        /// <returns>string[9] -> 0:채권/채무 1:거래처명 2:금융정보 3:계정과목 4:금액 5:거래일 6:num 7:계정코드 8:관계</returns>
        public string[] Db_fix_inout(string num)
        {
            // Slots follow the documented return layout. Slots 0-2 and 4-7 come from Inouts and
            // slots 3 and 8 from Item, and any slot that no row fills stays null.
            string[] Db_inout = new string[9];
            try
            {
                // Only @fix_num is replaced, and parameters left by earlier calls remain on the
                // command.
                set_sql_param("@fix_num", num);
                Odbccomm.CommandText = "select iuact,igname,ref_num,total_price,adate,i_num from Inouts where num=@fix_num";
                Odbcreader = Odbccomm.ExecuteReader();
                // If several Inouts rows share the num, the last one read wins. If none match, the
                // Inouts slots stay null, slot 6 included.
                while (Odbcreader.Read())
                {
                    try
                    {
                        Db_inout[0] = Odbcreader[0].ToString();
                        Db_inout[1] = Odbcreader[1].ToString();
                        Db_inout[2] = Odbcreader[2].ToString();
                        Db_inout[4] = Odbcreader[3].ToString();
                        // Format "u" yields "yyyy-MM-dd HH:mm:ssZ", so the first ten characters
                        // are the date part. A null adate throws here, and the per-row catch then
                        // leaves slots 5-7 of that row unset.
                        Db_inout[5] = Odbcreader.GetDateTime(4).ToString("u").Substring(0, 10);
                        Db_inout[6] = num;
                        Db_inout[7] = Odbcreader[5].ToString();
                    }
                    catch (Exception s)
                    {
                        exception(s.ToString());
                    }
                }
                Odbcreader.Close();
                // The i_num read above is pasted in as the Item key. With no Inouts row it is
                // null, the text ends in "num=", and the outer catch takes over, so slots 0 and 8
                // come back as raw codes or null.
                Odbccomm.CommandText = "select iuname,irelative from Item where num=" + Db_inout[7];
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        Db_inout[3] = Odbcreader["iuname"].ToString();
                        Db_inout[8] = Odbcreader["irelative"].ToString();
                    }
                    catch (Exception s)
                    {
                        exception(s.ToString());
                    }
                }
                Odbcreader.Close();
                // iuact code 4 becomes 채무. Every other value, null included, becomes 채권.
                if (Db_inout[0] == "4")
                    Db_inout[0] = "채무";
                else
                    Db_inout[0] = "채권";
                // Codes 1-5 become their labels. Any other code is returned unchanged, and null
                // stays null.
                if (Db_inout[8] == "1")
                    Db_inout[8] = "없음";
                else if (Db_inout[8] == "2")
                    Db_inout[8] = "거래처";
                else if (Db_inout[8] == "3")
                    Db_inout[8] = "사원";
                else if (Db_inout[8] == "4")
                    Db_inout[8] = "신용카드";
                else if (Db_inout[8] == "5")
                    Db_inout[8] = "어음";

            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return Db_inout;
        }


        /// <summary>
        /// 계정과목검색(str,type)
        /// </summary>
        /// <param name="str">str는 검색어</param>
        /// <param name="type">type가 채권이면 계정과목 검색</param>
        /// <returns>계정과목 목록</returns>
        public DataTable Db_search_inout(string str,string type)
        {
            try
            {
                // Clearing drops every parameter left by set_sql_param callers. The search term is
                // wrapped for a substring match, so "cash" becomes "%cash%".
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                // A new table is made on every call, so a table handed out by an earlier call is
                // not refilled.
                dt = new DataTable("Item");
                // A blank or whitespace-only term lists every Item row with num above 5. A null
                // str throws here, and the catch then returns the empty table just created.
                if (str.Trim() == "")
                    Odbccomm.CommandText = "select num,icode,iuname,irelative,itype,igname from Item where num>5 order by icode,iuname";
                else
                    Odbccomm.CommandText = "select num,icode,iuname,irelative,itype,igname from Item where num>5 and iuname like @like_value order by icode,iuname";
                #region 채권 채무 추가
                // 채권 or 채무 replaces the text query outright, ignoring str. It selects Item rows by
                // iuact 2 or 4 with irelative below 5, and it returns no icode column.
                if (type == "채권")
                {
                    Odbccomm.CommandText = "";
                    Odbccomm.CommandText = "select num,irelative,igname,iuname,itype from Item where iuact=2 and irelative <5 order by icode,iuname";
                }
                else if (type == "채무")
                {
                    Odbccomm.CommandText = "";
                    Odbccomm.CommandText = "select num,irelative,igname,iuname,itype from Item where iuact=4 and irelative <5 order by icode,iuname";
                }
                #endregion
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                // Label columns are added and filled from the codes. The raw code columns are then
                // dropped, so callers only see relative and uact.
                dt.Columns.Add("relative");
                dt.Columns.Add("uact");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    switch (dt.Rows[i]["irelative"].ToString())
                    {
                        case "1":
                            dt.Rows[i]["relative"] = "없음";
                            break;
                        case "2":
                            dt.Rows[i]["relative"] = "거래처";
                            break;
                        case "3":
                            dt.Rows[i]["relative"] = "사원";
                            break;
                        case "4":
                            dt.Rows[i]["relative"] = "신용카드";
                            break;
                        case "5":
                            dt.Rows[i]["relative"] = "어음";
                            break;
                    }
                    // itype 1 is shown as 출금, and any other value as 입금.
                    if (dt.Rows[i]["itype"].ToString() == "1")
                        dt.Rows[i]["uact"] = "출금";
                    else
                        dt.Rows[i]["uact"] = "입금";

                }
                dt.Columns.Remove("irelative");
                dt.Columns.Remove("itype");
                return dt;
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return dt;
        }

        #endregion

        #region 영업관리

        #region 매입/매출관리

        #region 계산서/증빙 관리

       
        /// <summary>
        /// 매입매출전표 keyindex 사용 가능 여부 확인
        /// </summary>
        /// <returns>이미 있으면 false</returns>
        public bool Db_appear_check(long keyindex)
        {
            try
            {
                    // Only a count of exactly "1" returns false. A count of 0, a count of 2 or
                    // more, and a failed query all return true.
                    Odbccomm.CommandText = "SELECT COUNT(*) FROM Appear WHERE keyindex=" + keyindex;
                    if (Odbccomm.ExecuteScalar().ToString() == "1")
                        return false;
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return true;
        }
        
        
        /// <summary>
        /// 매입매출전표 매출일자와 증빙코드 저장
        /// </summary>
        /// <returns>새 keyindex</returns>
        public long Db_appear_input(string time,int atype)
        {
            string query = "";
            try
            {
                // The date goes in as a parameter, and atype is pasted in as an integer.
                set_sql_param("@appear_date", time);
                query = "insert into Appear(adate,atype) values(@appear_date," + atype + ")";
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();
                // last_insert_id on the same connection returns the id of the Appear row just
                // inserted. It is stored in the shared keyindex field, which product lines use as
                // their slip key, so this call must come before Db_buysell_product_input.
                Odbccomm.CommandText = "select last_insert_id()";
                keyindex = ConvertInt64(Odbccomm.ExecuteScalar());

                return keyindex;
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            // Any failure returns 0.
            return 0;
        }

        /// <summary>
        /// 매입매출전표 제품 입력
        /// </summary>
        public bool Db_buysell_product_input(string[] buysell_products, int indexs)
        {
            // Inserts one product line under the shared keyindex. Array slots used: 0 product, 1
            // o_num, 2 u_num, 3 quantity, 4 unit price, 5 amount option, 6 sub_type, 8 date, 9
            // atype, 10 amount, 11 supply, 12 tax and 14 memo. Slots 7 and 13 are not read.
            string query = "";
            try
            {
                // Clearing first lets the thirteen names below be added without meeting the same
                // names left from the previous line.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@pmemo", buysell_products[14]);
                Odbccomm.Parameters.Add("@bp_p_num", buysell_products[0]);
                Odbccomm.Parameters.Add("@bp_o_num", buysell_products[1]);
                Odbccomm.Parameters.Add("@bp_u_num", buysell_products[2]);
                Odbccomm.Parameters.Add("@bp_unit", buysell_products[3]);
                Odbccomm.Parameters.Add("@bp_unit_price", buysell_products[4]);
                Odbccomm.Parameters.Add("@bp_amount_option", buysell_products[5]);
                Odbccomm.Parameters.Add("@bp_sub_type", buysell_products[6]);
                Odbccomm.Parameters.Add("@bp_bsdate", buysell_products[8]);
                Odbccomm.Parameters.Add("@bp_atype", buysell_products[9]);
                Odbccomm.Parameters.Add("@bp_amount", buysell_products[10]);
                Odbccomm.Parameters.Add("@bp_supply_price", buysell_products[11]);
                Odbccomm.Parameters.Add("@bp_tax_price", buysell_products[12]);
                // atype 2 other than sub_type 8, or atype 1 with sub_type 2, takes the first
                // branch. It records a cost taken from existing lots and no remain_unit. Every
                // other combination is stored as a new lot with a remain_unit.
                if ((buysell_products[9] == "2" && buysell_products[6] != "8") || (buysell_products[9] == "1" && buysell_products[6] == "2"))
                {
                        query = "insert into BuySell_products(keyindex,list_num, p_num, o_num, u_num, unit, unit_price, amount_option,sub_type,bsdate,atype,stock_price,amount,supply_price,tax_price,pmemo) values(";
                        // The key comes from the shared field set by Db_appear_input. list_num is
                        // one-based, so indexs 0 gives list_num 1.
                        query += keyindex + "," + (indexs + 1);
                        query += ",@bp_p_num";
                        query += ",@bp_o_num";
                        query += ",@bp_u_num";
                        query += ",@bp_unit";
                        query += ",@bp_unit_price";
                        query += ",@bp_amount_option";
                        query += ",@bp_sub_type";
                        query += ",@bp_bsdate";
                        query += ",@bp_atype";
                        // When bool_stack_price is true, stack_price runs with run true, so lot
                        // remainders are written back before this insert runs. Its returned cost
                        // is pasted in as stock_price. Otherwise stock_price is 0.
                        if (bool_stack_price)
                            query += "," + stack_price(buysell_products[0], Convert.ToDouble(buysell_products[3]), true);
                        else
                            query += ",0";
                        query += ",@bp_amount";
                        query += ",@bp_supply_price";
                        query += ",@bp_tax_price";
                        query += ",@pmemo)";
                }
                else
                {
                        query = "insert into BuySell_products(keyindex,list_num, p_num, o_num, u_num, unit, unit_price, amount_option, sub_type, bsdate, atype, remain_unit ,stock_price,amount,supply_price,tax_price,pmemo) values(";
                        query += keyindex + "," + (indexs + 1);
                        query += ",@bp_p_num";
                        query += ",@bp_o_num";
                        query += ",@bp_u_num";
                        query += ",@bp_unit";
                        query += ",@bp_unit_price";
                        query += ",@bp_amount_option";
                        query += ",@bp_sub_type";
                        query += ",@bp_bsdate";
                        query += ",@bp_atype";
                        if(buysell_products[6] == "2")
                        {
                            // In this branch sub_type 2 only arrives with an atype other than 1 or
                            // 2. Its quantity is negated, so "3" becomes "-3", and the negated
                            // value is both stored as remain_unit and passed to
                            // average_move_price.
                            buysell_products[3] = (Convert.ToDouble(buysell_products[3])* -1).ToString();
                        }
                        Odbccomm.Parameters.Add("@bp_remain_unit", buysell_products[3]);
                        query += ",@bp_remain_unit";
                        // tax_calcu2 gets the unit price, amount and amount option. Elements 0 and
                        // 1 of its result are added to give the price handed to
                        // average_move_price.
                        string[] supply_and_tax = tax_calcu2(Convert.ToDouble(buysell_products[4]).ToString(), buysell_products[10], buysell_products[5]);
                        // This runs before the insert below, so the lot being added is not yet
                        // part of the remain_unit sum that average_move_price reads.
                        average_move_price(buysell_products[0], Convert.ToDouble(buysell_products[3]), Convert.ToDouble(supply_and_tax[0]) + Convert.ToDouble(supply_and_tax[1]));
                        // sub_types 2, 7 and 10 store the computed price, with element 1 added
                        // only when bool_tax_add is set. sub_type 8 copies the latest earlier
                        // stock_price through last_buy_price. Any other sub_type stores 0.
                        if (buysell_products[6] == "2" || buysell_products[6] == "7" || buysell_products[6] == "10")
                            if (bool_tax_add)
                                query += "," + (Convert.ToDouble(supply_and_tax[0]) + Convert.ToDouble(supply_and_tax[1])).ToString();
                            else
                                query += "," + Convert.ToDouble(supply_and_tax[0]).ToString();
                        else if(buysell_products[6] == "8")
                            query += "," + last_buy_price(buysell_products[0], buysell_products[8], keyindex);
                        else
                            query += ",0";

                        query += ",@bp_amount";
                        query += ",@bp_supply_price";
                        query += ",@bp_tax_price";
                        query += ",@pmemo)";
                }
                        // Stock and price updates above have already executed, so a failure here
                        // returns false with those updates left in place.
                        Odbccomm.CommandText = query;
                        Odbccomm.ExecuteNonQuery();

                return true;
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return false;
        }

        /// <summary>
        /// 마지막 구매 단가를 기록
        /// </summary>
        /// <param name="p_num">제품 코드</param>
        /// <param name="date">날짜</param>
        /// <param name="keyindex">기준</param>
        /// <returns>재고 단가</returns>
        public string last_buy_price(string p_num,string date,long keyindex)
        {
            try
            {
                // Finds the newest non-null stock_price for the product. It must be dated before
                // date, or on the same date with a smaller or null keyindex, and the newest is
                // taken by bsdate then keyindex, both descending.
                set_sql_param("@lb_p_num", p_num);
                set_sql_param("@lb_date", date);
                Odbccomm.CommandText = "select stock_price from BuySell_products where p_num=@lb_p_num and ((bsdate)<@lb_date or ((bsdate)=@lb_date and (keyindex<" + keyindex + " or keyindex is null))) and not stock_price is null ORDER BY bsdate DESC,keyindex DESC";
                // With no matching row ExecuteScalar returns null, ToString throws, and the empty
                // catch returns "0".
                return Odbccomm.ExecuteScalar().ToString();
            }
            catch { }
            return "0";
        }

        /// <summary>
        /// 이동 평균가 계산 
        /// </summary>
        private double average_move_price(string _num, double p_unit, double p_price)
        {
            // The new last_price is (p_price*p_unit + last_price*remain) / (p_unit + remain). For
            // example, 10 units remaining at 100 plus 5 added at 130 gives (650+1000)/15 = 110.
            double pri_cnt = p_price * p_unit;
            double last_price = 0;
            double remain_unit = 0;
            try
            {
                set_sql_param("@amp_num", _num);
                try
                {
                    // The sum covers open lots of atypes 1, 7, 93 and 99. With no open lots SUM is
                    // NULL, which converts as an empty string, fails to parse, and leaves
                    // remain_unit at 0.
                    Odbccomm.CommandText = "select sum(remain_unit) as unit from BuySell_products where atype in (1,7,93,99) and remain_unit>0 and p_num=@amp_num";
                    try
                    {
                        remain_unit = Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                    }
                    catch
                    {
                        remain_unit = 0;
                    }
                    Odbccomm.CommandText = "select last_price from Products where num=@amp_num";
                    try
                    {
                        // A missing product or null last_price likewise leaves last_price at 0.
                        last_price = Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                    }
                    catch
                    {
                        last_price = 0;
                    }
                    pri_cnt += last_price * remain_unit;
                    p_unit += remain_unit;
                }
                catch (Exception s)
                {
                    exception(s.ToString());
                }
                // When quantity plus remainder is 0, this is a floating-point division by zero,
                // which yields NaN or Infinity rather than throwing.
                pri_cnt /= p_unit;
                Odbccomm.CommandText = "update Products set last_price=" + pri_cnt + " where num=@amp_num";
                Odbccomm.ExecuteNonQuery();
            }
            catch
            {
                // Failures in the division or update are swallowed here. The computed value is
                // still returned.
                if (!Odbcreader.IsClosed)
                    Odbcreader.Close();
            }
            return pri_cnt;
        }


        /// <summary>
        /// 재고금액 반영 
        /// </summary>
        /// <param name="_num">재고금액 갱신 상품코드</param>
        /// <param name="unit">수량</param>
        /// <param name="run">갱신 여부 결정(true면 갱신)</param>
        /// <returns>갱신된 금액</returns>
        private double stack_price(string _num, double unit, bool run)
        {
            // A stock value of 1 selects stack_price2. Every other value falls through to
            // stack_price1.
            if (stock == 1)
                return stack_price2(_num, unit, run);
            return stack_price1(_num, unit, run);
        }

        /// <summary>
        /// 재고금액계산 - 총구입금액 기준
        /// </summary>
        private double stack_price1(string _num, double unit, bool run)
        {
            double cnt = 0;
            long num = 0;

            // This replaces the shared dt, so a table returned earlier from dt is no longer what
            // the field refers to.
            dt = new DataTable("rest");
            try
            {
                set_sql_param("@sp_num", _num);
                // Selects open lots of the product, oldest first by bsdate then num.
                Odbccomm.CommandText = "select num,remain_unit,stock_price,unit,amount_option,amount from BuySell_products where atype in (1,7,93,99) AND remain_unit>0 AND p_num=@sp_num order by bsdate,num";
                // sub_types is a one-shot flag. DESC applies only to the last ORDER BY column, and
                // the flag is reset so only this call is affected.
                if (sub_types)
                {
                    Odbccomm.CommandText += " DESC";
                    sub_types = false;
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                dt.Columns.Add("spend");
                cnt = unit;
                if (dt.Rows.Count != 0)
                {
                    int i = 0;
                    // Consumes cnt lot by lot. With lots of 4 and 6 and unit 7, the first lot gets
                    // spend 4 and remain 0 with cnt 3 left. The second gets spend 3 and remain 3,
                    // and the next pass breaks. i ends at the row where the loop stopped, or at
                    // Rows.Count.
                    for (; i < dt.Rows.Count; i++){
                        try{
                            // Rows with an empty num are passed over without being touched.
                            if (dt.Rows[i]["num"].ToString() == "")
                            {
                            }
                            else
                            {
                                if(cnt == 0) {
                                    break;
                                } else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) > cnt) {
                                    dt.Rows[i]["spend"] = cnt;
                                    dt.Rows[i]["remain_unit"] = Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) - cnt;
                                    cnt = 0;
                                } else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) == cnt) {
                                    dt.Rows[i]["spend"] = cnt;
                                    dt.Rows[i]["remain_unit"] = 0;
                                    cnt = 0;
                                } else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) < cnt) {
                                    dt.Rows[i]["spend"] = Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString());
                                    cnt -= Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString());
                                    dt.Rows[i]["remain_unit"] = 0;
                                }
                            }
                        } catch (Exception s) {
                            exception(s.ToString());
                        }
                    }
                    // 음수 입고
                    if (cnt != 0 && dt.Rows.Count != 0)
                    {
                        // When the lots run out first, the last lot takes the rest as a negative
                        // remainder. Lots of 4 and 6 with unit 12 leave cnt 2, so the last row
                        // ends with remain -2 and spend 8.
                        dt.Rows[dt.Rows.Count - 1]["remain_unit"] = 0 - cnt;
                        dt.Rows[dt.Rows.Count - 1]["spend"] = Convert.ToDouble(dt.Rows[dt.Rows.Count - 1]["spend"].ToString()) + cnt;
                        cnt = 0;
                    }
                    //재고 잔량 갱신
                    for (int j = 0; j < i; j++)
                    {
                        if (run)
                            Odbccomm.CommandText = "update BuySell_products set remain_unit=" + dt.Rows[j]["remain_unit"].ToString() + " where num=" + dt.Rows[j]["num"].ToString();
                        Odbccomm.ExecuteNonQuery();
                    }
                    Odbccomm.CommandText = "";
                    // The cost returned is the product's last_price, not a value computed from the
                    // lots' stock_price.
                    Odbccomm.CommandText = "select last_price from Products where num=@sp_num";
                    try
                    {
                        return Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                    }
                    catch { }
                    return 0;
                }
                // With no open lots, the quantity is taken off the remainder of the row found
                // here, which goes (further) negative. If none is found, pstock_price is the cost.
                Odbccomm.CommandText = "select num from BuySell_products where num=(select max(num) from BuySell_products where sub_type in (7,8,9,10,11,12,21) and p_num=@sp_num)";
                // max(num) yields at most one row. num stays 0 when no sub_type 7-12 or 21 line
                // exists for the product.
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["num"].ToString() != "")
                            num = ConvertInt64(Odbcreader["num"].ToString());
                    }
                    catch (Exception s)
                    {
                        exception(s.ToString());
                    }
                }
                Odbcreader.Close();
                if (num != 0)
                {
                    // The quantity is subtracted in SQL, so a remainder of 0 with unit 3 becomes
                    // -3.
                    Odbccomm.CommandText = "update BuySell_products set remain_unit=remain_unit-" + unit + " where num=" + num;
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = "select last_price from Products where num=@sp_num";
                    return Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                }
                try
                {
                    // A null pstock_price fails to parse, the catch reports it, and 0 is returned.
                    Odbccomm.CommandText = "select pstock_price from Products where num=@sp_num";
                    return Convert.ToDouble(Odbccomm.ExecuteScalar().ToString());
                }
                catch (Exception s)
                {
                    exception(s.ToString());
                }
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return 0;
        }


        /// <summary>
        /// 재고금액계산 - 선입선출법
        /// </summary>
        private double stack_price2(string _num, double unit, bool run)
        {
            double cnt = 0;
            double sum = 0;
            dt = new DataTable("rest");
            try
            {
                set_sql_param("@sp_num", _num);
                // Candidate lots are atype 7, atype 93 or 99 with non-negative unit, atype 2 with
                // sub_type 8, and atype 1 except sub_type 2. They are taken oldest first with no
                // remain_unit filter, so used-up and negative lots are visited too.
                Odbccomm.CommandText = "select num,remain_unit,stock_price,unit,amount_option,amount from BuySell_products "+
                    " where (atype=7 OR (atype in (93,99) AND unit>=0) OR (atype=2 AND sub_type=8) OR (atype=1 AND NOT sub_type=2)) AND p_num=@sp_num ORDER BY bsdate,keyindex,list_num";
                // DESC here reverses only list_num, and the flag is cleared after one use.
                if (sub_types)
                {
                    Odbccomm.CommandText += " DESC";
                    sub_types = false;
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                dt.Columns.Add("spend");
                cnt = unit;
                if (dt.Rows.Count != 0)
                {
                    int i = 0;
                    for (; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            // A lot at 0 or below falls into the last case. A remain of -2 with
                            // cnt 5 gets spend -2, leaves cnt at 7, and is reset to 0, so earlier
                            // shortfalls are settled from later lots.
                            if (cnt == 0)
                            {
                                break;
                            }
                            else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) > cnt)
                            {
                                dt.Rows[i]["spend"] = cnt;
                                dt.Rows[i]["remain_unit"] = Convert.ToDouble(dt.Rows[i]["remain_unit"]) -cnt;
                                cnt = 0;
                            }
                            else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) == cnt)
                            {
                                dt.Rows[i]["spend"] = cnt;
                                dt.Rows[i]["remain_unit"] = 0;
                                cnt = 0;
                            }
                            else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) < cnt)
                            {
                                dt.Rows[i]["spend"] = Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString());
                                cnt -= Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString());
                                dt.Rows[i]["remain_unit"] = 0;
                            }
                        }
                        catch {
                        }
                    }
                    // 음수 입고
                    if (cnt != 0 && dt.Rows.Count != 0)
                    {
                        // As in stack_price1, a quantity left over after the last lot is booked
                        // there as a negative remainder.
                        dt.Rows[dt.Rows.Count - 1]["remain_unit"] = 0-cnt;
                        dt.Rows[dt.Rows.Count - 1]["spend"] = Convert.ToDouble(dt.Rows[dt.Rows.Count - 1]["spend"].ToString()) + cnt;
                        cnt = 0;
                    }

                    // The cost is the spend-weighted average of the lots' stock_price. Spend 4 at
                    // 100 and 3 at 130 gives (400+390)/7 ≈ 112.86. A null stock_price or empty
                    // spend among these rows throws, and the outer catch returns 0.
                    for (int j = 0; j < i; j++)
                    {
                        DataRow dr = dt.Rows[j];
                        sum += Convert.ToDouble(dr["spend"].ToString())*Convert.ToDouble(dr["stock_price"]);                        
                    }
                    // A zero unit or zero total gives a cost of 0.
                    if (unit != 0 && sum != 0)
                        sum = sum / unit;
                    else 
                        sum = 0;


                    //재고 잔량 갱신
                    Odbccomm.CommandText = "";
                    if(run)
                        for (int k = 0; k < i; k++)
                        {
                            // Rows whose spend is exactly "0" are not written back. Settled
                            // negative rows carry a non-zero spend and are written.
                            if(dt.Rows[k]["spend"].ToString()!="0") {
                                Odbccomm.CommandText = "update BuySell_products set remain_unit=" + dt.Rows[k]["remain_unit"].ToString() + " where num=" + dt.Rows[k]["num"].ToString() + ";";
                                Odbccomm.ExecuteNonQuery();
                            }
                        }

                    return sum;

                }
                else
                {
                    // With no candidate lots, the product's pstock_price is the cost. A missing or
                    // null value gives 0.
                    string aa = "";
                    Odbccomm.CommandText = "select pstock_price from Products where num=@sp_num";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            aa = Odbcreader[0].ToString();
                        }
                        catch (Exception s)
                        {
                            exception(s.ToString());
                        }
                    }
                    Odbcreader.Close();
                    if (aa != "")
                    {
                        return Convert.ToDouble(aa);
                    }
                    else
                        return 0;
                }
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return 0;
        }


        /// <summary>
        /// 거래 전부 처리
        /// </summary>
        /// <param name="db_input">처리할 내용 문자열 배열 "0,1,2,3,5,4,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20" 형식</param>
        /// <returns>성공 여부</returns>
        public bool Db_buysell_input(string[] db_input, long keyindex_now)
        {
            // Inserts the BuySell summary under the key passed in, not the shared field. It reads
            // slots 0-11 and 14-18, leaves slots 12 and 13 unread, and sets tax_out and tran to 0.
            string query = "";
            try
            {
                // Clearing first means a duplicate name cannot come from a previous call.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@addinfo", db_input[15]);
                Odbccomm.Parameters.Add("@one_memo", db_input[18]);
                Odbccomm.Parameters.Add("@adate", db_input[0]);
                Odbccomm.Parameters.Add("@o_num", db_input[1]);
                Odbccomm.Parameters.Add("@u_num", db_input[2]);
                Odbccomm.Parameters.Add("@amount_option", db_input[3]);
                Odbccomm.Parameters.Add("@supply_price", db_input[4]);
                Odbccomm.Parameters.Add("@amount_price", db_input[5]);
                Odbccomm.Parameters.Add("@sale_price", db_input[6]);
                Odbccomm.Parameters.Add("@product_price", db_input[7]);
                Odbccomm.Parameters.Add("@etc_price", db_input[8]);
                Odbccomm.Parameters.Add("@card_price", db_input[9]);
                Odbccomm.Parameters.Add("@total_price", db_input[10]);
                Odbccomm.Parameters.Add("@atype", db_input[11]);
                Odbccomm.Parameters.Add("@amount", db_input[14]);
                Odbccomm.Parameters.Add("@right_price", db_input[16]);
                Odbccomm.Parameters.Add("@nright_price", db_input[17]);
                query = "insert into BuySell(keyindex,adate,o_num,u_num,amount_option,supply_price,amount_price,sale_price,product_price,etc_price,";
                query += "card_price,total_price,atype,amount,right_price,nright_price,addinfo,one_memo,tax_out,tran) values(";
                query += keyindex_now;
                query += ",@adate";
                query += ",@o_num";
                query += ",@u_num";
                query += ",@amount_option";
                query += ",@supply_price";
                query += ",@amount_price";
                query += ",@sale_price";
                query += ",@product_price";
                query += ",@etc_price";
                query += ",@card_price";
                query += ",@total_price";
                query += ",@atype";
                query += ",@amount";
                query += ",@right_price";
                query += ",@nright_price";
                query += ",@addinfo,@one_memo,0,0";
                query += ")";

                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return false;
        }

        /// <summary>
        /// 거래 부분 처리
        /// </summary>
        /// <param name="db_input">처리할 내용 문자열 배열 "0,1,2,3,5,4,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20" 형식</param>
        /// <returns>성공 여부</returns>
        public bool Db_buysell_updates(string[] db_input, long keyindex_now)
        {
            string query = "";
            try
            {
                // Appear's date is updated first, then BuySell. @adate added here serves both
                // statements, because parameters accumulate on the command. If the second update
                // fails, the Appear date is already changed.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@addinfo", db_input[15]);
                Odbccomm.Parameters.Add("@one_memo", db_input[18]);
                Odbccomm.Parameters.Add("@adate", db_input[0]);
                Odbccomm.CommandText = "update Appear set adate=@adate where keyindex=" + keyindex_now;
                Odbccomm.ExecuteNonQuery();
                Odbccomm.Parameters.Add("@o_num", db_input[1]);
                Odbccomm.Parameters.Add("@u_num", db_input[2]);
                Odbccomm.Parameters.Add("@amount_option", db_input[3]);
                Odbccomm.Parameters.Add("@supply_price", db_input[4]);
                Odbccomm.Parameters.Add("@amount_price", db_input[5]);
                Odbccomm.Parameters.Add("@sale_price", db_input[6]);
                Odbccomm.Parameters.Add("@product_price", db_input[7]);
                Odbccomm.Parameters.Add("@etc_price", db_input[8]);
                Odbccomm.Parameters.Add("@card_price", db_input[9]);
                Odbccomm.Parameters.Add("@total_price", db_input[10]);
                Odbccomm.Parameters.Add("@atype", db_input[11]);
                Odbccomm.Parameters.Add("@amount", db_input[14]);
                Odbccomm.Parameters.Add("@right_price", db_input[16]);
                Odbccomm.Parameters.Add("@nright_price", db_input[17]);
                query = "update BuySell set";
                query += " adate=@adate";
                query += ", o_num=@o_num";
                query += ", u_num=@u_num";
                query += ", amount_option=@amount_option";
                query += ", supply_price=@supply_price";
                query += ", amount_price=@amount_price";
                query += ", sale_price=@sale_price";
                query += ", product_price=@product_price";
                query += ", etc_price=@etc_price";
                query += ", card_price=@card_price";
                query += ", total_price=@total_price";
                query += ", atype=@atype";
                query += ", amount=@amount";
                query += ", right_price=@right_price";
                query += ", nright_price=@nright_price";
                query += ", addinfo=@addinfo";
                query += ", one_memo=@one_memo ";
                query += " where keyindex=" + keyindex_now;
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return false;
        }
        #endregion

        #region 수주/발주 관리
        /// <summary>
        /// Inserts an Appear_ord header, takes its insert id into the shared keyindex, and writes
        /// the Orders row under it. This replaces any slip key held in that field. It reads slots
        /// 0-17 except 12 and 13 as validate and enddate, 14 as otitle, 15 as amount, 16 as memo
        /// and 17 as manager.
        /// </summary>
        public bool Db_orders_input(string[] db_input)
        {
            string query = "";
            try
            {
                set_sql_param("@adate", db_input[0]);
                set_sql_param("@atype", db_input[11]);
                Odbccomm.CommandText = "insert into Appear_ord(a_date,a_type) values(@adate,@atype)";
                Odbccomm.ExecuteNonQuery();
                Odbccomm.CommandText = "select last_insert_id()";
                keyindex = ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                // Clearing removes the two header parameters as well, which is why @adate and
                // @atype are added again below.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@etcorder", db_input[9]);
                Odbccomm.Parameters.Add("@title", db_input[14]);
                Odbccomm.Parameters.Add("@order_memo", db_input[16]);
                Odbccomm.Parameters.Add("@manager", db_input[17]);
                Odbccomm.Parameters.Add("@adate", db_input[0]);
                Odbccomm.Parameters.Add("@o_num", db_input[1]);
                Odbccomm.Parameters.Add("@u_num", db_input[2]);
                Odbccomm.Parameters.Add("@amount_option", db_input[3]);
                Odbccomm.Parameters.Add("@supply_price", db_input[4]);
                Odbccomm.Parameters.Add("@amount_price", db_input[5]);
                Odbccomm.Parameters.Add("@sale_price", db_input[6]);
                Odbccomm.Parameters.Add("@product_price", db_input[7]);
                Odbccomm.Parameters.Add("@etc_price", db_input[8]);
                Odbccomm.Parameters.Add("@total_price", db_input[10]);
                Odbccomm.Parameters.Add("@atype", db_input[11]);
                Odbccomm.Parameters.Add("@validate", db_input[12]);
                Odbccomm.Parameters.Add("@enddate", db_input[13]);
                Odbccomm.Parameters.Add("@amount", db_input[15]);
                query = "insert into Orders(keyindex,adate,o_num,u_num,amount_option,supply_price,amount_price,sale_price,product_price,etc_price,";
                query += "etcorder,total_price,atype,validate,enddate,otitle,amount,order_memo,manager) values(";
                query += keyindex;
                query += ",@adate";
                query += ",@o_num";
                query += ",@u_num";
                query += ",@amount_option";
                query += ",@supply_price";
                query += ",@amount_price";
                query += ",@sale_price";
                query += ",@product_price";
                query += ",@etc_price";
                query += ",@etcorder";
                query += ",@total_price";
                query += ",@atype";
                query += ",@validate";
                query += ",@enddate";
                query += ",@title";
                query += ",@amount,@order_memo,@manager)";
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return false;
        }

        /// <summary>
        /// Sets state 1 on every Orders row with that keyindex. It reports no error when none
        /// match.
        /// </summary>
        public void Db_order_state(long num)
        {
            try
            {
                Odbccomm.CommandText = "UPDATE Orders SET state=1 where keyindex=" + num;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception s) { exception(s.ToString()); }
        }

        /// <summary>
        /// Deletes order lines for the key currently in the shared keyindex field. There is no try
        /// block, so errors reach the caller.
        /// </summary>
        public void delete_order_products_part()
        {
            Odbccomm.CommandText = "delete from Orders_products where keyindex=" + keyindex;
            Odbccomm.ExecuteNonQuery();
        }



        /// <summary>
        /// 거래 부분 처리
        /// </summary>
        /// <param name="db_input">처리할 내용 문자열 배열 "0,1,2,3,5,4,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20" 형식</param>
        /// <returns>성공 여부</returns>
        public bool Db_orders_updates(string[] db_input, long keyindex_now)
        {
            string query = "";
            try
            {
                set_sql_param("@adate", db_input[0]);
                // The same id is used as Appear_ord.num here and as Orders.keyindex below.
                // Db_orders_input stores the Appear_ord insert id as Orders.keyindex.
                Odbccomm.CommandText = "update Appear_ord set a_date=@adate where num=" + keyindex_now;
                Odbccomm.ExecuteNonQuery();

                // Clearing drops the @adate just used, so it is added again with the rest.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@etcorder", db_input[9]);
                Odbccomm.Parameters.Add("@title", db_input[14]);
                Odbccomm.Parameters.Add("@order_memo", db_input[16]);
                Odbccomm.Parameters.Add("@manager", db_input[17]);
                Odbccomm.Parameters.Add("@adate", db_input[0]);
                Odbccomm.Parameters.Add("@o_num", db_input[1]);
                Odbccomm.Parameters.Add("@u_num", db_input[2]);
                Odbccomm.Parameters.Add("@amount_option", db_input[3]);
                Odbccomm.Parameters.Add("@supply_price", db_input[4]);
                Odbccomm.Parameters.Add("@amount_price", db_input[5]);
                Odbccomm.Parameters.Add("@sale_price", db_input[6]);
                Odbccomm.Parameters.Add("@product_price", db_input[7]);
                Odbccomm.Parameters.Add("@etc_price", db_input[8]);
                Odbccomm.Parameters.Add("@total_price", db_input[10]);
                Odbccomm.Parameters.Add("@atype", db_input[11]);
                Odbccomm.Parameters.Add("@validate", db_input[12]);
                Odbccomm.Parameters.Add("@enddate", db_input[13]);
                Odbccomm.Parameters.Add("@amount", db_input[15]);
                query = "update Orders set";
                query += " adate=@adate";
                query += ", o_num=@o_num";
                query += ", u_num=@u_num";
                query += ", amount_option=@amount_option";
                query += ", supply_price=@supply_price";
                query += ", amount_price=@amount_price";
                query += ", sale_price=@sale_price";
                query += ", product_price=@product_price";
                query += ", etc_price=@etc_price";
                query += ", etcorder=@etcorder";
                query += ", total_price=@total_price";
                query += ", atype=@atype";
                query += ", validate=@validate";
                query += ", enddate=@enddate";
                query += ", otitle=@title";
                query += ", amount=@amount";
                query += ", order_memo=@order_memo";
                query += ", manager=@manager";
                query += " where keyindex=" + keyindex_now;
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception s)
            {
                exception(s.ToString());
            }
            return false;
        }



        #endregion

        #endregion

        #endregion
    }
}
