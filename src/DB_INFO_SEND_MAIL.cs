/*
 * Reads and writes rows of the INFO_SEND_MAIL table in MySQL through Mysql_DbHelper, building each
 * statement as text. Insert and Update take their values from a DataRow by column name, escape
 * each one through EscapeValue and place it inside single quotes. Delete and Get_Data format a
 * numeric NUM directly into the statement. Writes return the helper's success flag and reads
 * return its DataTable, while Value and Value_Int run any scalar query the caller passes.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public static class DB_INFO_SEND_MAIL
    {
        /// <summary>
        /// Converts the value to text and escapes it for use inside a quoted MySQL literal; a
        /// DBNull column becomes an empty string.
        /// </summary>
        private static string EscapeValue(object value)
        {
            return MySqlHelper.EscapeString(value.ToString());
        }

        /// <summary>
        /// Placeholders 0 to 8 follow the order of the column list; NUM is not part of that list.
        /// </summary>
        public static bool Insert(DataRow dr)
        {
            string qry = string.Format(@"
                INSERT INTO INFO_SEND_MAIL 
                (                                            
                    ORD_KEYINDEX
                    , ORD_ADATE
                    , WEB_ID

                    , SND_NM
                    , RES_NM
                    , FILE_NM

                    , SND_MAIL
                    , RES_MAIL
                    , SND_GB
                )
                VALUES
                (
                    '{0}'
                    , '{1}'
                    , '{2}'

                    , '{3}'
                    , '{4}'
                    , '{5}'

                    , '{6}'
                    , '{7}'
                    , '{8}'
                )
            "
            , EscapeValue(dr["ORD_KEYINDEX"])
            , EscapeValue(dr["ORD_ADATE"])
            , EscapeValue(dr["WEB_ID"])
            , EscapeValue(dr["SND_NM"])
            , EscapeValue(dr["RES_NM"])
            , EscapeValue(dr["FILE_NM"])
            , EscapeValue(dr["SND_MAIL"])
            , EscapeValue(dr["RES_MAIL"])
            , EscapeValue(dr["SND_GB"])
            );

            return Mysql_DbHelper.ExcuteNonQuery(qry);
        }

        public static bool Update(DataRow dr)
        {
            // Placeholder 0 is NUM, which selects the row in the where clause, and the other
            // values shift to placeholders 1 to 9. Adding a column therefore means renumbering.
            string qry = string.Format(@"
                UPDATE INFO_SEND_MAIL 
                SET
                    ORD_KEYINDEX = '{1}'
                    , ORD_ADATE = '{2}' 
                    , WEB_ID = '{3}'
                    , SND_NM = '{4}'
                    , RES_NM = '{5}'
                    , FILE_NM = '{6}'
                    , SND_MAIL = '{7}'
                    , RES_MAIL = '{8}'
                    , SND_GB = '{9}'    
                where NUM = '{0}'
            "
            , EscapeValue(dr["NUM"])
            , EscapeValue(dr["ORD_KEYINDEX"])
            , EscapeValue(dr["ORD_ADATE"])
            , EscapeValue(dr["WEB_ID"])
            , EscapeValue(dr["SND_NM"])
            , EscapeValue(dr["RES_NM"])
            , EscapeValue(dr["FILE_NM"])
            , EscapeValue(dr["SND_MAIL"])
            , EscapeValue(dr["RES_MAIL"])
            , EscapeValue(dr["SND_GB"])
            );

            return Mysql_DbHelper.ExcuteNonQuery(qry);
        }

        public static bool Delete(long num)
        {
            // Because num is a long, it is formatted straight into the statement without quotes or
            // escaping.
            string qry = string.Format(@"
                DELETE FROM INFO_SEND_MAIL
                where NUM = {0}", num);

            return Mysql_DbHelper.ExcuteNonQuery(qry);
        }

        public static DataTable Select()
        {
            DataTable dt = new DataTable();

            dt =  Mysql_DbHelper.ExcuteQuery(@"
            select               
                NUM                                                   
                , ORD_KEYINDEX
                , ORD_ADATE
                , WEB_ID
                , SND_NM
                , RES_NM
                , FILE_NM
                , SND_MAIL
                , RES_MAIL
                , SND_GB
            from INFO_SEND_MAIL");

            return dt;            
        }

        /// <summary>
        /// strWhere is appended verbatim after the table name and a space, so it must carry its own
        /// keyword, as in "where SND_GB = 'A'". An empty string returns every row, just like
        /// Select().
        /// </summary>
        public static DataTable Select(string strWhere)
        {
            DataTable dt = new DataTable();

            dt = Mysql_DbHelper.ExcuteQuery(@"
            select               
                NUM                                                   
                , ORD_KEYINDEX
                , ORD_ADATE
                , WEB_ID
                , SND_NM
                , RES_NM
                , FILE_NM
                , SND_MAIL
                , RES_MAIL
                , SND_GB
            from INFO_SEND_MAIL " + strWhere);

            return dt;
        }

        /// <summary>
        /// Returns the rows whose NUM equals num, with the same column list as Select.
        /// </summary>
        public static DataTable Get_Data(long num)
        {
            DataTable dt = new DataTable();
            dt = Mysql_DbHelper.ExcuteQuery(@"
                select               
                    NUM                                                   
                    , ORD_KEYINDEX
                    , ORD_ADATE
                    , WEB_ID
                    , SND_NM
                    , RES_NM
                    , FILE_NM
                    , SND_MAIL
                    , RES_MAIL
                    , SND_GB
                from INFO_SEND_MAIL 
                where NUM = " + num);
            return dt;
        }

        /// <summary>
        /// Returns the query's scalar as text, or an empty string when the result equals a boxed
        /// Int32 zero. Equals(0) compares type as well as value, so a zero of another numeric type
        /// is returned as its text.
        /// </summary>
        public static string Value(string qry)
        {
            object o_value = Mysql_DbHelper.ExecuteScalar(qry);
            if (!o_value.Equals(0))
            {
                return o_value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses the same test as Value, converting a non-zero result with Convert.ToInt32 and
        /// returning 0 otherwise.
        /// </summary>
        public static int Value_Int(string qry)
        {
            object o_value = Mysql_DbHelper.ExecuteScalar(qry);
            if (!o_value.Equals(0))
            {
                return Convert.ToInt32(o_value);
            }
            return 0;            
        }
        
        /// <summary>
        /// Static, so one value is shared by all callers in the process.
        /// </summary>
        public static long INFO_SEND_MAIL_NUM { get; set; }
    }
}
