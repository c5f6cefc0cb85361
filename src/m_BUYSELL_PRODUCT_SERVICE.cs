/*
 * Maps a slip's product lines to the BUYSELL_PRODUCTS table: an entity class, inserts from the
 * entity or from a DataRow, a per-account per-day delete and a per-day read. The DataRow inserts
 * resolve display names from the o_num, p_num and u_num ids through DBCONN_Helper. They also stamp
 * ACC_NUM from WebID_SERVICE.mobile_acc, so that account must be set before they run. One DataRow
 * overload executes the INSERT at once; the other only returns its SQL text for the caller to run.
 * Delete uses the same account-and-day scope as the DataRow inserts, so a day's rows can be
 * cleared and then inserted again.
 */
using System;
using System.Data;
using System.Linq;

namespace selvalin
{
    #region Entity BUYSELL_PRODUCT
    /// <summary>
    /// One product line as written to BUYSELL_PRODUCTS; STOCK_PRICE, BSDATE, SUPPLY_PRICE and
    /// TAX_PRICE are non-nullable, so an unassigned one is written as 0 or DateTime.MinValue rather
    /// than left empty.
    /// </summary>
    public class BUYSELL_PRODUCT
    {
        public System.Int64? NUM { get; set; }
        public System.Int64? KEYINDEX { get; set; }
        public System.Int32? ATYPE { get; set; }
        public System.String OFFICE_NM { get; set; }
        public System.String USER_NM { get; set; }
        public System.String PROD_NM { get; set; }
        public System.Decimal? UNIT { get; set; }
        public System.Decimal? UNIT_PRICE { get; set; }
        public System.Int32? AMOUNT { get; set; }
        public System.Int32? AMOUNT_OPTION { get; set; }
        public System.Int32? SUB_TYPE { get; set; }
        public System.Int64? REMAIN_UNIT { get; set; }
        public System.Decimal STOCK_PRICE { get; set; }
        public System.DateTime BSDATE { get; set; }
        public System.Decimal SUPPLY_PRICE { get; set; }
        public System.Decimal TAX_PRICE { get; set; }
        public System.Int32? LIST_NUM { get; set; }
        public System.String PMEMO { get; set; }
    }
    #endregion

    #region BUYSELL_PRODUCT TableAdapter methods
    public static class m_BUYSELL_PRODUCT_SERVICE
    {
        /// <summary>
        /// Takes any object so DataRow cells can be passed directly; the value's ToString text is
        /// escaped, and a DBNull cell yields an empty string because DBNull.ToString returns one.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return value == null ? string.Empty : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value.ToString());
        }

        /// <summary>
        /// Builds the INSERT by string.Format in the listed column order. Numeric properties go in
        /// unquoted, so a null nullable property formats as empty text between commas. BSDATE is
        /// written inside quotes using the current culture's DateTime.ToString pattern. Only the
        /// three names and PMEMO are escaped.
        /// </summary>
        public static bool Insert(this BUYSELL_PRODUCT buysell_product)
        {
            var result = Mobile_DbHelper.ExcuteNonQuery(
                string.Format(
            @"
                INSERT INTO easyMobile.BUYSELL_PRODUCTS
                ( 
                    KEYINDEX
                   , ATYPE
                   , OFFICE_NM
                   , USER_NM
                   , PROD_NM
                   , UNIT
                   , UNIT_PRICE
                   , AMOUNT
                   , AMOUNT_OPTION
                   , SUB_TYPE
                   , REMAIN_UNIT    -- 10
                   , STOCK_PRICE
                   , BSDATE
                   , SUPPLY_PRICE
                   , TAX_PRICE
                   , LIST_NUM
                   , PMEMO         -- 16
                ) 
                VALUES
                (
                    {0}
                    , {1}
                    , '{2}'
                    , '{3}'
                    , '{4}'
                    , {5}
                    , {6}
                    , {7}
                    , {8}
                    , {9}
                    , {10}
                    , {11}
                    , '{12}'
                    , {13}
                    , {14}
                    , {15}
                    , '{16}'
                )
            ",
            buysell_product.KEYINDEX
            , buysell_product.ATYPE
            , SqlEscape(buysell_product.OFFICE_NM)
            , SqlEscape(buysell_product.USER_NM)
            , SqlEscape(buysell_product.PROD_NM)
            , buysell_product.UNIT
            , buysell_product.UNIT_PRICE
            , buysell_product.AMOUNT
            , buysell_product.AMOUNT_OPTION
            , buysell_product.SUB_TYPE
            , buysell_product.REMAIN_UNIT
            , buysell_product.STOCK_PRICE
            , buysell_product.BSDATE
            , buysell_product.SUPPLY_PRICE
            , buysell_product.TAX_PRICE
            , buysell_product.LIST_NUM
            , SqlEscape(buysell_product.PMEMO)
            )
            );

            return result;
        }


