/*
 * Reads and writes rows of the MySQL Orders table by building SQL text and handing it to
 * DBCONN_Helper.mdbconn. Update takes a DataRow whose column names match the table columns and
 * writes all of its fields back to the row with the same keyindex. Select and Get_Data read the
 * same fixed column list and return it as a DataTable, so a row they return can be edited and
 * passed back to Update. Text values go through Esc before being placed inside single quotes,
 * while numeric columns are placed into the SQL as their plain string form.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public static class DB_Orders
    {
        public static long ORD_KEYINDEX    { get; set; }
        public static string ORD_ADATE     { get; set; }
        public static long ORD_OFFICE_NUM  { get; set; }


        /// <summary>
        /// Turns any value into a string with Convert.ToString and then escapes it with the MySQL
        /// connector's escaping, so quotes in the text cannot end the quoted literal it is placed
        /// into.
        /// </summary>
        private static string Esc(object value)
        {
            return MySqlHelper.EscapeString(Convert.ToString(value));
        }


        /// <summary>
        /// The placeholder numbers follow the order of the arguments after the SQL string: {0} is
        /// keyindex and is used only in the where clause, and {1} to {25} fill the SET list. The
        /// result is whatever ExcuteNonQuery reports for the statement.
        /// </summary>
        public static bool Update(DataRow dr)
        {
            string strSql = string.Format(@"
                UPDATE Orders 
                SET
                   atype = {1}
                   , o_num = {2}
                   , u_num = {3}
                   , adate = '{4}'
                   , amount = {5}
                   , amount_option = {6}
                   , supply_price = {7}
                   , amount_price = {8}
                   , sale_price = {9}
                   , product_price = {10}
                   , etc_price = {11}
                   , total_price = {12}
                   , enddate = '{13}'
                   , validate = '{14}'
                   , etcorder = '{15}'
                   , otitle = '{16}'
                   , order_memo = '{17}'
                   , state = {18}
                   , manager = '{19}'
                   , mail_num = {20}
                   
                   , mail_snd_stat = '{21}'
                   , mail_rcv_yn = '{22}'
                   , mail_num_2 = {23}

                   , mail_snd_stat_2 = '{24}'
                   , mail_rcv_yn_2 = '{25}'
            where keyindex = {0}
            ", dr["keyindex"], dr["atype"], dr["o_num"],
                dr["u_num"], Convert.ToDateTime(dr["adate"]).ToString("yyyy-MM-dd"), dr["amount"],
                dr["amount_option"], dr["supply_price"], dr["amount_price"],
                dr["sale_price"], dr["product_price"], dr["etc_price"],
                dr["total_price"],
                Esc(dr["enddate"].ToString().Length > 10 ? dr["enddate"].ToString().Substring(0, 10) : dr["enddate"]),
                Esc(dr["validate"].ToString().Length > 10 ? dr["validate"].ToString().Substring(0, 10) : dr["validate"]),
                Esc(dr["etcorder"]),
                Esc(dr["otitle"]), Esc(dr["order_memo"]),
                dr["state"], Esc(dr["manager"]), dr["mail_num"],
                Esc(dr["mail_snd_stat"]), Esc(dr["mail_rcv_yn"]), dr["mail_num_2"],
                Esc(dr["mail_snd_stat_2"]), Esc(dr["mail_rcv_yn_2"]));

            return DBCONN_Helper.mdbconn.ExcuteNonQuery(strSql);
        }


        /// <summary>
        /// strWhere is appended as is after "from Orders ", so it must carry its own keyword, such
        /// as "where ..." or "order by ...". An empty string returns every row.
        /// </summary>
        public static DataTable Select(string strWhere)
        {
            DataTable dt = new DataTable();

            string strSql = @"
                select                    
                   keyindex
                   , atype
                   , o_num

                   , u_num
                   , adate
                   , amount

                   , amount_option
                   , supply_price
                   , amount_price

                   , sale_price
                   , product_price
                   , etc_price

                   , total_price
                   , enddate
                   , validate

                   , etcorder
                   , otitle
                   , order_memo

                   , IFNULL(state, 0) as state
                   , manager
                   , IFNULL(mail_num, 0) as mail_num
                   
                   , mail_snd_stat
                   , mail_rcv_yn
                   , IFNULL(mail_num_2, 0) as mail_num_2

                   , mail_snd_stat_2
                   , mail_rcv_yn_2
                from Orders " + strWhere;

            return DBCONN_Helper.mdbconn.ExcuteQuery(strSql);
        }


        /// <summary>
        /// Uses the same column list as Select, filtered on keyindex. The table is empty when no
        /// row matches.
        /// </summary>
        public static DataTable Get_Data(long keyindex)
        {
            DataTable dt = new DataTable();

            string strSql = @"
                select                    
                   keyindex
                   , atype
                   , o_num

                   , u_num
                   , adate
                   , amount

                   , amount_option
                   , supply_price
                   , amount_price

                   , sale_price
                   , product_price
                   , etc_price

                   , total_price
                   , enddate
                   , validate

                   , etcorder
                   , otitle
                   , order_memo

                   , IFNULL(state, 0) as state
                   , manager
                   , IFNULL(mail_num, 0) as mail_num
                   
                   , mail_snd_stat
                   , mail_rcv_yn
                   , IFNULL(mail_num_2, 0) as mail_num_2

                   , mail_snd_stat_2
                   , mail_rcv_yn_2
                from Orders 
                where keyindex = " + keyindex;

            return DBCONN_Helper.mdbconn.ExcuteQuery(strSql);
        }

    }
}
