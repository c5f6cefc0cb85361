/*
 * Records an install, a trial sign-up and daily data counts in a central MySQL database, and reads
 * a subscription plan code back from it. checkCdKeyUserDB reads the stored serial data and hands
 * it to DbRegUserDetailList, which makes sure a per-user UUID exists, inserts the row and
 * publishes the UUID to Collect_Log and CallApiService. It then calls Kill_sleep_process to end
 * idle server connections. The UUID is kept in the uuid field and in a value under
 * HKEY_CURRENT_USER, so the same id is reused across runs. Each method opens and closes its own
 * connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Net;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace selvalin.CLASS.DB_CLASS
{
    /// <summary>
    /// Writes installation, trial sign-up and usage records straight to MySQL, and reads the
    /// subscription plan from it. Every public method logs its own exceptions through
    /// SelvaLin_Common.exception, except a failed plan query in checkKTCloudPlan.
    /// </summary>
    public class Serial_Key_Collect
    {
        //20150812 로그 카운트용 여부
        public bool isShowWebId = false;

        /// <summary>
        /// Holds the table given to the constructor; checkKTCloudPlan declares a local with the
        /// same name that hides this field.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Plan name and dates are written by checkKTCloudPlan: the name only for codes 71, 72 and
        /// 73, and the dates for every code except 73.
        /// </summary>
        public string strKTCloudPlanName;
        public string strStartDate;
        public string strEndDate;

        /// <summary>
        /// The host comes from the CentralDbHost app setting. With Pooling=false, each Open makes a
        /// new physical connection, and Close ends it.
        /// </summary>
        private string connectionstring = "SERVER=" + System.Configuration.ConfigurationManager.AppSettings["CentralDbHost"] + ";Database=easy_current_data;Uid=easy_serial;Pwd=<password>;Pooling=false;allow user variables=true;";

        public Serial_Key_Collect(DataTable dtAdmin)
        {
            dt = dtAdmin;
        }

        #region [ 시리얼 키 사용자 로그인 기능 ]

        
        /// <summary>
        /// 시리얼 키 사용자 로그인 기능
        /// </summary>
        /// <returns></returns>
        public bool checkCdKeyUserDB()
        {
            // Returns true only when an exception was caught and logged; a completed insert
            // returns false.
            using (MySqlConnection conn = new MySqlConnection(connectionstring))
            using (MySqlCommand comm = new MySqlCommand())
            {
                try
                {
                    //저장된 시리얼정보를 읽기 위해 불러오는 배열
                    string[] SERIAL_DATA = new SYSCHECK().regi_value();

                    conn.Open();

                    comm.Connection = conn;

                    #region [ 초기 사용자 시리얼키 insert ]

                    // strSerial needs at least two elements. A shorter array throws
                    // IndexOutOfRangeException, which the catch below logs.
                    DbRegUserDetailList(comm, SERIAL_DATA);                    

                    #endregion
                }
                catch (Exception ex)
                {
                    SelvaLin_Common.exception(ex.ToString());
                    return true;
                }
                finally
                {
                    if (conn.State != ConnectionState.Closed)                        
                        conn.Close();

                    // Runs after every attempt, successful or not, on a second connection of its
                    // own.
                    Kill_sleep_process();
                }
            }
            return false;
        }

        /// <summary>
        /// 디비에 사용자 등록
        /// </summary>
        void DbRegUserDetailList(MySqlCommand comm, string[] strSerial)
        {
            #region [ 레지스트리 등록 ]

            // If neither the cache nor the registry has an id, the server makes one. Assigning it
            // to Registry_uuid also writes it to the registry, so later runs read it back instead
            // of asking again.
            if (Registry_uuid == "")
            {
                //MySQL UUID가져오기 (시리얼에 등록된 사용자 아이디가 없을 경우)
                comm.CommandText = "SELECT UUID();";

                Registry_uuid = comm.ExecuteScalar().ToString();
            }
            #endregion

            //쿼리 파라미터가 중복될 경우, 오류가 발생하니 초기화 시킵니다.
            comm.Parameters.Clear();

            #region [ insert 하는 부분 ]

            //디비 삽입 쿼리문
            comm.CommandText = string.Format(@"
INSERT INTO `userlist_detail_all` ( 
    SERIAL_KEY, SERIAL_COUNT, KEY_UUID, ETC2
) values(
    @SERIAL_KEY,@SERIAL_COUNT,@KEY_UUID,@ETC2
);");                    
            
            comm.Parameters.AddWithValue("@SERIAL_KEY", strSerial[0]);
            comm.Parameters.AddWithValue("@SERIAL_COUNT", strSerial[1]);
            comm.Parameters.AddWithValue("@KEY_UUID", Registry_uuid);
            // Stores the framework information string from SYSCHECK in the ETC2 column.
            comm.Parameters.AddWithValue("@ETC2", new SYSCHECK().GetFrameWorkInformation());

            comm.ExecuteNonQuery();


            // These two static fields are set only after the insert succeeds; if ExecuteNonQuery
            // throws, they keep their earlier values.
            Collect_Log.uuid = Registry_uuid;
            // api용 토큰은 이곳이 유일한 정보입니다.
            CallApiService.strUserToken = Registry_uuid;

            #endregion
        }

        /// <summary>
        /// 프로세스 리스트 초기화 함수
        /// </summary>
        public void Kill_sleep_process()
        {
            //300초 이상 좀비된 프로세스를 비우는 함수
            using (MySqlConnection conn = new MySqlConnection(connectionstring))
            using (MySqlCommand comm = new MySqlCommand())
            {
                try
                {
                    conn.Open();

                    comm.Connection = conn;

                    // Finds server connections of the two listed users that have been idle (Sleep)
                    // for more than 300 seconds.
                    comm.CommandText = string.Format(@"   	SELECT 
                                                         ID 
                                                        FROM INFORMATION_SCHEMA.PROCESSLIST 
                                                        where time > 300 
                                                            and `USER` in ('easypanme', 'easy_serial') 
                                                            and command = 'Sleep';");

                    DataTable dtSleepList = new DataTable("process");
   
                    MySqlDataAdapter ad = new MySqlDataAdapter();
                    ad.SelectCommand = comm;
                    ad.Fill(dtSleepList);

                    string strKillProcessQuery = "";

                    foreach (DataRow dr in dtSleepList.Rows)
                    {
                        // Builds one batch of statements; for ids 12 and 15 the text becomes "KILL
                        // 12;KILL 15;".
                        strKillProcessQuery += "KILL " + dr[0].ToString() + ";";
                    }

                    comm.CommandText = strKillProcessQuery;

                    // With no idle connections the text stays empty and nothing is sent.
                    if (strKillProcessQuery != "")
                        comm.ExecuteNonQuery();                   
                }
                catch (Exception ex)
                {
                    SelvaLin_Common.exception(ex.ToString());
                }
                finally
                {
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
                }
            }
        }
        #endregion

        #region [ 레지스트리 저장 ]
        
        /// <summary>
        /// Cache for Registry_uuid; empty means not loaded yet.
        /// </summary>
        string uuid = "";
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER where the value "uuid_all" is kept.
        /// </summary>
        string regist = @"SOFTWARE\EasyPanme2015Cloud";//v1.0.3425.21733 SOFTWARE\EasyPanme2.0 에서 SOFTWARE\EasyPanme2015 SOFTWARE\EasyPanme2013
        
        //v2.0.2173.32337 MySQL UUID
        private string Registry_uuid
        {
            set
            {
                // CreateSubKey opens the key or creates it if missing, so the first write also
                // creates the path.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(regist, RegistryKeyPermissionCheck.ReadWriteSubTree);
                key.SetValue("uuid_all", value, RegistryValueKind.String);
                uuid = value;
            }

            get
            {
                // The registry is read only while the cache is empty. After a non-empty value is
                // found, later reads use the cache.
                if (uuid == "")
                {
                    RegistryKey key = Registry.CurrentUser;
                    key = key.OpenSubKey(regist, true);
                    // A missing key gives "", which tells DbRegUserDetailList to ask the server
                    // for a new UUID.
                    if (key == null)
                    {
                        return "";
                    }

                    if (key.GetValue("uuid_all") != null)
                        uuid = Convert.ToString(key.GetValue("uuid_all"));
                        
                }
                return uuid;
            }
        }
        #endregion
        #region [ IP 정보 ]

        /// <summary>
        /// 해당 PC IP 정보
        /// </summary>
        public string UserIP
        {
            get
            {
                string strHostName = System.Net.Dns.GetHostName(); 
                string strHostIp = string.Empty;
                string strAddrAll = string.Empty; 

                // Both arrays come from the same host name, so the nested loop keeps each IPv4
                // address found in both lists.
                IPAddress[] localIP = Dns.GetHostAddresses(strHostName); 

                IPAddress[] address = Dns.GetHostAddresses(Dns.GetHostName()); 

                foreach (IPAddress Current in localIP) 
                {
                    foreach (IPAddress local in address) 
                    {
                        if (Current.Equals(local) && local.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) 
                        { 
                            strAddrAll += local.ToString()+"|";
                        } 
                    } 
                }
                return strAddrAll;           
            }
        }
        #endregion
        #region [ dbo.g5_write_demo_reg을 처리하는 함수 ]
        /// <summary>
        ///  무료체험판 다운로드 네이버 통계 부분 
        /// </summary>        
        public void DemoNaverReg(string strCompanyName, string strUserName, string strEmail, string strPhone)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionstring))
            using (MySqlCommand comm = new MySqlCommand())
            {
                try
                {
                    conn.Open();

                    comm.Connection = conn;

                    comm.Parameters.Clear();
                    // Only the four user-entered values are bound as parameters; the option,
                    // content text, category and source columns are fixed literals, and both
                    // timestamps use the server's now().
                    comm.Parameters.AddWithValue("@company", strCompanyName);
                    comm.Parameters.AddWithValue("@username", strUserName);
                    comm.Parameters.AddWithValue("@email", strEmail);
                    comm.Parameters.AddWithValue("@phone", strPhone);
                    
                    comm.CommandText = string.Format(@"INSERT INTO easypanme.g5_write_demo_reg
                                                            (wr_option, wr_subject, wr_content, wr_name, wr_email, wr_datetime, wr_last, wr_1, wr_2, wr_3)
                                                        VALUES
                                                            ('secret',@company, '무료체험판 다운로드 정보입력',@username,@email,now(),now(),'기타','네이버자료실',@phone);");
                    
                    comm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    SelvaLin_Common.exception(ex.ToString());
                }
                finally
                {
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
                }
            }
        }
        #endregion
        #region [ 20150417 KT클라우드에 대한 정보를 처리하는 함수 ]
        /// <summary>
        /// 20150417 KT클라우드에 대한 정보를 처리하는 함수
        /// </summary>
        /// <param name="strDbName"></param>
        public int checkKTCloudPlan(string strDbName,string strSerialKeyId)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionstring))
            using (MySqlCommand comm = new MySqlCommand())
            {
                #region [ 구독형 클라우드 서비스 정보 체크 ]

                // Fill runs outside the try, so its exceptions reach the caller. A closed
                // connection is opened by the adapter for the query and closed again afterward.
                MySqlDataAdapter ad = new MySqlDataAdapter();
                DataTable dt = new DataTable("pay_month");

                comm.Connection = conn;

                //결재여부
                comm.CommandText = "SELECT pcode_idx, DATE_FORMAT(sdate,'%Y-%m-%d') as s_date, DATE_FORMAT(edate,'%Y-%m-%d') as e_date FROM easypanme.tbl_pay_month WHERE db_name=@db_name";
                // A null database name is bound as "", which matches no row unless a row has an
                // empty db_name.
                comm.Parameters.AddWithValue("@db_name", strDbName ?? "");
                ad.SelectCommand = comm;
                ad.Fill(dt);

                try
                {
                    //KT클라우드는 확인어려움. 무조건 KT클라우드에서 사용중인 것으로 전재.
                    if (dt.Rows[0]["pcode_idx"].ToString() == "73")
                    {
                        strKTCloudPlanName = "클라우드 KT 프로";
                        // Code 73 returns before the dates are read, so strStartDate and
                        // strEndDate keep their previous values.
                        return 99999999;
                    }
                    else
                    {
                        strStartDate = dt.Rows[0]["s_date"].ToString();
                        strEndDate = dt.Rows[0]["e_date"].ToString();

                        // Code 71 gives 4000 and code 72 gives 10000. Any other code updates the
                        // dates but leaves the plan name unchanged, and falls through to the final
                        // 99999999.
                        switch (dt.Rows[0]["pcode_idx"].ToString())
                        {
                            case "71":
                                strKTCloudPlanName = "클라우드 KT 슬림";
                                return 4000;

                            case "72":
                                strKTCloudPlanName = "클라우드 KT 표준";
                                return 10000;
                        }
                    }
                }
                catch (Exception ex)
                {
                    SelvaLin_Common.exception(ex.ToString());
                }
                finally
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

                #endregion
            }
            return 99999999;
        }
        #endregion
        #region [ 데이터 갯수 카운트 ]
        public void checkDataCount(string strDbName, DataTable dt_log)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionstring))
            using (MySqlCommand comm = new MySqlCommand())
            {
                try
                {
                    // The table must have exactly six rows. Any other count, or null, returns
                    // without touching the database or logging anything.
                    if (dt_log == null || dt_log.Rows.Count != 6)
                    {
                        return;
                    }

                    comm.Connection = conn;
                    conn.Open();

                    // REPLACE does not fail when the new row collides with an existing one on a
                    // primary or unique key; it deletes the old row and inserts this one. Month
                    // and day come from the server clock.
                    comm.CommandText = 
@"
REPLACE INTO easypanme.cloud_data_metering (db_name, check_month, check_day, appear_count_all, appear_count, bsproduct_count_all, bsproduct_count, log_count_all, log_count,  input_date) 
values(@db_name,DATE_FORMAT(now(),'%Y-%m'),DATE_FORMAT(now(),'%Y-%m-%d'),@appear_count_all,@appear_count,@bsproduct_count_all,@bsproduct_count,@log_count_all,@log_count,now());";
                    comm.Parameters.AddWithValue("@db_name", strDbName ?? "");
                    // Column 1 of each row is read by position, in this fixed order: appear total,
                    // appear, product total, product, log total, log. Reordering the source rows
                    // stores the counts under the wrong columns.
                    comm.Parameters.AddWithValue("@appear_count_all", dt_log.Rows[0][1].ToString());
                    comm.Parameters.AddWithValue("@appear_count", dt_log.Rows[1][1].ToString());
                    comm.Parameters.AddWithValue("@bsproduct_count_all", dt_log.Rows[2][1].ToString());
                    comm.Parameters.AddWithValue("@bsproduct_count", dt_log.Rows[3][1].ToString());
                    comm.Parameters.AddWithValue("@log_count_all", dt_log.Rows[4][1].ToString());
                    comm.Parameters.AddWithValue("@log_count", dt_log.Rows[5][1].ToString());
                    comm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    SelvaLin_Common.exception(ex.ToString());
                }
                finally
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }
        #endregion
    }
}
