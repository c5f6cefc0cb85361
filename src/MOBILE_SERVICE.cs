/*
 * Reads and writes account data in the easypanme schema through Mobile_DbHelper. The tables are
 * tbl_pay_month_mobile, which holds the monthly mobile payment period, and g5_member, which holds
 * the member's point balance and is used for the existence check. Each method builds its SQL by
 * string formatting, and every caller string passes through SqlEscape first. No method rethrows:
 * an exception is handed to SelvaLin_Common.exception and the method falls back to its default
 * result (null array slots, false or "0"). The methods share no state and can be called in any
 * order.
 */
using System;
using System.Data;

namespace selvalin
{
    public static class MOBILE_SERVICE
    {
        /// <summary>
        /// Escapes the value with MySqlHelper.EscapeString so it can sit inside a single-quoted SQL
        /// literal; null becomes an empty string, so a null id is compared against an empty column
        /// value.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? string.Empty : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Returns parents_id, sdate, edate and company as strings, in that slot order, for the
        /// given id and company. If several rows match, each row read overwrites the slots, so the
        /// last row wins.
        /// </summary>
        public static string[] Payment_Info(string strWebId,string strCompany)
        {
            string[] strArr = new string[4];
            string query = string.Empty;

            DataTable dt = new DataTable();
            try
            {
                dt = Mobile_DbHelper.ExcuteQuery(
                string.Format(
            @"
                    SELECT 
                        parents_id
                        , sdate
                        , edate
                        , company 
                    FROM easypanme.tbl_pay_month_mobile 
                    WHERE parents_id ='{0}' 
                    AND company = '{1}'",SqlEscape(strWebId),SqlEscape(strCompany)));

                if (dt.Rows.Count == 0)
                {
                    // No matching row: callers get an array of four nulls, never a null array.
                    return strArr;
                }

                foreach (DataRow dr in dt.Rows)
                {
                    strArr[0] = dr["parents_id"].ToString();
                    strArr[1] = dr["sdate"].ToString();
                    strArr[2] = dr["edate"].ToString();
                    strArr[3] = dr["company"].ToString();
                }

            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
    

            return strArr;
        }

        /// <summary>
        /// Inserts a 30-day period starting now: mcode_idx and parents_id both take the web id, and
        /// span_date gets the text 30. The database server computes sdate and regdate as NOW() and
        /// edate as NOW() plus 30 days. Returns whatever ExcuteNonQuery reports, or false if it
        /// throws.
        /// </summary>
        public static bool Insert_TblMobile(string strWebId,string strCompany)
        {
            bool result = false;
            string query = string.Empty;

            try
            {
                result = Mobile_DbHelper.ExcuteNonQuery(
                    string.Format(
                @"
                    INSERT INTO easypanme.tbl_pay_month_mobile
                    (
                        mcode_idx
                        ,parents_id 
                        ,span_date
                        ,sdate
                        ,edate
                        ,regdate
                        ,company
                    ) 
                    VALUES 
                    (
                        '{0}'
                        ,'{1}'
                        ,'{2}'
                        ,NOW() 
                        ,DATE_ADD(NOW(),INTERVAL 30 DAY)
                        ,NOW()
                        ,'{3}'
                    )
                ", SqlEscape(strWebId)  // webid
                   , SqlEscape(strWebId)  // webid
                   , "30"
                   , SqlEscape(strCompany))
                );
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Reads mb_point for the member id; the initial "0" survives only when the query throws,
        /// otherwise the result is whatever Convert.ToString makes of the scalar.
        /// </summary>
        public static string Get_point(string strWebId)
        {
            string point = "0";
            string query = string.Empty;

            try
            {
                point = Convert.ToString(Mobile_DbHelper.ExecuteScalar(
                "SELECT " +
                "mb_point " +
                "FROM easypanme.g5_member " +
                "WHERE mb_id='" + SqlEscape(strWebId) + "'"
                )
                );

            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }

            return point;
        }

        /// <summary>
        /// Counts g5_member rows with the given mb_id and returns true only when the count's text
        /// is exactly "1"; zero matches, several matches or an exception all give false.
        /// </summary>
        public static bool WebInfo_Check(string strWebId,string strPass)
        {

            string query = string.Empty;

            try
            {
                string flag = Convert.ToString(Mobile_DbHelper.ExecuteScalar(
                "SELECT count(*) FROM easypanme.g5_member WHERE mb_id='" + SqlEscape(strWebId) + "'"));

                if (flag == "1")
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }

            return false;
        }
    }
}
