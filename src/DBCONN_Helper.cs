/*
 * Looks up display names by number through the shared mdbconn, which must be set before any call:
 * office and user names are element 1 of its lookup arrays, and product names come from a query on
 * a new MySQL connection.
 */
using System;

namespace selvalin
{
    /// <summary>
    /// Holds the company database connection that MAIN opens, for the classes that are not handed one.
    /// </summary>
    public static class DBCONN_Helper
    {
        public static DBCONN mdbconn;

        public static string Get_Office_NM(long num)
        {
            return mdbconn.get_office(num.ToString())[1];
        }

        public static string Get_User_NM(long num)
        {
            return mdbconn.get_user(num.ToString())[1];
        }

        public static string Get_Product_NM(long num)
        {
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(mdbconn.connectionstring))
            using (var comm = new MySql.Data.MySqlClient.MySqlCommand("select pname from Products where num=@num", conn))
            {
                comm.Parameters.Add("@num", num);
                conn.Open();
                object name = comm.ExecuteScalar();
                // A missing product gives an empty name, and so does a NULL pname, since DBNull
                // prints as empty.
                return name == null ? "" : name.ToString();
            }
        }
    }
}
