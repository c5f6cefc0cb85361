/*
 * Queues text messages for later delivery by inserting rows into the daou_fax.uds_msg table, one
 * row per message and destination. Every public send method follows the same order: it opens a
 * fresh connection into the shared conn/com fields, inserts rows in a loop, and closes the
 * connection before returning. Each send method returns a five-slot string array: the sender
 * number, two copies of the inserted-row count and "0", or an error text in the last slot. Any
 * failure is written by exception() to an XML log file beside the executable instead of being
 * raised to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using System.Data;

namespace selvalin
{
    /// <summary>
    /// 문자전송을 처리하는 함수의 집합
    /// 2016-02-10
    /// </summary>
    class DB_SMS_DAOU
    {
        /// <summary>
        /// 웹아이디 설정
        /// </summary>
        public string strWebId = "";
        /// <summary>
        /// Both are replaced on every connect() call and shared by all send methods, so a send
        /// method must not run while another one is still using them.
        /// </summary>
        private MySqlConnection conn;
        private MySqlCommand com;
        private int Ret;
        private string userdn;
        private string getR;
        public string SBILL_SEQ;

        /// <summary>
        /// 서버연결 (공통 이용)
        /// </summary>
        /// <returns></returns>
        private bool connect()
        {
            try
            {
                // The host is read from the CentralDbHost application setting. The database is
                // fixed to daou_fax, and the utf8 charset keeps Korean message text intact.
                string ConnectionInfo = "SERVER=" + System.Configuration.ConfigurationManager.AppSettings["CentralDbHost"] + ";Database=daou_fax;Uid=sollerex;Pwd=YOUR_DB_PASSWORD;allow user variables=true;charset=utf8;";
                conn = new MySqlConnection();
                com = new MySqlCommand();
                conn.ConnectionString = ConnectionInfo;
                conn.Open();
                com.Connection = conn;
                // connect() returns true only after Open() leaves the connection open. If Open()
                // throws, the exception is logged and the method falls through to return false.
                if (conn.State == System.Data.ConnectionState.Open)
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
        /// 연결해제
        /// </summary>
        public void disconnect()
        {
            // Safe to call when connect() was never reached or failed. A null or already closed
            // connection is skipped, and an error from Close() is logged rather than thrown.
            try
            {
                if (conn != null)
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        #region SMS 전송예약 (IN_MT_MSG 테이블에 입력)
        /// <summary>
        /// 문자 전송 후 결과 다오링크에 넘기기
        /// 
        /// 2016-02-15
        /// </summary>
        /// <param name="strWebId">웹아이디</param>
        /// <param name="recive_number">송신번호</param>
        /// <param name="contents">문자내용</param>
        public string[] send_sms(string strWebid, string recive_number, string sms_contents, string sms_contents2, ListBox.ObjectCollection tb_sms_sender, ListBox.ObjectCollection tb_sms_sender_name, string schedule_type, DateTime schedule_time)
        {
            // The connection result is checked inside the try block, so a failed connect takes the
            // same error path as any other outer failure.
            bool connected = connect();
            // Slot 0 gets the sender number, slots 1 and 2 both get the number of rows inserted,
            // and slot 3 gets "0". Slot 4 stays empty unless the outer catch fills it with an
            // error text.
            string[] result = { "", "", "", "", "" };

            var count = 0;

            try
            {
                if (!connected)
                {
                    throw new InvalidOperationException("connect failed");
                }
                var change_name = false;
                {
                    // Names are substituted only when the name list has exactly as many entries as
                    // the number list, so index i refers to the same recipient in both. With any
                    // mismatch the message text is sent unchanged.
                    if (tb_sms_sender_name.Count == tb_sms_sender.Count)
                    {
                        change_name = true;
                    }
                }

                for (int i = 0; i < tb_sms_sender.Count; i++)
                {
                    // A failed insert for one recipient is logged and the loop moves on to the
                    // next one. That row is not counted, so count reports only the rows that were
                    // actually inserted.
                    try
                    {
                        string context = sms_contents;
                        if (change_name)
                        {
                            // Every '#' is replaced, for example "Hello #, see #" with the name
                            // "Team1" becomes "Hello Team1, see Team1".
                            context = context.Replace("#", tb_sms_sender_name[i].ToString());
                        }

                            // SEND_TIME is written into the SQL text itself, not passed as a
                            // parameter. If the formatted time equals the all-zero string, the SQL
                            // now() is used; otherwise a quoted "yyyy-MM-dd HH:mm:ss" literal is
                            // used.
                            com.CommandText = String.Format(@"INSERT INTO daou_fax.uds_msg
                                (MSG_TYPE,      CMID,       REQUEST_TIME,   SEND_TIME,                         DEST_PHONE,     SEND_PHONE,  MSG_BODY) VALUES 
                                ('0',           @CMID,      now(),          {0},                               @DEST_INFO,     @CALLBACK,   @SMS_MSG);"
                                , schedule_time.ToString("yyyy-MM-dd HH:mm:ss").Equals("0000-00-00 00:00:00") ? "now()" : "'" + schedule_time.ToString("yyyy-MM-dd HH:mm:ss") + "'");

                            
                            com.Parameters.Clear();
                            // The CMID is "easy_", then the web id, "_", and an 18-digit local
                            // timestamp down to ten-thousandths of a second, for example
                            // "easy_abc_" followed by yyyyMMddHHmmssffff.
                            com.Parameters.AddWithValue("@CMID", "easy_" + strWebid + "_" + DateTime.Now.ToString("yyyyMMddHHmmssffff"));
                            com.Parameters.AddWithValue("@DEST_INFO", tb_sms_sender[i].ToString());
                            // The recive_number argument fills SEND_PHONE as the callback number,
                            // and the list entry fills DEST_PHONE.
                            com.Parameters.AddWithValue("@CALLBACK", recive_number);

                            
                            com.Parameters.AddWithValue("@SMS_MSG", context);
                            
                            com.ExecuteNonQuery();
                            count++;
 
                        // A non-blank second text produces a separate row for the same recipient,
                        // and it gets the same name substitution. A recipient can therefore add 2
                        // to count, or only 1 if this second insert fails.
                        if (sms_contents2.Trim() != "")
                        {
                            context = sms_contents2;
                            if (change_name)
                            {
                                context = context.Replace("#", tb_sms_sender_name[i].ToString());
                            }

                            com.CommandText = String.Format(@"INSERT INTO daou_fax.uds_msg
                                (MSG_TYPE,      CMID,       REQUEST_TIME,   SEND_TIME,                         DEST_PHONE,     SEND_PHONE,  MSG_BODY) VALUES 
                                ('0',           @CMID,      now(),          {0},                               @DEST_INFO,     @CALLBACK,   @SMS_MSG);"
                                , schedule_time.ToString("yyyy-MM-dd HH:mm:ss").Equals("0000-00-00 00:00:00") ? "now()" : "'" + schedule_time.ToString("yyyy-MM-dd HH:mm:ss") + "'");

                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@CMID", "easy_" + strWebid + "_" + DateTime.Now.ToString("yyyyMMddHHmmssffff"));
                            com.Parameters.AddWithValue("@DEST_INFO", tb_sms_sender[i].ToString());
                            com.Parameters.AddWithValue("@CALLBACK", recive_number);

                            com.Parameters.AddWithValue("@SMS_MSG", context);
                            
                            com.ExecuteNonQuery();
                            count++;
                        }
                        
                    }
                    
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch is reached only by a connect failure or an error outside the
                // per-recipient handler. It closes the connection and returns an array whose slot
                // 4 holds the user message followed by the exception text.
                disconnect();
                exception(ex.ToString());

                result[4] = "네트워크접속 실패" + "\n\n" +
                            "잠시후 다시 실행시켜주십시요." + "\n\n" +
                            "계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요." + "\n" +
                            ex.ToString();

                return result;
            }

            

            result[0] = recive_number;
            result[1] = count.ToString();
            result[2] = count.ToString();
            result[3] = "0";

            disconnect();
            return result;
        }

        /// <summary>
        /// 문자 전송 후 결과 다오링크에 넘기기(one)
        /// 
        /// 2016-02-19
        /// </summary>
        public string[] send_sms_one(string strWebid, string recive_number, string sms_contents, string sms_contents2, string sms_sender, string sms_sender_name, string schedule_type, DateTime schedule_time)
        {
            // Builds rows for a single destination in the same way as send_sms. change_name is
            // fixed to false here, so both texts are inserted exactly as given.
            bool connected = connect();
            string[] result = { "", "", "", "", "" };

            var count = 0;

            try
            {
                if (!connected)
                {
                    throw new InvalidOperationException("connect failed");
                }
                var change_name = false;
                {
                    try
                    {
                        string context = sms_contents;
                        if (change_name)
                        {
                            context = context.Replace("#", sms_sender_name);
                        }
                        
                            com.CommandText = String.Format(@"INSERT INTO daou_fax.uds_msg
                                (MSG_TYPE,      CMID,       REQUEST_TIME,   SEND_TIME,   DEST_PHONE,     SEND_PHONE,  MSG_BODY) VALUES 
                                ('0',           @CMID,      now(),          {0},         @DEST_INFO,     @CALLBACK,   @SMS_MSG);"
                                , schedule_time.ToString("yyyy-MM-dd HH:mm:ss").Equals("0000-00-00 00:00:00") ? "now()" : "'" + schedule_time.ToString("yyyy-MM-dd HH:mm:ss") + "'");

                            
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@CMID", "easy_" + strWebid + "_" + DateTime.Now.ToString("yyyyMMddHHmmssffff"));
                            com.Parameters.AddWithValue("@DEST_INFO", sms_sender);
                            com.Parameters.AddWithValue("@CALLBACK", recive_number);

                            com.Parameters.AddWithValue("@SMS_MSG", context);

                            com.ExecuteNonQuery();
                            count++;

                            if (sms_contents2.Trim() != "")
                            {
                                // The second row reuses the bound parameters, so it keeps the same
                                // destination and callback number. Only a newly generated CMID and
                                // the second body are set before the insert.
                                com.Parameters["@CMID"].Value = "easy_" + strWebid + "_" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                                com.Parameters["@SMS_MSG"].Value = change_name ? sms_contents2.Replace("#", sms_sender_name) : sms_contents2;
                                com.ExecuteNonQuery();
                                count++;
                            }
                    }

                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                disconnect();
                exception(ex.ToString());

                result[4] = "네트워크접속 실패" + "\n\n" +
                            "잠시후 다시 실행시켜주십시요." + "\n\n" +
                            "계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요." + "\n" +
                            ex.ToString();

                return result;
            }

            result[0] = recive_number;
            result[1] = count.ToString();
            result[2] = count.ToString();
            result[3] = "0";

            disconnect();
            return result;
        }

        /// <summary>
        /// 문자 LMS 전송 후 결과 다오링크에 넘기기
        /// 
        /// 2016-02-15
        /// </summary>
        /// <param name="strWebId">웹아이디</param>
        /// <param name="recive_number">수신번호</param>
        /// <param name="contents">문자내용</param>
        /// <param name="schedule_type">예약인지 여부 즉시 : none reserv : 예약</param>
        public string[] send_lms(string strWebid, string recive_number, string sms_subject, string sms_contents, ListBox.ObjectCollection tb_sms_sender, ListBox.ObjectCollection tb_sms_sender_name, string schedule_type, DateTime schedule_time)
        {
            // Follows the same connect, loop and result steps as send_sms, but inserts one row per
            // recipient with MSG_TYPE '5' and a SUBJECT column. There is no second-text row.
            bool connected = connect();

            string[] result = { "", "", "", "", "" };

            var count = 0;

            try
            {
                if (!connected)
                {
                    throw new InvalidOperationException("connect failed");
                }
                var change_name = false;
                {
                    if (tb_sms_sender_name.Count == tb_sms_sender.Count)
                    {
                        change_name = true;
                    }
                }

                for (int i = 0; i < tb_sms_sender.Count; i++)
                {
                    try
                    {
                        string context = sms_contents;
                        if (change_name)
                        {
                            context = context.Replace("#", tb_sms_sender_name[i].ToString());
                        }

                        com.CommandText = String.Format(@"INSERT INTO daou_fax.uds_msg
                                (MSG_TYPE,      CMID,       REQUEST_TIME,   SEND_TIME,             DEST_PHONE,     SEND_PHONE,  SUBJECT,    MSG_BODY) VALUES 
                                ('5',           @CMID,      now(),          {0},                   @DEST_INFO,     @CALLBACK,   @SUBJECT,   @SMS_MSG);"
                                , schedule_time.ToString("yyyy-MM-dd HH:mm:ss").Equals("0000-00-00 00:00:00") ? "now()" : "'" + schedule_time.ToString("yyyy-MM-dd HH:mm:ss") + "'");


                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@CMID", "easy_" + strWebid + "_" + DateTime.Now.ToString("yyyyMMddHHmmssffff"));
                        com.Parameters.AddWithValue("@DEST_INFO", tb_sms_sender[i].ToString());
                        com.Parameters.AddWithValue("@CALLBACK", recive_number);
                        // All recipients receive the same subject; only the body gets name
                        // substitution.
                        com.Parameters.AddWithValue("@SUBJECT", sms_subject);

                        com.Parameters.AddWithValue("@SMS_MSG", context);

                        com.ExecuteNonQuery();
                        count++;
                    }

                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                disconnect();
                exception(ex.ToString());

                result[4] = "네트워크접속 실패" + "\n\n" +
                            "잠시후 다시 실행시켜주십시요." + "\n\n" +
                            "계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요." + "\n" +
                            ex.ToString();

                return result;
            }

            result[0] = recive_number;
            result[1] = count.ToString();
            result[2] = count.ToString();
            result[3] = "0";

            disconnect();
            return result;
        }
        #endregion

        /// <summary>
        /// 프로그램 에러코드 로그기록함수
        /// 
        /// 2016-02-10
        /// </summary>
        /// <param name="ee"></param>
        private void exception(string ee)
        {
            // Each call reads the whole err.log XML back into a DataSet, appends one row and
            // rewrites the file. A missing file, table or column is created on first use.
            try
            {
                using (DataSet logErr = new DataSet())
                {
                    if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                        logErr.ReadXml(Application.StartupPath + @"\err.log");

                    if (!logErr.Tables.Contains("log"))
                        logErr.Tables.Add("log");

                    if (!logErr.Tables["log"].Columns.Contains("list"))
                        logErr.Tables["log"].Columns.Add("list");

                    DataRow newRow = logErr.Tables["log"].NewRow();
                    // The entry is the local time, a newline, and then the message.
                    newRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                    logErr.Tables["log"].Rows.Add(newRow);

                    // The bare catch below ensures that a logging failure, such as a locked or
                    // malformed file, never reaches the caller.
                    logErr.WriteXml(Application.StartupPath + @"\err.log");
                }
            }
            catch { }
        }
    }
}
