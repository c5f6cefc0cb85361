/*
 * Supports sending documents by mail from the application. A PDF is pushed to an FTP server, a
 * mail request row is recorded, and a web trigger is called, after which the order's mail status
 * is updated. The static properties hold the current web id, send type and file name, and they
 * must be set before DB_Mail_Send reads them. Also provides lookups for office and admin mail
 * addresses, a loose e-mail check, and a helper that runs a stored procedure into a DataTable.
 */
using System;
using System.IO;
using System.Net;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace selvalin
{
    public static class clsSendMail
    {
        /// <summary>
        /// These values are shared process-wide. DB_Mail_Send copies WebID, SendMail_FileName and
        /// SND_GB into the mail row.
        /// </summary>
        public static string WebID { get; set; }
        public static int SND_GB{ get; set; }
        public static long OFFICE_NUM { get; set; }
        public static string SendMail_FileName { get; set; }
        public static string Ret_PDF_FileName(string WebID)
        {
            // The N format gives 32 hex digits with no dashes, so the web id "abc" yields "abc_"
            // followed by 32 hex characters and ".pdf".
            return string.Format("{0}_{1:N}.pdf", WebID, Guid.NewGuid());
        }
        public static bool Chk_send_mail_print_diagram{ get; set; }

        public static bool FtpUpload(string inputFile)
        {
            bool ret = true;
            int try_count = 0;

            // The target is the MailFtpServer setting followed by the local file name. When the
            // FtpUser or FtpPassword setting is missing, anonymous with an empty password is used.
            string uri = System.Configuration.ConfigurationManager.AppSettings["MailFtpServer"] + Path.GetFileName(inputFile);
            string id = System.Configuration.ConfigurationManager.AppSettings["FtpUser"] ?? "anonymous";
            string pw = System.Configuration.ConfigurationManager.AppSettings["FtpPassword"] ?? "";

            Uri target = new Uri(uri);

            if (target.Scheme != Uri.UriSchemeFtp)
            {
                return false;
            }

            try
            {
                do
                {
                    FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(target);
                    request.UsePassive = false;
                    request.UseBinary = true;
                    request.KeepAlive = true;
                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    request.Credentials = new NetworkCredential(id, pw);

                    // The whole file is read into memory again on every attempt.
                    byte[] data = System.IO.File.ReadAllBytes(inputFile);
                    request.ContentLength = data.Length;

                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }

                    using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                    {
                        // An attempt counts as successful only when the server's status text
                        // contains "Transfer".
                        if (response.StatusDescription.IndexOf("Transfer") > -1)
                        {
                            ret = true;
                            break;
                        }
						
                        ret = false;
                    }

                    //처리시도는 5회까지
                    try_count++;
                    // try_count grows after each unsuccessful attempt, so the fifth failure
                    // reaches 5 and stops the loop. That means at most five uploads are tried.
                    if (try_count > 4)
                    {
                        MessageBox.Show("메일 전송을 실패하였습니다.\n\r네트워크 방화벽, 인터넷회선이 불안합니다. \r\r잠시후 다시 실행해 주세요.");
                        break;
                    }

                } while (ret == false);
            }
            catch(Exception ex)
            {
                // Any exception ends the retries at once: it is logged, the user is told, and the
                // method returns false.
                DBCONN_Helper.mdbconn.exception(ex.ToString());
                MessageBox.Show("메일 전송을 실패하였습니다.\n\r통신상태(FTP)가 불안합니다.\r\n잠시후 다시 실행해 주세요.");
                return false;
            }

            return ret;
        }

        public static bool File_Del(string fileName)
        {
            // The name is resolved against the startup folder. A file that does not exist counts
            // as success, and only an IOException is caught and turned into false.
            var path = Path.Combine(Application.StartupPath, fileName);
            FileInfo fileInfo = new FileInfo(path);
            if (File.Exists(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch(IOException ex)
                {
                    SelvaLin_Common.exception(ex.ToString());
                    return false;
                }
            }

            return true;
        }

        public static long File_Length(string fileName)
        {
            long num = 0;
            // Throws if the file cannot be opened.
            using (FileStream fs = File.OpenRead(fileName))
            {
                num = fs.Length;
            }
            return num;
        }

        public static bool DB_Mail_Send(string type, string sendName, string receiveName, string sendMail, string receiveMail)
        {
            System.Data.DataTable table;
            MySql.Data.MySqlClient.MySqlConnection Conn = new MySql.Data.MySqlClient.MySqlConnection(Mysql_DbHelper.connectionstring);
            MySql.Data.MySqlClient.MySqlCommand dbCmd = new MySql.Data.MySqlClient.MySqlCommand();

            try
            {
                // Get_Data(0) is used for its row shape; the new row is filled from DB_Orders'
                // static order key and date along with this class's static values.
                var sendDataSet = DB_INFO_SEND_MAIL.Get_Data(0);
                //발주서, 명세서, 세금계산서, 견적서
                DataRow sendDataRow = sendDataSet.NewRow();

                sendDataRow["ORD_KEYINDEX"] = DB_Orders.ORD_KEYINDEX;
                sendDataRow["ORD_ADATE"] = DB_Orders.ORD_ADATE;

                sendDataRow["WEB_ID"] = WebID;
                sendDataRow["SND_NM"] = sendName;
                sendDataRow["RES_NM"] = receiveName;
                sendDataRow["FILE_NM"] = SendMail_FileName;
                sendDataRow["SND_MAIL"] = sendMail;
                sendDataRow["RES_MAIL"] = receiveMail;
                sendDataRow["SND_GB"] = SND_GB;

                // The trigger request and the status update run only when the insert succeeds. The
                // method still returns true when Insert returns false.
                if (DB_INFO_SEND_MAIL.Insert(sendDataRow))
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["MailTriggerUrl"]);
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) { }

                    table = DB_Orders.Get_Data(DB_Orders.ORD_KEYINDEX);
                    if (table != null && table.Rows.Count > 0)
                    {
                        DataRow OrderRow = table.Rows[0];

                        // Quotation and purchase-order mails mark the first status pair as "03"
                        // and "N"; every other type marks the "_2" columns.
                        if (type == "견적서" || type == "발주서")
                        {
                            OrderRow["mail_snd_stat"] = "03";
                            OrderRow["mail_rcv_yn"] = "N";
                        }
                        else
                        {
                            OrderRow["mail_snd_stat_2"] = "03";
                            OrderRow["mail_rcv_yn_2"] = "N";
                        }

                        DB_Orders.Update(OrderRow);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the insert, the trigger call or the order update is logged and
                // reported as false.
                DBCONN_Helper.mdbconn.exception(ex.ToString());
                return false;
            }
            finally
            {
                if (Conn.State != System.Data.ConnectionState.Closed)
                {
                    Conn.Close();
                }
            }
            return true;
        }

        public static System.Data.DataTable Get_Office(long num)
        {
            DataTable reTable = new DataTable("Office");

            #region 데이타 조회성 쿼리 (따로 입력하지 마십시요.)
            // num is a long, so only digits are concatenated into the SQL. The aliases give the
            // result Korean column headers.
            string strSQL = @"
                select 
                    num 
                    ,ocode AS 거래처코드 
                    ,onames AS 거래처명
                    ,ophone AS 전화번호
                    ,oname AS 이름
                    ,oemail  AS 메일주소
                from Office 
                where num = " + num;
            #endregion

            return DBCONN_Helper.mdbconn.ExcuteQuery(strSQL);
        }

        public static System.Data.DataTable Get_Admin_Mail()
        {
            DataTable reTable = new DataTable("Admin");
            string strSQL = @"
                    select 
                        company_name AS 사업장명
                        , email AS 메일주소
                    from Admin
                ";
            return DBCONN_Helper.mdbconn.ExcuteQuery(strSQL);
        }

        public static bool IsValidEmail(string email)
        {
            return Regex.IsMatch(email, @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?");
        }

        public static DataTable Fax_SP_ExecuteQuery(MySql.Data.MySqlClient.MySqlCommand comm, string spName)
        {
            MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter();

            MySql.Data.MySqlClient.MySqlConnection Conn = new MySql.Data.MySqlClient.MySqlConnection(Mysql_DbHelper.connectionstring);

            DataTable dt = new DataTable();

            try
            {
                if (Conn.State != System.Data.ConnectionState.Open)
                    Conn.Open();

                comm.Connection = Conn;
                // The caller supplies the command with its parameters already added; here it is
                // bound to a new connection as a stored procedure call. The timeout is 3000
                // seconds.
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = spName;
                comm.CommandTimeout = 3000;
                adapter.SelectCommand = comm;

                adapter.Fill(dt);
                
            }
            catch (Exception ex)
            {
                // On error the failure is logged and the table is returned as filled so far, which
                // may be empty.
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
            finally { if (Conn.State != System.Data.ConnectionState.Closed) Conn.Close(); }

            return dt;
        }
    }
}
