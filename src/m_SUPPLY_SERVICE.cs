/*
 * Stores and reads rows of the SUPPLY table, following the same scheme as the BUYSELL services. It
 * offers an entity insert, a DataRow insert that runs on a given connection, a DataRow variant
 * that only returns its INSERT text, a per-account per-day delete and a per-day read. The DataRow
 * paths look up office and user names from o_num and u_num through DBCONN_Helper and take ACC_NUM
 * from WebID_SERVICE.mobile_acc. The entity insert writes the ACC_NUM held on the object instead.
 */
using System;
using System.Data;
using System.Linq;

namespace selvalin
{
    #region Entity SUPPLY
    /// <summary>
    /// One SUPPLY record; total_price, sale_price and adate are non-nullable, so an unassigned
    /// object writes 0 and DateTime.MinValue.
    /// </summary>
    public class SUPPLY
    {
        public Int64? num { get; set; }
        public Int64? keyindex { get; set; }
        public Int32? atype { get; set; }
        public String OFFICE_NM { get; set; }
        public String USER_NM { get; set; }
        public Decimal total_price { get; set; }
        public Decimal sale_price { get; set; }
        public DateTime adate { get; set; }
        public String addinfo { get; set; }
        public Int64? ACC_NUM { get; set; }

    }
    #endregion

    #region SUPPLY TableAdapter methods
    public static class m_SUPPLY_SERVICE
    {
        private static string SqlEscape(object value)
        {
            return value == null ? string.Empty : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value.ToString());
        }

        /// <summary>
        /// Writes the entity into easyMobile.SUPPLY. Here total_price and sale_price are placed in
        /// quotes, while the DataRow overloads write them unquoted. A null keyindex, atype or
        /// ACC_NUM formats as empty text.
        /// </summary>
        public static bool Insert(this SUPPLY supply)
        {
            var result = Mobile_DbHelper.ExcuteNonQuery(
                string.Format(
            @"
                INSERT INTO easyMobile.SUPPLY
                ( 
                    KEYINDEX
                    , ATYPE
                    , OFFICE_NM
                    , USER_NM
                    , TOTAL_PRICE
                    , SALE_PRICE
                    , ADATE
                    , ADDINFO
                    , ACC_NUM
                ) 
                VALUES
                (
                    {0}
                    , {1}
                    , '{2}'
                    , '{3}'
                    , '{4}'
                    , '{5}'
                    , '{6}'
                    , '{7}'
                    , {8}
                )
            "
            , supply.keyindex
            , supply.atype
            , SqlEscape(supply.OFFICE_NM)
            , SqlEscape(supply.USER_NM)
            , supply.total_price 
            , supply.sale_price
            , supply.adate
            , SqlEscape(supply.addinfo)
            , supply.ACC_NUM
            )
            );

            return result;
        }

