/*
 * Records menu clicks into a MySQL log table through one shared static connection and command,
 * which are opened and closed on each call. Each insert is timed, and once a call runs too long
 * collection is switched off for the rest of the process. After that every call returns 0 without
 * touching the database.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using System.Web;

namespace selvalin
{
    public static class Collect_Log
    {
        /// <summary>
        /// Sent as the version column of every log row.
        /// </summary>
        public static  string strVersion = "010_cloud";
        /// <summary>
        /// Stored as KEY_UUID in every row, and stays empty unless it is assigned elsewhere.
        /// </summary>
        public static string uuid = "";
        private static MySqlConnection conn = new MySqlConnection();
        private static MySqlCommand comm = new MySqlCommand();
        private static bool CollectContinue = true;

        /// <summary>
        /// Binds the shared command to the shared connection once. The connection string is filled
        /// in lazily on the first call.
        /// </summary>
        static Collect_Log()
        {
            comm.Connection = conn;
        }

        public static int MenuClick(string strMenuName)
        {
            if (!CollectContinue) return 0;
            System.DateTime dtStart = System.DateTime.Now;
            try
            {

                if (conn.ConnectionString == "") conn.ConnectionString = Mysql_DbHelper.connectionstring;
                conn.Open();
                // The parameters are cleared because the same command object is reused across
                // calls.
                comm.Parameters.Clear();
                comm.CommandText =
@"INSERT INTO sollerex_userdata.log_menu (version, KEY_UUID, menu_name) VALUES(@version,@uuid,@menu_name);";
                comm.Parameters.AddWithValue("@version", strVersion);
                comm.Parameters.AddWithValue("@uuid", uuid);
                comm.Parameters.AddWithValue("@menu_name", strMenuName);
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed) conn.Close();
            }

            System.TimeSpan tsInterval = System.DateTime.Now - dtStart;
            // Seconds is the whole-seconds component, so a call lasting 1.9 s gives 1 and keeps
            // collection on. The return value is likewise only the millisecond component, so a
            // call of 1.25 s returns 250.
            if (tsInterval.Seconds > 1) CollectContinue =false;
            return tsInterval.Milliseconds;
        }


    }
}
