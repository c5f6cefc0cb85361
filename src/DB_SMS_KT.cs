/*
 * Queues text messages for sending by inserting rows into MySQL tables, one row per destination
 * number and per text. Each public send method calls connect to open a fresh connection into the
 * shared conn and com fields, runs its inserts on that one command, and ends with disconnect.
 * Errors go through exception, which shows them in a message box and appends them to an XML log
 * file. Every send method returns five strings: [0] the number passed as recive_number, [1] and
 * [2] the count of rows inserted, [3] "0", and [4] error text that is empty on success.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using System.Data.SqlClient;
using System.Data.OleDb;

using MySql.Data.MySqlClient;

namespace selvalin
{
    class DB_SMS_KT
    {
        /// <summary>
        /// Replaced with a new connection on each connect call and shared with com, so only one
        /// send can use this object at a time.
        /// </summary>
        MySqlConnection conn;
        MySqlCommand com;
        int Ret = 0;
        string userdn;
        string getR;
        public string SBILL_SEQ;
        public string strWebId = "";
        public DB_SMS_KT()
        {
        }


        /// <summary>
        /// Returns true only when Open succeeds and the state reads Open; any exception is logged
        /// through exception and yields false.
        /// </summary>
        bool connect()
        {
            try
            {
                // The host comes from the CentralDbHost app setting; the database name, utf8
                // charset and user-variable option are fixed here.
                string connectionString = "SERVER=" + System.Configuration.ConfigurationManager.AppSettings["CentralDbHost"] + ";Database=kt_sms_fax;Uid=DB_USER;Pwd=DB_PASSWORD;allow user variables=true;charset=utf8;";
                conn = new MySqlConnection();
                com = new MySqlCommand();

                conn.ConnectionString = connectionString;
                conn.Open();
                com.Connection = conn;
                if (conn.State == ConnectionState.Open)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());          

            }
            return false;
        }

        /// <summary>
        /// Closes only an open connection, so a second call after a close does nothing.
        /// </summary>
        public void disconnect()
        {
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
        }





        public string[] send_sms(string strWebid, string recive_number, string sms_contents, string sms_contents2, ListBox.ObjectCollection tb_sms_sender, ListBox.ObjectCollection tb_sms_sender_name, string schedule_type, DateTime schedule_time)
        {
            // If connect fails, the error is shown and logged there, and the network failure
            // text is returned at once without trying any insert.
            string[] result = new string[5] { "", "", "", "", "" };
            if (!connect())
            {
                result[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n";
                return result;
            }
            // Errors from a single insert are caught inside the loop, so this outer handler only
            // sees failures outside that per-row handling; it then returns with [0] to [3] still
            // empty.
            try          
            {



                bool use_name = false;
                int send_count = 0;

                // Names are substituted only when the two lists have equal length, pairing by
                // index; with 3 numbers and 2 names, a "#" in the text stays as a literal "#".
                if (tb_sms_sender_name.Count == tb_sms_sender.Count) { use_name = true; }



                string contents;
                for (int i = 0; i < tb_sms_sender.Count; i++)
                {
                    // Each destination has its own try, so one failed insert is logged and the
                    // loop moves on; if the first insert fails, that destination's second text is
                    // skipped too.
                    try
                    {
                      
                        contents = sms_contents;
                        // Replace swaps every "#", so "Hi #, #" with name "A" becomes "Hi A, A".
                        if (use_name) { contents = contents.Replace("#", tb_sms_sender_name[i].ToString()); }

                        // Only the schedule time is formatted into the SQL text; it is written
                        // with seconds, and DATE_FORMAT keeps year through minute, so seconds are
                        // dropped. All user text goes in as parameters.
                        com.CommandText = string.Format(@"INSERT INTO SDK_SMS_SEND
                            ( USER_ID, SCHEDULE_TYPE, SUBJECT,  SMS_MSG, CALLBACK_URL, NOW_DATE,                         SEND_DATE,                         CALLBACK,   DEST_INFO,   CDR_ID ) values 
                            ( @USER_ID,      @SCHEDULE_TYPE,     ''     ,  @SMS_MSG,        '',     DATE_FORMAT(now(),'%Y%m%d%H%i'), DATE_FORMAT('{0}','%Y%m%d%H%i')    ,   @CALLBACK, @DEST_INFO,  '1000' );", schedule_time.ToString("yyyy-MM-dd HH:mm:ss"));
                        // Clearing first is needed because the same command object carries
                        // parameters from the previous row.
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@USER_ID", "e|" + strWebid);
                        com.Parameters.AddWithValue("@SCHEDULE_TYPE", schedule_type);
                        com.Parameters.AddWithValue("@SMS_MSG", contents);
                        com.Parameters.AddWithValue("@CALLBACK", recive_number);
                        com.Parameters.AddWithValue("@DEST_INFO", "^" + tb_sms_sender[i].ToString());
                        com.ExecuteNonQuery();
                        // The count rises only after a successful insert, so with 3 destinations,
                        // a second text, and one failed first insert, the result is 4.
                        send_count++;


                        // A second text that is empty or only whitespace adds no row; a non-blank
                        // one adds a separate row to the same destination, with the same name
                        // substitution.
                        if (sms_contents2.Trim() != "")
                        {
                            contents = sms_contents2;
                            if (use_name) { contents = contents.Replace("#", tb_sms_sender_name[i].ToString()); }

                            com.CommandText = string.Format(@"INSERT INTO SDK_SMS_SEND
                            ( USER_ID, SCHEDULE_TYPE, SUBJECT,  SMS_MSG, CALLBACK_URL, NOW_DATE,                         SEND_DATE,                         CALLBACK,   DEST_INFO,   CDR_ID ) values 
                            ( @USER_ID,      @SCHEDULE_TYPE,     ''     ,  @SMS_MSG,        '',     DATE_FORMAT(now(),'%Y%m%d%H%i'), DATE_FORMAT('{0}','%Y%m%d%H%i')    ,   @CALLBACK, @DEST_INFO,  '1000' );", schedule_time.ToString("yyyy-MM-dd HH:mm:ss"));
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@USER_ID", "e|" + strWebid);
                            com.Parameters.AddWithValue("@SCHEDULE_TYPE", schedule_type);
                            com.Parameters.AddWithValue("@SMS_MSG", contents);
                            com.Parameters.AddWithValue("@CALLBACK", recive_number);
                            com.Parameters.AddWithValue("@DEST_INFO", "^" + tb_sms_sender[i].ToString());
                            com.ExecuteNonQuery();
                            send_count++;
                        }



                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                result[0]    = recive_number;
                result[1]    = send_count.ToString();
                result[2]    = send_count.ToString();
                result[3]    = "0";





            }
            catch (Exception ex)
            {
                disconnect();
                exception(ex.ToString());
                result[4]           = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ex.ToString();
                return result;
            }
            disconnect();
            return result;
        }









        /// <summary>
        /// Sends to a single destination with no "#" name substitution, using the same row layout
        /// and result array as send_sms.
        /// </summary>
        public string[] send_sms_one(string strWebid, string recive_number, string sms_contents, string sms_contents2, string sms_sender, string sms_sender_name, string schedule_type, DateTime schedule_time)
        {
            string[] result = new string[5] { "", "", "", "", "" };
            if (!connect())
            {
                result[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n";
                return result;
            }
            try
            {



                int send_count = 0;

               



                string contents;
                // If the first insert throws, the count stays 0, the second text is not tried, and
                // the result still reports success with an empty [4].
                try
                {
                    contents = sms_contents;

                    com.CommandText = string.Format(@"INSERT INTO SDK_SMS_SEND
                            ( USER_ID, SCHEDULE_TYPE, SUBJECT,  SMS_MSG, CALLBACK_URL, NOW_DATE,                         SEND_DATE,                         CALLBACK,   DEST_INFO,   CDR_ID ) values 
                            ( @USER_ID,      @SCHEDULE_TYPE,     ''     ,  @SMS_MSG,        '',     DATE_FORMAT(now(),'%Y%m%d%H%i'), DATE_FORMAT('{0}','%Y%m%d%H%i')    ,   @CALLBACK, @DEST_INFO,  '1000' );", schedule_time.ToString("yyyy-MM-dd HH:mm:ss"));
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@USER_ID", "e|" + strWebid);
                    com.Parameters.AddWithValue("@SCHEDULE_TYPE", schedule_type);
                    com.Parameters.AddWithValue("@SMS_MSG", contents);
                    com.Parameters.AddWithValue("@CALLBACK", recive_number);
                    com.Parameters.AddWithValue("@DEST_INFO", "^" + sms_sender);
                    com.ExecuteNonQuery();
                    // The count is 0 or 1 for the first text, plus one for a second text that is
                    // not blank, as in send_sms.
                    send_count++;

                    if (sms_contents2.Trim() != "")
                    {
                        // The second row reuses the command and all its parameters, so only the
                        // message body differs from the first row.
                        com.Parameters["@SMS_MSG"].Value = sms_contents2;
                        com.ExecuteNonQuery();
                        send_count++;
                    }


                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }

                result[0] = recive_number;
                result[1] = send_count.ToString();
                result[2] = send_count.ToString();
                result[3] = "0";





            }
            catch (Exception ex)
            {
                disconnect();
                exception(ex.ToString());
                result[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ex.ToString();
                return result;
            }
            disconnect();
            return result;
        }












        /// <summary>
        /// Like send_sms but writes to the long-message table with a subject, a single text per
        /// destination, a destination count of 1 and empty attached content.
        /// </summary>
        public string[] send_lms(string strWebid, string recive_number, string sms_subject, string sms_contents, ListBox.ObjectCollection tb_sms_sender, ListBox.ObjectCollection tb_sms_sender_name, string schedule_type, DateTime schedule_time)
        {
            string[] result = new string[5] { "", "", "", "", "" };
            if (!connect())
            {
                result[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n";
                return result;
            }
            try          
            {



                bool use_name = false;
                int send_count = 0;

                // The same equal-length rule as send_sms decides whether "#" is replaced by the
                // name at the same index.
                if (tb_sms_sender_name.Count == tb_sms_sender.Count) { use_name = true; }



                string contents;
                for (int i = 0; i < tb_sms_sender.Count; i++)
                {
                    try
                    {
                       
                       
                        contents = sms_contents;
                        if (use_name) { contents = contents.Replace("#", tb_sms_sender_name[i].ToString()); }

                        // The subject is shared by every row; only the body and the destination
                        // change inside the loop.
                        com.CommandText = string.Format(@"INSERT INTO SDK_MMS_SEND
                            ( USER_ID, SCHEDULE_TYPE, SUBJECT,  MMS_MSG, NOW_DATE,                         SEND_DATE,                               CALLBACK,  DEST_COUNT,  DEST_INFO,   CDR_ID, MSG_TYPE, CONTENT_COUNT, CONTENT_DATA ) values 
                            ( @USER_ID,     @SCHEDULE_TYPE,      @SUBJECT     ,  @MMS_MSG,  DATE_FORMAT(now(),'%Y%m%d%H%i'), DATE_FORMAT('{0}','%Y%m%d%H%i'), @CALLBACK,            1, @DEST_INFO,  '1000',        0,             0, '' );", schedule_time.ToString("yyyy-MM-dd HH:mm:ss"));
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@USER_ID", "e|" + strWebid);
                        com.Parameters.AddWithValue("@SCHEDULE_TYPE", schedule_type);
                        com.Parameters.AddWithValue("@SUBJECT", sms_subject);
                        com.Parameters.AddWithValue("@MMS_MSG", contents);
                        com.Parameters.AddWithValue("@CALLBACK", recive_number);
                        com.Parameters.AddWithValue("@DEST_INFO", "^" + tb_sms_sender[i].ToString());
                        com.ExecuteNonQuery();
                        send_count++;



                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                result[0]    = recive_number;
                result[1]    = send_count.ToString();
                // Both count slots hold the same number of rows that were inserted without error.
                result[2]    = send_count.ToString();
                result[3]    = "0";





            }
            catch (Exception ex)
            {
                disconnect();
                exception(ex.ToString());
                result[4]           = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ex.ToString();
                return result;
            }
            disconnect();
            return result;
        }

      

      

        /// <summary>
        /// Every exception is swallowed so that logging can never throw back into a send method's
        /// catch block.
        /// </summary>
        void exception(string ee)
        {
            try
            {
                // The message box is modal, so the log entry is written only after the user closes
                // it.
                MessageBox.Show(ee);
                using (DataSet myDataSet = new DataSet())
                {
                    // An existing log is read first because WriteXml rewrites the whole file;
                    // skipping the read would leave only the newest entry.
                    if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    {
                        myDataSet.ReadXml(Application.StartupPath + "\\err.log");
                    }
                    // The table and column are created when the file is new or lacks them, so the
                    // first error starts a fresh log.
                    if (!myDataSet.Tables.Contains("log")) { myDataSet.Tables.Add("log"); }
                    if (!myDataSet.Tables["log"].Columns.Contains("list")) { myDataSet.Tables["log"].Columns.Add("list"); }

                    DataRow myDataRow = myDataSet.Tables["log"].NewRow();
                    // Each entry is the local time, a newline, then the full exception text.
                    myDataRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                    myDataSet.Tables["log"].Rows.Add(myDataRow);
                    myDataSet.WriteXml(Application.StartupPath + "\\err.log");
                }
            }
            catch
            {
            }
        }
    }
}