        /// <summary>
        /// Resolves OFFICE_NM, PROD_NM and USER_NM from the row's ids, then inserts the row through
        /// Mobile_DbHelper into the database the helper's connection has selected, since the table
        /// has no schema prefix. Any failure, including a lookup or conversion error, is logged and
        /// reported as false.
        /// </summary>
        public static bool Insert(DataRow dr,MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            string OFFICE_NM = string.Empty;
            string PROD_NM = string.Empty;
            string USER_NM = string.Empty;

            try
            {
                // DBNull.ToString() is empty, so this test skips both missing and null ids; a
                // non-numeric id throws in Convert.ToInt64 and lands in the catch.
                if (!string.IsNullOrEmpty(dr["o_num"].ToString()))
                {
                    OFFICE_NM = DBCONN_Helper.Get_Office_NM(Convert.ToInt64(dr["o_num"].ToString()));
                }
                if (!string.IsNullOrEmpty(dr["p_num"].ToString()))
                {
                    PROD_NM = DBCONN_Helper.Get_Product_NM(Convert.ToInt64(dr["p_num"].ToString()));
                }
                if (!string.IsNullOrEmpty(dr["u_num"].ToString()))
                {
                    USER_NM = DBCONN_Helper.Get_User_NM(Convert.ToInt64(dr["u_num"].ToString()));
                }

                // REMAIN_UNIT falls back to 0 when empty. OFFICE_NUM and PROD_NUM take the raw
                // ids, or nothing when empty: a row with o_num 12 and an empty p_num gives
                // OFFICE_NUM 12 and an empty PROD_NUM slot. ACC_NUM is the mobile account number
                // read at the time of the call.
                var result =
                    Mobile_DbHelper.ExcuteNonQuery(
                string.Format(
            @"
                INSERT INTO BUYSELL_PRODUCTS
                ( 
                    KEYINDEX
                    , ATYPE
                    , OFFICE_NM
                    , USER_NM
                    , PROD_NM               
                    
                    , UNIT
                    , UNIT_PRICE
                    , AMOUNT
                    , AMOUNT_OPTION
                    , SUB_TYPE              
                    
                    , REMAIN_UNIT    
                    , STOCK_PRICE
                    , BSDATE
                    , SUPPLY_PRICE
                    , TAX_PRICE             
                    
                    , LIST_NUM
                    , PMEMO         
                    , OFFICE_NUM
                    , PROD_NUM
                    , ACC_NUM               
                ) 
                VALUES
                (
                    {0}
                    , {1}
                    , '{2}'
                    , '{3}'
                    , '{4}'            
                    
                    , {5}
                    , {6}
                    , {7}
                    , {8}
                    , {9}               
                    
                    , {10}
                    , {11}
                    , '{12}'
                    , {13}
                    , {14}              
                    
                    , {15}
                    , '{16}'
                    , {17}
                    , {18}
                    , {19}
                )
            ",
                    dr["KEYINDEX"]
                    , dr["ATYPE"]
                    , SqlEscape(OFFICE_NM)
                    , SqlEscape(USER_NM)
                    , SqlEscape(PROD_NM)
                    , dr["UNIT"]
                    , dr["UNIT_PRICE"]
                    , dr["AMOUNT"]
                    , dr["AMOUNT_OPTION"]
                    , dr["SUB_TYPE"]
                    , string.IsNullOrEmpty(dr["REMAIN_UNIT"].ToString()) ? "0" : dr["REMAIN_UNIT"]
                    , dr["STOCK_PRICE"]
                    , dr["BSDATE"]
                    , dr["SUPPLY_PRICE"]
                    , dr["TAX_PRICE"]
                    , dr["LIST_NUM"]
                    , SqlEscape(dr["PMEMO"])
                    , string.IsNullOrEmpty(dr["o_num"].ToString()) ? "" : dr["o_num"].ToString()
                    , string.IsNullOrEmpty(dr["p_num"].ToString()) ? "" : dr["p_num"].ToString()
                    , selvalin.WebID_SERVICE.mobile_acc.acc_num
                    )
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
        /// Same name lookups and value mapping as the overload above, but nothing is executed. The
        /// finished INSERT is returned ending in a semicolon, so several statements can be
        /// concatenated into one script. An empty string means the error was logged.
        /// </summary>
        public static string Insert(DataRow dr)
        {
            string OFFICE_NM = string.Empty;
            string PROD_NM = string.Empty;
            string USER_NM = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(dr["o_num"].ToString()))
                {
                    OFFICE_NM = DBCONN_Helper.Get_Office_NM(Convert.ToInt64(dr["o_num"].ToString()));
                }
                if (!string.IsNullOrEmpty(dr["p_num"].ToString()))
                {
                    PROD_NM = DBCONN_Helper.Get_Product_NM(Convert.ToInt64(dr["p_num"].ToString()));
                }
                if (!string.IsNullOrEmpty(dr["u_num"].ToString()))
                {
                    USER_NM = DBCONN_Helper.Get_User_NM(Convert.ToInt64(dr["u_num"].ToString()));
                }

                var result =
                     string.Format(
            @"
                INSERT INTO BUYSELL_PRODUCTS
                ( 
                    KEYINDEX
                    , ATYPE
                    , OFFICE_NM
                    , USER_NM
                    , PROD_NM               
                    
                    , UNIT
                    , UNIT_PRICE
                    , AMOUNT
                    , AMOUNT_OPTION
                    , SUB_TYPE              
                    
                    , REMAIN_UNIT    
                    , STOCK_PRICE
                    , BSDATE
                    , SUPPLY_PRICE
                    , TAX_PRICE             
                    
                    , LIST_NUM
                    , PMEMO         
                    , OFFICE_NUM
                    , PROD_NUM
                    , ACC_NUM               
                ) 
                VALUES
                (
                    {0}
                    , {1}
                    , '{2}'
                    , '{3}'
                    , '{4}'            
                    
                    , {5}
                    , {6}
                    , {7}
                    , {8}
                    , {9}               
                    
                    , {10}
                    , {11}
                    , '{12}'
                    , {13}
                    , {14}              
                    
                    , {15}
                    , '{16}'
                    , {17}
                    , {18}
                    , {19}
                );
            ",
                    dr["KEYINDEX"]
                    , dr["ATYPE"]
                    , SqlEscape(OFFICE_NM)
                    , SqlEscape(USER_NM)
                    , SqlEscape(PROD_NM)
                    , dr["UNIT"]
                    , dr["UNIT_PRICE"]
                    , dr["AMOUNT"]
                    , dr["AMOUNT_OPTION"]
                    , dr["SUB_TYPE"]
                    , string.IsNullOrEmpty(dr["REMAIN_UNIT"].ToString()) ? "0" : dr["REMAIN_UNIT"]
                    , dr["STOCK_PRICE"]
                    , dr["BSDATE"]
                    , dr["SUPPLY_PRICE"]
                    , dr["TAX_PRICE"]
                    , dr["LIST_NUM"]
                    , SqlEscape(dr["PMEMO"])
                    , string.IsNullOrEmpty(dr["o_num"].ToString()) ? "" : dr["o_num"].ToString()
                    , string.IsNullOrEmpty(dr["p_num"].ToString()) ? "" : dr["p_num"].ToString()
                    , selvalin.WebID_SERVICE.mobile_acc.acc_num
                    );
                return result;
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
        public static bool Update(this BUYSELL_PRODUCT bp)
        {
            var result = Mobile_DbHelper.ExcuteNonQuery(
                string.Format("{0}",
            @"
                UPDATE easyMobile.BUYSELL_PRODUCT
                SET        
                    bacode = '{1}'
                    , baname = '{2}'
                    , banumber = '{3}'
                    , baurl = '{4}'
                    , baremain = {5}
                    , baact = {6}
                    , person = {7}
                where num = {0}
            "
            ));

            return result;
        }
        
        /// <summary>
        /// Removes every BUYSELL_PRODUCTS row of the current account whose bsdate equals the given
        /// day, with the day written by DateTime.ToString in the current culture. Returns false
        /// after logging if the call throws.
        /// </summary>
        public static bool Delete(DateTime day)
        {
            try
            {
                var result =
                    Mobile_DbHelper.ExcuteNonQuery(
                        string.Format(
                    @"
                delete from BUYSELL_PRODUCTS
                where acc_num = {0}
                    and bsdate = '{1}'
            "
                            , WebID_SERVICE.mobile_acc.acc_num
                            , day
                            )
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
        /// Reads all columns of rows whose bsdate matches the date's text, through
        /// DBCONN_Helper.mdbconn instead of Mobile_DbHelper. Unlike Delete it applies no acc_num
        /// condition, and exceptions are not caught here.
        /// </summary>
        public static System.Data.DataTable Get_Data(DateTime date)
        {
            var query =
            string.Format(
            @"
                SELECT * FROM BuySell_products
                WHERE bsdate = '{0}'
            "
            , date
            );

            return DBCONN_Helper.mdbconn.ExcuteQuery(query);


        }
    }
    #endregion
}
