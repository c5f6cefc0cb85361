/*
 * Writes and reads slip headers in the BUYSELL table, mirroring the product-line service. It
 * offers an entity insert, DataRow inserts that either run the statement or return its SQL text, a
 * per-account per-day delete and a per-day read. Office and user names come from DBCONN_Helper
 * lookups on the row's O_NUM and u_num, and the inserts take ACC_NUM from WebID_SERVICE.mobile_acc
 * rather than from the data. The overloads that accept a MySqlConnection use it when one is passed
 * and otherwise call Mobile_DbHelper's own overload, so a day's delete and inserts can share a
 * caller's connection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace selvalin
{
    #region insert , update, delete, select

    #region BuySell TableAdapter methods
    public static class m_BUYSELL_SERVICE
    {
        private static string SqlEscape(object value)
        {
            return value == null ? string.Empty : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value.ToString());
        }

        /// <summary>
        /// Maps properties onto columns in order, for example 전표번호 to KEYINDEX, 전표분류 to ATYPE, 전표날짜
        /// to ADATE, 부가세율 to AMOUNT, 매입_매출액 to TOTAL_PRICE, 메모 to ADDINFO and 거래명세서_한줄메모 to
        /// ONE_MEMO. 일련번호 is not written. Null numeric properties format as empty text.
        /// </summary>
        public static bool Insert(this BUYSELL buysell)
        {
            var acc_num = selvalin.WebID_SERVICE.mobile_acc.acc_num;

            var result = Mobile_DbHelper.ExcuteNonQuery(
                string.Format(
            @"
                INSERT INTO easyMobile.BUYSELL
                ( 
                    KEYINDEX
                    , ACC_NUM
                    , ATYPE
                    , OFFICE_NM
                    , USER_NM
                    , ADATE
                    , AMOUNT
                    , AMOUNT_OPTION
                    , SUPPLY_PRICE
                    , AMOUNT_PRICE
                    , SALE_PRICE
                    , PRODUCT_PRICE
                    , ETC_PRICE
                    , CARD_PRICE
                    , TOTAL_PRICE
                    , ADDINFO
                    , RIGHT_PRICE
                    , NRIGHT_PRICE
                    , TAX_OUT
                    , ONE_MEMO
                ) 
                VALUES
                (
                    {0}
                    , {1}
                    , {2}
                    , '{3}'
                    , '{4}'
                    , '{5}'
                    , {6}
                    , {7}
                    , {8}
                    , {9}
                    , {10}
                    , {11}
                    , {12}
                    , {13}
                    , {14}
                    , '{15}'
                    , {16}
                    , {17}
                    , {18}
                    , '{19}'
                )
            ",
            buysell.전표번호
            , acc_num
            , buysell.전표분류
            , SqlEscape(buysell.거래처명)
            , SqlEscape(buysell.담당자명)
            , buysell.전표날짜
            , buysell.부가세율
            , buysell.부가세옵션
            , buysell.공급가액
            , buysell.세액
            , buysell.할인액
            , buysell.상품대금
            , buysell.운송비
            , buysell.카드수수료
            , buysell.매입_매출액
            , SqlEscape(buysell.메모)
            , buysell.결제액
            , buysell.미결제액
            , buysell.세금계산서번호
            , SqlEscape(buysell.거래명세서_한줄메모)
            )
            );

            return result;
        }


        /// <summary>
        /// Returns false without touching the database when the row has no columns. O_NUM and u_num
        /// go through Convert.ToInt64 with no emptiness check, so a DBNull in either throws and the
        /// method logs it and returns false; the product-line insert instead tolerates empty ids.
        /// </summary>
        public static bool Insert(DataRow buysell,MySql.Data.MySqlClient.MySqlConnection m_conn = null)
        {
            try
            {
                if (buysell.ItemArray.Count() == 0)
                {
                    return false;
                }

                var acc_num = selvalin.WebID_SERVICE.mobile_acc.acc_num;
                var office_nm = DBCONN_Helper.Get_Office_NM(Convert.ToInt64(buysell["O_NUM"]));
                var user_nm = DBCONN_Helper.Get_User_NM(Convert.ToInt64(buysell["u_num"]));


                // Column values come straight from the row except the account number and the two
                // looked-up names. ADDINFO and ONE_MEMO are the only row texts escaped. ADATE is
                // written in quotes using its cell's ToString text.
                var query =
                    string.Format(
                @"
                    INSERT INTO BUYSELL
                    ( 
                        KEYINDEX
                        , ACC_NUM
                        , ATYPE
                        , OFFICE_NM
                        , USER_NM

                        , ADATE
                        , AMOUNT
                        , AMOUNT_OPTION
                        , SUPPLY_PRICE
                        , AMOUNT_PRICE

                        , SALE_PRICE
                        , PRODUCT_PRICE
                        , ETC_PRICE
                        , CARD_PRICE
                        , TOTAL_PRICE

                        , ADDINFO
                        , RIGHT_PRICE
                        , NRIGHT_PRICE
                        , TAX_OUT
                        , ONE_MEMO

                        , OFFICE_NUM
                    ) 
                    VALUES
                    (
                        {0}
                        , {1}
                        , {2}
                        , '{3}'
                        , '{4}'

                        , '{5}'
                        , {6}
                        , {7}
                        , {8}
                        , {9}

                        , {10}
                        , {11}
                        , {12}
                        , {13}
                        , {14}

                        , '{15}'
                        , {16}
                        , {17}
                        , {18}
                        , '{19}'

                        , {20}
                    )
                ",
                    buysell["KEYINDEX"]
                    , acc_num
                    , buysell["ATYPE"]
                    , SqlEscape(office_nm)
                    , SqlEscape(user_nm)
                    , buysell["ADATE"]
                    , buysell["AMOUNT"]
                    , buysell["AMOUNT_OPTION"]
                    , buysell["SUPPLY_PRICE"]
                    , buysell["AMOUNT_PRICE"]
                    , buysell["SALE_PRICE"]
                    , buysell["PRODUCT_PRICE"]
                    , buysell["ETC_PRICE"]
                    , buysell["CARD_PRICE"]
                    , buysell["TOTAL_PRICE"]
                    , SqlEscape(buysell["ADDINFO"])
                    , buysell["RIGHT_PRICE"]
                    , buysell["NRIGHT_PRICE"]
                    , buysell["TAX_OUT"]
                    , SqlEscape(buysell["ONE_MEMO"])
                    , buysell["O_NUM"]
                    );

                // A supplied connection runs the statement on that connection; without one,
                // Mobile_DbHelper's single-argument overload is used.
                if (m_conn != null)
                {
                    return Mobile_DbHelper.ExcuteNonQuery(query, m_conn);
                }
                else
                {
                    return Mobile_DbHelper.ExcuteNonQuery(query);
                }

                
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds the same INSERT as the overload above but returns its text, ending in a
        /// semicolon, instead of running it. An empty string stands both for a row with no columns
        /// and for a logged failure.
        /// </summary>
        public static string Insert(DataRow buysell)
        {
            try
            {
                if (buysell.ItemArray.Count()==0)
                {
                    return "";
                }


                var acc_num = selvalin.WebID_SERVICE.mobile_acc.acc_num;
                var office_nm = DBCONN_Helper.Get_Office_NM(Convert.ToInt64(buysell["O_NUM"]));
                var user_nm = DBCONN_Helper.Get_User_NM(Convert.ToInt64(buysell["u_num"]));
                
                
                var query =
                    string.Format(
                @"
                    INSERT INTO BUYSELL
                    ( 
                        KEYINDEX
                        , ACC_NUM
                        , ATYPE
                        , OFFICE_NM
                        , USER_NM

                        , ADATE
                        , AMOUNT
                        , AMOUNT_OPTION
                        , SUPPLY_PRICE
                        , AMOUNT_PRICE

                        , SALE_PRICE
                        , PRODUCT_PRICE
                        , ETC_PRICE
                        , CARD_PRICE
                        , TOTAL_PRICE

                        , ADDINFO
                        , RIGHT_PRICE
                        , NRIGHT_PRICE
                        , TAX_OUT
                        , ONE_MEMO

                        , OFFICE_NUM
                    ) 
                    VALUES
                    (
                        {0}
                        , {1}
                        , {2}
                        , '{3}'
                        , '{4}'

                        , '{5}'
                        , {6}
                        , {7}
                        , {8}
                        , {9}

                        , {10}
                        , {11}
                        , {12}
                        , {13}
                        , {14}

                        , '{15}'
                        , {16}
                        , {17}
                        , {18}
                        , '{19}'

                        , {20}
                    );
                ",
                    buysell["KEYINDEX"]
                    , acc_num
                    , buysell["ATYPE"]
                    , SqlEscape(office_nm)
                    , SqlEscape(user_nm)
                    , buysell["ADATE"]
                    , buysell["AMOUNT"]
                    , buysell["AMOUNT_OPTION"]
                    , buysell["SUPPLY_PRICE"]
                    , buysell["AMOUNT_PRICE"]
                    , buysell["SALE_PRICE"]
                    , buysell["PRODUCT_PRICE"]
                    , buysell["ETC_PRICE"]
                    , buysell["CARD_PRICE"]
                    , buysell["TOTAL_PRICE"]
                    , SqlEscape(buysell["ADDINFO"])
                    , buysell["RIGHT_PRICE"]
                    , buysell["NRIGHT_PRICE"]
                    , buysell["TAX_OUT"]
                    , SqlEscape(buysell["ONE_MEMO"])
                    , buysell["O_NUM"]
                    );


                return query;
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return "";
            }
        }

        /// <summary>
        /// Returns whatever ExcuteNonQuery reports for the text it is given.
        /// </summary>
        public static bool Update(this BUYSELL buysell)
        {
            var result = Mobile_DbHelper.ExcuteNonQuery(
                string.Format("{0}",
            @"
                -- UPDATE buysell
                -- SET        
                --     bacode = '{1}'
                --     , baname = '{2}'
                --     , banumber = '{3}'
                --     , baurl = '{4}'
                --     , baremain = {5}
                --     , baact = {6}
                --     , person = {7}
                -- where num = {0}
            "
            ));

            return result;
        }


        /// <summary>
        /// Deletes every BUYSELL row of the current account dated the given day, using the supplied
        /// connection when there is one. The day is written with DateTime.ToString in the current
        /// culture. Failures are logged and reported as false.
        /// </summary>
        public static bool Delete(DateTime day,MySql.Data.MySqlClient.MySqlConnection m_conn = null)
        {
            try
            {
                var query = string.Format(
                    @"
                    delete from BUYSELL
                    where ACC_NUM = {0}
                        and ADATE = '{1}'
                "
                    , WebID_SERVICE.mobile_acc.acc_num
                    , day
                    );

                
                if (m_conn!=null)
                {
                    return Mobile_DbHelper.ExcuteNonQuery(query, m_conn);
                }
                else
                {
                    return Mobile_DbHelper.ExcuteNonQuery(query);
                }

            }
            catch (System.Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return false;

            }
        }

        /// <summary>
        /// Returns the rows, across all accounts, whose ADATE equals the day's text, read through
        /// DBCONN_Helper.mdbconn. On an exception the error is logged and the empty DataTable
        /// created up front is returned.
        /// </summary>
        public static DataTable Get_Data(DateTime day)
        {
            var dt = new DataTable();
            var query = string.Empty;
            try
            {
                query =
                string.Format(
                @"
                    SELECT * FROM BuySell
                    WHERE ADATE = '{0}'
                "
                , day);

                dt = DBCONN_Helper.mdbconn.ExcuteQuery(query);

                return dt;
            }
            catch (System.Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return dt;
            }
        }


    }
    #endregion

    #endregion



}
