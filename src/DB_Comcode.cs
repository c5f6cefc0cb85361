/*
 * Maintains rows of the com_code table, grouped by group_code_id, through SQL text built with
 * string.Format and run by DBCONN_Helper.mdbconn. Every DataRow value passes through Esc and is
 * placed inside single quotes, so numeric-looking columns such as sort are also sent as quoted
 * strings. The static group_code_id, code_nm1 and num properties carry the current selection
 * between callers. Get_CodeID and group_code_nm read group_code_id, so it must be set before they
 * are called.
 */
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;

namespace selvalin
{
    public static class DB_Comcode
    {
        /// <summary>
        /// Shared across the whole process, so setting it changes what Get_CodeID searches and what
        /// group_code_nm returns for every caller.
        /// </summary>
        public static string group_code_id { get; set; }
        /// <summary>
        /// Converts any value to text and escapes it for use inside a single-quoted MySQL string.
        /// Null and DBNull both become an empty string, so they are stored as '' rather than NULL.
        /// </summary>
        private static string Esc(object value)
        {
            return MySqlHelper.EscapeString(System.Convert.ToString(value));
        }
        /// <summary>
        /// num is left out of the column list, while Update, Delete and GetData all select rows by
        /// num.
        /// </summary>
        public static bool Insert(DataRow dr)
        {
            string strQry = string.Format(@"
                insert into com_code
                (
                    group_code_id
                    , code_id
                    , group_code_nm
                    , code_nm1
                    , code_nm2
                    , code_nm3
                    , sort
                    , up_group_code_id
                    , up_code_id
                    , etc1
                    , etc2
                    , etc3
                    , useyn
                ) values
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

                    , '{9}'
                    , '{10}'
                    , '{11}'

                    , '{12}'
                )",Esc(dr["group_code_id"])
                ,Esc(dr["code_id"])
                ,Esc(dr["group_code_nm"])
                ,Esc(dr["code_nm1"])
                ,Esc(dr["code_nm2"])
                ,Esc(dr["code_nm3"])
                ,Esc(dr["sort"])
                ,Esc(dr["up_group_code_id"])
                ,Esc(dr["up_code_id"])
                ,Esc(dr["etc1"])
                ,Esc(dr["etc2"])
                ,Esc(dr["etc3"])
                ,Esc(dr["useyn"]));
            return DBCONN_Helper.mdbconn.ExcuteNonQuery(strQry);
        }
        public static bool Update(DataRow dr)
        {
            // Placeholder {0} is the key num and appears last, in the WHERE clause, while the SET
            // values start at {1}. The argument list is ordered to match, so keep the two in step
            // when adding a column.
            string strQry = string.Format(@"
                update com_code
                set
                    group_code_id = '{1}'
                    , code_id = '{2}'
                    , group_code_nm = '{3}'
                    , code_nm1 = '{4}'
                    , code_nm2 = '{5}'
                    , code_nm3 = '{6}'
                    , sort = '{7}'
                    , up_group_code_id = '{8}'                    
                    , up_code_id = '{9}'
                    , etc1 = '{10}'
                    , etc2 = '{11}'
                    , etc3 = '{12}'
                    , useyn = '{13}'
                where num = '{0}'
                ", Esc(dr["num"]), Esc(dr["group_code_id"])
                , Esc(dr["code_id"])
                , Esc(dr["group_code_nm"])
                , Esc(dr["code_nm1"])
                , Esc(dr["code_nm2"])
                , Esc(dr["code_nm3"])
                , Esc(dr["sort"])
                 , Esc(dr["up_group_code_id"])
                 , Esc(dr["up_code_id"])
                 , Esc(dr["etc1"])
                 , Esc(dr["etc2"])
                 , Esc(dr["etc3"])
                 , Esc(dr["useyn"]));
            return DBCONN_Helper.mdbconn.ExcuteNonQuery(strQry);
        }
        /// <summary>
        /// num is a long and is formatted directly, so it goes into the statement without quotes.
        /// </summary>
        public static bool Delete(long num)
        {
            string strQry = string.Format(@"
                delete from com_code
                where num = {0}", num);
            return DBCONN_Helper.mdbconn.ExcuteNonQuery(strQry);
        }
        /// <summary>
        /// strWhere is inserted verbatim after "from com_code ". Null or an omitted argument
        /// returns the whole table, while for example "where group_code_id='Part'" limits the
        /// result to one group.
        /// </summary>
        public static DataTable Select(string strWhere = null)
        {
            DataTable dt = new DataTable();
            string strQry = string.Format(@"select 
                    num
                    , group_code_id
                    , code_id
                    , group_code_nm
                    , code_nm1
                    , code_nm2
                    , code_nm3
                    , sort
                    , up_group_code_id
                    , up_code_id
                    , etc1
                    , etc2
                    , etc3
                    , useyn
from com_code {0}", strWhere);
            return DBCONN_Helper.mdbconn.ExcuteQuery(strQry);
        }
        public static DataTable GetData(long num)
        {
            DataTable dt = new DataTable();
            string strQry = string.Format(@"select 
                    num
                    , group_code_id
                    , code_id
                    , group_code_nm
                    , code_nm1
                    , code_nm2
                    , code_nm3
                    , sort
                    , up_group_code_id
                    , up_code_id
                    , etc1
                    , etc2
                    , etc3
                    , useyn
from com_code WHERE num={0}", num);
            return DBCONN_Helper.mdbconn.ExcuteQuery(strQry);
        }
        /// <summary>
        /// Runs the query text unchanged and returns the raw object from ExcuteScalar.
        /// </summary>
        public static object Value(string qry)
        {
            return DBCONN_Helper.mdbconn.ExcuteScalar(qry);
        }
        /// <summary>
        /// Finds code_id values in the current group that contain str anywhere and returns the
        /// largest one for each code length, one row per length. For example, codes P01, P02 and
        /// P100 give two rows: P02 and P100.
        /// </summary>
        public static DataTable Get_CodeID(string str)
        {
            DataTable dt = new DataTable();
            string strQry = "select max(code_id) from com_code where group_code_id = '" + Esc(group_code_id) + "' and code_id like '%" + Esc(str) + "%' group by length(code_id)";
            return DBCONN_Helper.mdbconn.ExcuteQuery(strQry);
        }
        /// <summary>
        /// Maps the current group_code_id to its Korean display label. Unknown ids and null both
        /// give an empty string.
        /// </summary>
        public static string group_code_nm()
        {
            switch (group_code_id)
            {
                case "Part": return "부서";
                case "Punit": return "재고단위";
                case "Category": return "상품분류";
                default:
                    return "";
            }
        }

        public static string code_nm1 { get; set; }
        public static string num { get; set; }
    }
}
