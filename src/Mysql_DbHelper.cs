/*
 * Runs SQL text and stored procedures against a MySQL server whose host is read from the
 * CentralDbHost app setting. Most methods open their own connection from the shared connection
 * string and close it in a finally block, so calls don't share connection state. The one overload
 * that takes a connection leaves it open for the caller to reuse. Every method catches exceptions,
 * passes the exception text to SelvaLin_Common.exception, and signals failure through its return
 * value: false, an empty DataTable or null. Two static flags let any caller read and set
 * mobile-related state for the whole process.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    class Mysql_DbHelper
    {

        /// <summary>
        /// Built once, when the class is first used, so a later change to CentralDbHost in the app
        /// settings doesn't reach it. Allow user variables lets query text use @-prefixed session
        /// variables.
        /// </summary>
        public static string connectionstring = "SERVER=" + System.Configuration.ConfigurationManager.AppSettings["CentralDbHost"] + ";Database=easypanme;Uid=easypanme;Pwd=<DB_PASSWORD>;allow user variables=true;charset=utf8;";

        // 외부에서 저장되어진 이후 데이터 저장이 필요한지 체크하는 값
        private static bool mobile_transfer_yn = false;

        /// <summary>
        /// Static, so one value is shared by all callers in the process.
        /// </summary>
        public static bool Mobile_Transfer_YN
        {
            get { return Mysql_DbHelper.mobile_transfer_yn; }
            set { Mysql_DbHelper.mobile_transfer_yn = value; }
        }


        // 모바일 사용 여부
        private static bool mobile_use = false;

        /// <summary>
        /// Static like Mobile_Transfer_YN, with no locking around reads and writes.
        /// </summary>
        public static bool Mobile_Use
        {
            get { return Mysql_DbHelper.mobile_use; }
            set { Mysql_DbHelper.mobile_use = value; }
        }



        // 실행 후 값 반환이 필요하지 않을때 사용되는 쿼리 함수.
        public static Boolean ExcuteNonQuery(String qry)
        {
            // A new connection per call means nothing from one call carries over to the next, such
            // as session variables.
            MySqlConnection conn = new MySqlConnection(connectionstring);
            MySqlCommand comm = new MySqlCommand();
            try
            {

                if (conn.State != ConnectionState.Open)
                { conn.Open(); }

                comm.Connection = conn;
                // CommandTimeout is in seconds, so a statement may run for up to five minutes
                // before it fails.
                comm.CommandTimeout = 300;
                comm.CommandType = CommandType.Text;
                comm.CommandText = qry;
                comm.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                // The exception is not rethrown, so callers learn of failure only from the false
                // return.
                SelvaLin_Common.exception(e.ToString());
                return false;
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed on both paths.
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
            }
        }


        // transaction 내부에서 Method를 call
        public static Boolean ExcuteNonQuery(String qry, MySqlConnection m_conn)
        {
            // The caller owns m_conn and keeps it open, so several statements can run over one
            // connection. The command is given no Transaction object.
            MySqlCommand m_comm = new MySqlCommand();

            try
            {
                // A closed connection is opened here and left open when the method returns.
                if (m_conn.State != ConnectionState.Open)
                { m_conn.Open(); }

                m_comm.Connection = m_conn;
                m_comm.CommandTimeout = 300;
                m_comm.CommandType = CommandType.Text;
                m_comm.CommandText = qry;
                m_comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                return false;
            }
            return true;
        }


        // 실행 후 결과 테이블을 반환하는 쿼리 함수.
        public static DataTable ExcuteQuery(String qry)
        {
            // Returned as-is when the query fails, so a caller can't tell a failure from a query
            // that returned zero rows by looking at Rows.Count alone.
            DataTable dtbl = new DataTable();
            MySqlConnection conn = new MySqlConnection(connectionstring);
            MySqlCommand m_comm = new MySqlCommand();
            MySqlDataAdapter sda = new MySqlDataAdapter();

            try
            {
                if (conn.State != ConnectionState.Open)
                { conn.Open(); }

                m_comm.Connection = conn;
                m_comm.CommandTimeout = 300;
                m_comm.CommandType = CommandType.Text;
                m_comm.CommandText = qry;

                sda.SelectCommand = m_comm;
                // Fill reads every row into memory before the connection is closed in finally.
                sda.Fill(dtbl);

            }
            catch (Exception e)
            {

                SelvaLin_Common.exception(e.ToString());
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
            }
            return dtbl;
        }


        // 전달받은 command를 실행하고 성공 여부를 반환하는 함수
        public static Boolean ExcuteQuery(MySqlCommand m_comm)
        {
            // This table is never filled or returned; the method reports only success or failure.
            DataTable dtbl = new DataTable();
            MySqlConnection conn = new MySqlConnection(connectionstring);

            try
            {

                if (conn.State != ConnectionState.Open)
                { conn.Open(); }

                // Keeps the caller's CommandText and parameters, but replaces any connection and
                // command type already set on the command.
                m_comm.Connection = conn;
                m_comm.CommandTimeout = 300;
                m_comm.CommandType = CommandType.Text;
                // Despite the method's name, no rows are read; ExecuteNonQuery only runs the
                // statement.
                m_comm.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {

                SelvaLin_Common.exception(e.ToString());
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
            }

        }

        // 실행 후 값 반환이 필요 할 때 호출되는 쿼리 함수
        public static Object ExecuteScalar(String qry)
        {
            Object obj_ret = null;
            MySqlConnection conn = new MySqlConnection(connectionstring);
            MySqlCommand m_comm = new MySqlCommand();
            try
            {

                if (conn.State != ConnectionState.Open)
                { conn.Open(); }

                m_comm.Connection = conn;
                m_comm.CommandText = qry;
                // No CommandTimeout is set, so the library default applies, unlike the 300 seconds
                // used elsewhere. ADO.NET returns null when the query yields no rows, which is the
                // same value this method returns after an error.
                obj_ret = m_comm.ExecuteScalar();

            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
            }
            return obj_ret;
        }


        // 실행 후 값 반환이 필요하지 않을때 사용되는 Stored Procedure 조회 함수.
        public static Boolean SP_ExecuteNonQuery(MySqlCommand receive_comm, String spName)
        {
            MySqlConnection conn = new MySqlConnection(connectionstring);

            try
            {
                if (conn.State != ConnectionState.Open)
                { conn.Open(); }

                // The caller adds the procedure's parameters before calling; this method only
                // binds the connection, the type and the procedure name.
                receive_comm.Connection = conn;
                receive_comm.CommandType = CommandType.StoredProcedure;
                receive_comm.CommandText = spName;
                receive_comm.CommandTimeout = 300;

                receive_comm.ExecuteNonQuery();

                return true;
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
            }
        }

        // 실행 후 값 반환이 필요 할 때 호출되는 Stored Procedure 조회 함수.
        public static DataTable SP_ExecuteQuery(MySqlCommand comm, String spName)
        {
            MySqlDataAdapter sda = new MySqlDataAdapter();
            MySqlConnection conn = new MySqlConnection(connectionstring);
            DataTable dtbl = new DataTable();
            try
            {

                if (conn.State != ConnectionState.Open)
                { conn.Open(); }


                comm.Connection = conn;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = spName;
                // 3000 seconds (50 minutes), ten times the limit used by the other methods.
                comm.CommandTimeout = 3000;
                sda.SelectCommand = comm;
                sda.Fill(dtbl);
            }
            catch (Exception e)
            {
                // The error is logged and dtbl is returned empty, with the same ambiguity as
                // ExcuteQuery.
                SelvaLin_Common.exception(e.ToString());

            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
            }
            return dtbl;
        }
    }
}
