/*
 * Reads and writes the Admin table: salary_date, A/B pairs of rate columns for pension, health,
 * employ, long and accident, plus salary_bank_num and rate_employ2_A. The write methods turn each
 * DataRow field into an SQL literal with Lit, splice it into the statement text, and run it
 * through DBCONN_Helper.mdbconn. The read methods return DataTables or scalars, with NULLs
 * replaced by defaults. Select returns the rates as stored, while Select_rate scales them into
 * fractions.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using System.Globalization;

namespace selvalin
{
    public static class DB_Admin
    {
        /// <summary>
        /// Formats a value as a MySQL literal. Null and DBNull become NULL, and bool becomes 1 or
        /// 0. Numbers are printed in the invariant culture, so 3.5 stays "3.5" rather than "3,5".
        /// Everything else is escaped and put in single quotes.
        /// </summary>
        private static string Lit(object v)
        {
            if (v == null || v == DBNull.Value) return "NULL";
            if (v is bool) return (bool)v ? "1" : "0";
            // DateTime is IFormattable but is excluded here, so it falls through to the quoted
            // branch instead of being written bare.
            if (v is IFormattable && !(v is DateTime)) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            return "'" + MySqlHelper.EscapeString(Convert.ToString(v, CultureInfo.InvariantCulture)) + "'";
        }
        /// <summary>
        /// The column list and the argument list must match placeholder by placeholder. The row
        /// must contain every listed column, or the DataRow indexer throws.
        /// </summary>
        public static bool Insert(DataRow dr)
        {
            string strQry = string.Format(@"
                INSERT INTO Admin 
                ( 
                    salary_date                    
                    , rate_pension_A 
                    , rate_pension_B 
                    , rate_health_A 
                    , rate_health_B 
                    , rate_employ_A 
                    , rate_employ_B 
                    , rate_long_A 
                    , rate_long_B 
                    , rate_accident_A 
                    , rate_accident_B 
                    , salary_bank_num 
                    , rate_employ2_A 
                )
                VALUES
                (
                    {0}
                    , {1}
                    , {2}

                    , {3}
                    , {4}
                    , {5}

                    , {6}
                    , {7}
                    , {8}

                    , {9}
                    , {10}
                    , {11}
                    , {12}
                )
                ",Lit(dr["salary_date"])
                ,Lit(dr["rate_pension_A"])
                ,Lit(dr["rate_pension_B"])
                ,Lit(dr["rate_health_A"])
                ,Lit(dr["rate_health_B"])
                ,Lit(dr["rate_employ_A"])
                ,Lit(dr["rate_employ_B"])
                ,Lit(dr["rate_long_A"])
                ,Lit(dr["rate_long_B"])
                ,Lit(dr["rate_accident_A"])
                ,Lit(dr["rate_accident_B"])
                ,Lit(dr["salary_bank_num"])
                ,Lit(dr["rate_employ2_A"])
                );
            return DBCONN_Helper.mdbconn.ExcuteNonQuery(strQry);
        }
        /// <summary>
        /// Here rate_employ2_A is {11} and salary_bank_num is {12}, the reverse of the order in
        /// Insert, and the arguments follow that order. There is no WHERE clause, so every row in
        /// Admin receives the same values.
        /// </summary>
        public static bool Update(DataRow dr)
        {
            string strQry = string.Format(@"
                UPDATE Admin 
                SET
                    salary_date = {0}
                    , rate_pension_A = {1}
                    , rate_pension_B = {2}
                    , rate_health_A = {3}
                    , rate_health_B = {4}
                    , rate_employ_A = {5}
                    , rate_employ_B = {6}
                    , rate_long_A = {7}
                    , rate_long_B = {8}
                    , rate_accident_A = {9}
                    , rate_accident_B = {10} 
                    , rate_employ2_A = {11}
                    , salary_bank_num = {12}
            ", Lit(dr["salary_date"])
           , Lit(dr["rate_pension_A"])
            , Lit(dr["rate_pension_B"])
            , Lit(dr["rate_health_A"])
            , Lit(dr["rate_health_B"])
            , Lit(dr["rate_employ_A"])
            , Lit(dr["rate_employ_B"])
            , Lit(dr["rate_long_A"])
            , Lit(dr["rate_long_B"])
            , Lit(dr["rate_accident_A"])
            , Lit(dr["rate_accident_B"])
           , Lit(dr["rate_employ2_A"])
           , Lit(dr["salary_bank_num"])
                );
            return DBCONN_Helper.mdbconn.ExcuteNonQuery(strQry);
        }
        public static bool Delete(long num)
        {
            return true;
        }
        /// <summary>
        /// A salary_date of 0 or NULL is reported as 1, so a stored 0 reads back as 1 while 25
        /// stays 25. Every other column defaults to 0 when NULL.
        /// </summary>
        public static DataTable Select()
        {
            DataTable dt = new DataTable();
            string strQry = @"
            select
                ifnull(if(salary_date = 0, 1, salary_date), 1) as salary_date                  
                , ifnull(rate_pension_A, 0) as rate_pension_A
                , ifnull(rate_pension_B, 0) as rate_pension_B
                , ifnull(rate_health_A, 0) as rate_health_A
                , ifnull(rate_health_B, 0) as rate_health_B
                , ifnull(rate_employ_A, 0) as rate_employ_A
                , ifnull(rate_employ_B, 0) as rate_employ_B
                , ifnull(rate_long_A, 0) as rate_long_A
                , ifnull(rate_long_B, 0) as rate_long_B
                , ifnull(rate_accident_A, 0) as rate_accident_A
                , ifnull(rate_accident_B, 0) as rate_accident_B
                , ifnull(salary_bank_num, 0) as salary_bank_num
                , ifnull(rate_employ2_A, 0) as rate_employ2_A 
            from Admin";
            return DBCONN_Helper.mdbconn.ExcuteQuery(strQry);
        }


        /// <summary>
        /// strWhere is appended right after "from Admin" with no space in between, so it must start
        /// with whitespace, for example " where ...".
        /// </summary>
        public static DataTable Select(string strWhere)
        {
            DataTable dt = new DataTable();
            string strQry = @"
            select
                ifnull(if(salary_date = 0, 1, salary_date), 1) as salary_date                  
                , ifnull(rate_pension_A, 0) as rate_pension_A
                , ifnull(rate_pension_B, 0) as rate_pension_B
                , ifnull(rate_health_A, 0) as rate_health_A
                , ifnull(rate_health_B, 0) as rate_health_B
                , ifnull(rate_employ_A, 0) as rate_employ_A
                , ifnull(rate_employ_B, 0) as rate_employ_B
                , ifnull(rate_long_A, 0) as rate_long_A
                , ifnull(rate_long_B, 0) as rate_long_B
                , ifnull(rate_accident_A, 0) as rate_accident_A
                , ifnull(rate_accident_B, 0) as rate_accident_B
                , ifnull(salary_bank_num, 0) as salary_bank_num
                , ifnull(rate_employ2_A, 0) as rate_employ2_A 
            from Admin" + strWhere;
            return DBCONN_Helper.mdbconn.ExcuteQuery(strQry);
        }


        public static DataTable GetData(long num)
        {
            return new DataTable();
        }

        /// <summary>
        /// Each rate is multiplied by 0.01, so a stored 4.5 comes back as 0.045, and a NULL rate
        /// becomes 0. salary_date and salary_bank_num are not included.
        /// </summary>
        public static DataTable Select_rate()
        {
            DataTable dt = new DataTable();
            string strQry = @"
            select 
                 IFNULL((rate_pension_A * 0.01),0) rate_pension_A 
                , IFNULL((rate_pension_B * 0.01),0) rate_pension_B
                , IFNULL((rate_health_A * 0.01),0) rate_health_A
                , IFNULL((rate_health_B * 0.01),0) rate_health_B
                , IFNULL((rate_employ_A * 0.01),0) rate_employ_A
                , IFNULL((rate_employ_B * 0.01),0) rate_employ_B
                , IFNULL((rate_long_A * 0.01),0) rate_long_A
                , IFNULL((rate_long_B * 0.01),0) rate_long_B
                , IFNULL((rate_accident_A * 0.01),0) rate_accident_A
                , IFNULL((rate_accident_B * 0.01),0) rate_accident_B
                , IFNULL((rate_employ2_A * 0.01),0) rate_employ2_A
            from Admin";
            return DBCONN_Helper.mdbconn.ExcuteQuery(strQry);
        }

        /// <summary>
        /// Uses the same rule as Select, where 0 or NULL becomes 1. Any failure, including a
        /// conversion error, is swallowed and gives 0, so a result of 0 means the read failed
        /// rather than a stored value.
        /// </summary>
        public static int Select_Salary_Date()
        {
            int iReturn = 0;
            try
            {
                string strQry = @"
            select 
                 ifnull(if(salary_date = 0, 1, salary_date), 1) as salary_date
            from Admin";
                iReturn = Convert.ToInt32(DBCONN_Helper.mdbconn.ExcuteScalar(strQry));
            }
            catch
            {

            }
            return iReturn;
        }

        /// <summary>
        /// Runs the given scalar query and returns its text. A result equal to a boxed Int32 zero
        /// becomes an empty string. A long or decimal zero does not equal Int32 0, so it is
        /// returned as "0".
        /// </summary>
        public static string Value(string qry)
        {
            object returnValue = DBCONN_Helper.mdbconn.ExcuteScalar(qry);

            if (!returnValue.Equals(0))
                return returnValue.ToString();

            return string.Empty;
        }
        /// <summary>
        /// Uses the same zero check as Value, returning 0 for an Int32 zero. Otherwise it calls
        /// Convert.ToInt32, which throws when the result is not numeric.
        /// </summary>
        public static int Value_Int(string qry)
        {
            object returnValue = DBCONN_Helper.mdbconn.ExcuteScalar(qry);

            if (!returnValue.Equals(0))
                return Convert.ToInt32(returnValue);

            return 0;
        }
    }
}
