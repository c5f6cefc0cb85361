/*
 * Queues SMS messages by inserting rows into the SC_TRAN table of a MySQL database, one row per
 * message with now() as the send time. Each public send method opens its own connection through
 * connect, reuses the shared command for its inserts and closes with disconnect before returning.
 * Both return five strings: the number echoed in index 0, the success count in indexes 1 and 2,
 * "0" in index 3, and in index 4 an error message that stays empty on success. Failures go through
 * exception, which shows a message box and appends to err.log.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace selvalin
{
    class DB_SMS_LGU
    {
        MySqlConnection conn;
        MySqlCommand com;
        int Ret;
        String userdn;
        String getR;

        public String SBILL_SEQ;
        /// <summary>
        /// Sent as TR_ID on every row; callers set it before sending, otherwise the empty default
        /// is stored.
        /// </summary>
        public String strWebId = "";
        
        public DB_SMS_LGU() { }

        /// <summary>
        /// Creates a new connection and command on every call, with the host taken from the
        /// CentralDbHost app setting. Returns false and reports the exception when opening fails.
        /// </summary>
        bool connect()
        {
            try
            {
                string Conn = "SERVER=" + System.Configuration.ConfigurationManager.AppSettings["CentralDbHost"] + ";Database=sms_lgu;Uid=sms_lgu;Pwd=YOUR_PASSWORD";
                conn = new MySqlConnection();
                com = new MySqlCommand();
                conn.ConnectionString = Conn;
                conn.Open();
                com.Connection = conn;
                if (conn.State == ConnectionState.Open)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }


        /// <summary>
        /// Needs connect to have run at least once, since conn is used without a null check; a
        /// connection that is not open is left alone.
        /// </summary>
        public void disconnect()
        {
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// recive_number is stored as the callback number and each entry of tb_sms_sender as a
        /// destination phone, with one insert per entry.
        /// </summary>
        public String[] send_ksyb_sms_all(String recive_number, String sms_contents, ListBox.ObjectCollection tb_sms_sender, ListBox.ObjectCollection tb_sms_sender_name)
        {
            string[] rtn = new string[5];
            rtn[0] = "";
            rtn[1] = "";
            rtn[2] = "";
            rtn[3] = "";
            rtn[4] = "";
            int success_count = 0;
            if (!connect())
            {
                rtn[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n";
                return rtn;
            }

            try
            {
                Boolean flag = false;
                // Names are substituted only when both lists have the same count, so index i pairs
                // a name with the number at the same position. Otherwise the text is sent
                // unchanged.
                if (tb_sms_sender_name.Count == tb_sms_sender.Count)
                {
                    flag = true;
                }

               for (int i = 0; i < tb_sms_sender.Count; i++)
                {
                    // Each insert has its own try, so a failed row is logged, is not counted as a
                    // success, and the loop moves on to the next number.
                    try
                    {
                        String sms_change = sms_contents;
                        if (flag)
                        {
                            // Every "#" in the text becomes the name, so with name "A" the text "#
                            // hello #" becomes "A hello A".
                            sms_change = sms_change.Replace("#", tb_sms_sender_name[i].ToString());
                        }

                        com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                        com.CommandText += " ( now(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@TR_PHONE", tb_sms_sender[i].ToString());
                        com.Parameters.AddWithValue("@TR_CALLBACK", recive_number);
                        com.Parameters.AddWithValue("@TR_MSG", sms_change);
                        com.Parameters.AddWithValue("@TR_ID", strWebId);
                        com.Parameters.AddWithValue("@TR_ETC1", "Sollerex");
                        com.ExecuteNonQuery();
                        success_count++; //성공건수
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                disconnect();
                exception(e.ToString());
                rtn[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + e.ToString();
                return rtn;
            }


            rtn[0] = recive_number;
            rtn[1] = success_count.ToString();
            // Both count indexes receive the same success count, and index 3 is "0" no matter how
            // many inserts failed.
            rtn[2] = success_count.ToString();
            rtn[3] = "0";


            disconnect();
            return rtn;
        }

        /// <summary>
        /// Sends one message to recive_number with tb_sms_sender as the callback, the reverse of
        /// the roles in send_ksyb_sms_all. The text is prefixed with the company in brackets:
        /// company "ABC" and text "hi" give "[ABC]hi".
        /// </summary>
        public string[] send_kskyb_sms(string recive_number, string sms_contents, string tb_sms_sender, string company)
        {
            // The result is not checked. If opening fails, the insert below throws and the catch
            // returns the error message.
            connect();

            string[] rtn = new string[5];
            rtn[0] = "";
            rtn[1] = "";
            rtn[2] = "";
            rtn[3] = "";
            rtn[4] = "";
            int success_count = 0;

            try
            {
                com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                com.CommandText += " ( now(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@TR_PHONE", recive_number);
                com.Parameters.AddWithValue("@TR_CALLBACK", tb_sms_sender);
                com.Parameters.AddWithValue("@TR_MSG", "[" + company + "]" + sms_contents);
                com.Parameters.AddWithValue("@TR_ID", strWebId);
                com.Parameters.AddWithValue("@TR_ETC1", "Sollerex");
                com.ExecuteNonQuery();
                success_count++; //성공건수
            }
            catch (Exception e)
            {
                disconnect();
                exception(e.ToString());
                rtn[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + e.ToString();
                return rtn;
            }

            rtn[0] = tb_sms_sender;
            rtn[1] = success_count.ToString();
            rtn[2] = success_count.ToString();
            rtn[3] = "0";
            
            disconnect();
            return rtn;
        }

        /// <summary>
        /// Shows the text in a message box, then appends it to err.log in the same XML layout as
        /// the DBBILL log, so every failed insert in a batch shows its own dialog.
        /// </summary>
        private void exception(String ee)
        {
            try
            {
                MessageBox.Show(ee);
                using (DataSet ds = new DataSet())
                {
                    if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    {
                        ds.ReadXml(@Application.StartupPath + "\\err.log");
                    }
                    if (!ds.Tables.Contains("log"))
                    {
                        ds.Tables.Add("log");
                    }
                    if (!ds.Tables["log"].Columns.Contains("list"))
                    {
                        ds.Tables["log"].Columns.Add("list");
                    }
                    DataRow aa = ds.Tables["log"].NewRow();
                    aa["list"] = DateTime.Now.ToString() + "\n" + ee;
                    ds.Tables["log"].Rows.Add(aa);

                    ds.WriteXml(@Application.StartupPath + "\\err.log");
                }
            }
            catch { }
        }

    }
}