        /// <summary>
        /// Rejects a row with no columns, looks up both names, then runs the INSERT on m_conn. Both
        /// ids go through Convert.ToInt64 on their text, so an empty or DBNull o_num or u_num
        /// throws FormatException and ends as a logged false.
        /// </summary>
        public static bool Insert(DataRow supply,MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            string OFFICE_NM = string.Empty;
            string USER_NM = string.Empty;


            try
            {
                if (supply.ItemArray.Count()==0)
                {
                    return false;
                }

                OFFICE_NM = DBCONN_Helper.Get_Office_NM(Convert.ToInt64(supply["o_num"].ToString()));
                USER_NM = DBCONN_Helper.Get_User_NM(Convert.ToInt64(supply["u_num"].ToString()));

                // An empty sale_price becomes 0: a DBNull cell writes 0 while a cell holding 1500
                // writes 1500. total_price has no such fallback.
                var result = Mobile_DbHelper.ExcuteNonQuery(
            string.Format(
            @"
                    INSERT into easyMobile.SUPPLY
                    ( 
                        keyindex
                        , atype
                        , OFFICE_NM
                        , USER_NM
                        , total_price

                        , sale_price
                        , adate
                        , addinfo
                        , ACC_NUM
                        , OFFICE_NUM 
                    ) 
                    VALUES
                    (
                         {0}
                        , {1}
                        , '{2}'
                        , '{3}'
                        , {4}

                        , {5}

                        , '{6}'
                        , '{7}'
                        , {8}
                        , {9}
                    )
                "
            , supply["keyindex"]
            , supply["atype"]
            , SqlEscape(OFFICE_NM)
            , SqlEscape(USER_NM)
            , supply["total_price"]
            , string.IsNullOrEmpty(supply["sale_price"].ToString()) ? "0" : supply["sale_price"]
            , supply["adate"]
            , SqlEscape(supply["addinfo"])
            , WebID_SERVICE.mobile_acc.acc_num
            , string.IsNullOrEmpty(supply["o_num"].ToString()) ? "" : supply["o_num"].ToString()
            )
            , m_conn
            );

                return result;
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same lookups and values as the overload above, returned as semicolon-terminated SQL text
        /// rather than executed. An empty result means either a row with no columns or a logged
        /// error.
        /// </summary>
        public static string Insert(DataRow supply)
        {
            string OFFICE_NM = string.Empty;
            string USER_NM = string.Empty;

            var query = string.Empty;

            try
            {
                if (supply.ItemArray.Count() == 0)
                {
                    return "";
                }

                OFFICE_NM = DBCONN_Helper.Get_Office_NM(Convert.ToInt64(supply["o_num"].ToString()));
                USER_NM = DBCONN_Helper.Get_User_NM(Convert.ToInt64(supply["u_num"].ToString()));

                query =
            string.Format(
            @"
                    INSERT into easyMobile.SUPPLY
                    ( 
                        keyindex
                        , atype
                        , OFFICE_NM
                        , USER_NM
                        , total_price

                        , sale_price
                        , adate
                        , addinfo
                        , ACC_NUM
                        , OFFICE_NUM 
                    ) 
                    VALUES
                    (
                         {0}
                        , {1}
                        , '{2}'
                        , '{3}'
                        , {4}

                        , {5}

                        , '{6}'
                        , '{7}'
                        , {8}
                        , {9}
                    );
                "
            , supply["keyindex"]
            , supply["atype"]
            , SqlEscape(OFFICE_NM)
            , SqlEscape(USER_NM)
            , supply["total_price"]
            , string.IsNullOrEmpty(supply["sale_price"].ToString()) ? "0" : supply["sale_price"]
            , supply["adate"]
            , SqlEscape(supply["addinfo"])
            , WebID_SERVICE.mobile_acc.acc_num
            , string.IsNullOrEmpty(supply["o_num"].ToString()) ? "" : supply["o_num"].ToString()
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
                string.Format(
            @"
               
            "
            ));

            return result;
        }

        

        /// <summary>
        /// Deletes the current account's SUPPLY rows for the day on the caller's connection, with
        /// the day written by DateTime.ToString. Failures are logged and reported as false.
        /// </summary>
        public static bool Delete(DateTime day, MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            try
            {
                var result =
                    Mobile_DbHelper.ExcuteNonQuery(
                        string.Format(
                    @"
                delete from SUPPLY
                where acc_num = {0}
                    and adate = '{1}'   
            "
                            , WebID_SERVICE.mobile_acc.acc_num
                            , day
                            ), m_conn
                            );

                return result;
            }
            catch (System.Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return false;

            }
        }


        /// <summary>
        /// Reads every SUPPLY row whose ADATE equals the day's text through DBCONN_Helper.mdbconn,
        /// with no account filter and no exception handling.
        /// </summary>
        public static DataTable Get_Data(DateTime day)
        {
            var query =
            string.Format(
            @"
                SELECT * FROM Supply
                WHERE ADATE = '{0}'
            "
            , day
            );

            return DBCONN_Helper.mdbconn.ExcuteQuery(query);


        }
    }
    #endregion
}
