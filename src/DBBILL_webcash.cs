/*
 * Runs a desktop client's work against a remote SQL Server: SMS point balances and queued
 * messages, member login and company lookup, and issuing signed electronic tax invoices and
 * transaction statements into the ITIS tables. connect opens one connection and one reusable
 * SqlCommand, and every method shares them, so each method clears the parameter list before
 * setting its own and calls must not overlap. The balance checks store the web id in strWebId,
 * which later inserts and queries read, so one of them should run first. Invoice sending needs
 * CheckSign to have succeeded first, because send_data signs with the certificate component and
 * user DN that CheckSign leaves in fields. FillXmlSheet reads its values back from the command
 * parameters that send_data has just filled. Most errors are appended to err.log by exception
 * rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.SqlClient;

using System.Management;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Threading;
using System.Security;
using System.Security.Cryptography;
namespace selvalin
{
    class DBBILL_webcash
    {
        /// <summary>
        /// Opened by connect and closed by disconnect; every query and the send_data transaction
        /// run on it, so any method that touches conn or com before connect has run fails with a
        /// null reference.
        /// </summary>
        SqlConnection conn;
        /// <summary>
        /// One command object reused for every statement; each method overwrites its CommandText
        /// and Parameters, which is why FillXmlSheet can read the invoice values from Parameters
        /// only while send_data has not yet cleared them.
        /// </summary>
        SqlCommand com;
        /// <summary>
        /// Replaced with a new adapter on each fill; it wraps com, so the fill uses whatever text
        /// and parameters the caller has just set.
        /// </summary>
        SqlDataAdapter adapter;
        /// <summary>
        /// Left null by the parameterless constructor; CheckSign, send_data and tran_send_data call
        /// through it and so need an instance.
        /// </summary>
        DBCONN dbconn = null;
        //
        public string strWebId = "";
        //
        private System.Data.DataTable dt_tax;
        /// <summary>
        /// Product rows for the statement being sent; each row becomes one ITIS_STS_DETAIL row in
        /// tran_send_data.
        /// </summary>
        private System.Data.DataTable dt_tran;
        //
        //
        private AXCROSSCERTLib.AxCrossCert CrossCert;
        /// <summary>
        /// Status from the certificate setup calls; zero means success, and any other value stops
        /// CheckSign.
        /// </summary>
        private int Ret;
        /// <summary>
        /// DN chosen in the certificate selection window during CheckSign; send_data signs with the
        /// same DN.
        /// </summary>
        string userdn;
        /// <summary>
        /// Registration number read from the chosen certificate; CheckSign compares it with the
        /// admin serial, and send_data reads it again and stores it as USER_R.
        /// </summary>
        string getR;
        /// <summary>
        /// Cleared to an empty string at the start of send_data and tran_send_data.
        /// </summary>
        public string SBILL_SEQ;
		//
		public DBBILL_webcash(DBCONN db = null) 
		{
            // Only stores the caller's DBCONN; no connection is opened here, so connect must be
            // called before any query method.
            dbconn = db;
		}
		/// <summary>
		/// Builds a fresh connection and command and returns true only when the connection reaches
		/// Open. Any failure, such as a bad host setting, a server that is down or a refused login,
		/// is logged through exception and yields false.
		/// </summary>
		public bool connect() 
		{
			try 
			{
                // The host comes from the SqlServerHost app setting; the 3-second Connect Timeout
                // makes an unreachable server fail into the catch block instead of waiting for the
                // 15-second default.
                string str_connCon = @"workstation id=sample_user;packet size=4096;user id=sample_user;data source=""" + System.Configuration.ConfigurationManager.AppSettings["SqlServerHost"] + @""";persist security info=True;Connect Timeout=3;initial catalog=sample_user;password=""<password>""";
                //
				conn = new SqlConnection();
				com = new SqlCommand();
                conn.ConnectionString = str_connCon;
				conn.Open();
				// The command is bound to the connection once here; every later method only
				// changes its text and parameters.
				com.Connection = conn;

				if(conn.State == ConnectionState.Open) 
				{
					return true;
				}
			}
			catch(Exception e) 
			{
                exception(e.ToString());
			}
			return false;
		}
        /// <summary>
        /// Closes only an open connection, so a second call does nothing; conn must have been
        /// created by connect first, otherwise it is null and this throws.
        /// </summary>
        public void disconnect()
        {
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
        }
        //
        public int SMScheckCount(string strwebid)
        {
            int intResult = 0;
            //
            if (conn.State != ConnectionState.Open)
            {
                MessageBox.Show("서버 정보를 가져오지 못했습니다. 창을 닫은 후 다시 열어주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    strWebId = strwebid;
                    com.CommandText = "SELECT ISNULL(sum(use_point),0) AS have_point FROM sms_use_info " +
                                      "WHERE use_id=@use_id";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@use_id", strWebId ?? "");

                    SqlDataReader reader = com.ExecuteReader();
                    if (reader.Read())
                    {
                        // GetInt32 needs the SUM to come back as an int; any other result type
                        // makes it throw, and the catch turns that into -1.
                        intResult = reader.GetInt32(0);
                    }
                    // The reader must be closed before com runs anything else on this connection,
                    // because the connection can carry only one open reader.
                    reader.Close();
                }
                catch
                {
                    return -1;
                }
            }
            //
            return intResult;
        }
        //
        public string send_ksyb_sms_all(string recive_number, string sms_contents, ListBox.ObjectCollection tb_sms_sender, ListBox.ObjectCollection tb_sms_sender_name)
        {
            int intSumCount = 0;
            //
            try
            {
                try
                {
                    // Names are substituted only when the name list lines up one-to-one with the
                    // number list; with any count mismatch every message keeps its '#' as written.
                    bool bl_senderName = false;
                    //
                    if (tb_sms_sender_name.Count == tb_sms_sender.Count)
                    {
                        bl_senderName = true;
                    }
                    //
                    {
                        string sms_content;
                        for (int a = 0; a < tb_sms_sender.Count; a++)
                        {
                            try
                            {
                                // Reset from the template on every pass so that one recipient's
                                // name never carries over into the next message.
                                sms_content = sms_contents;
                                //
                                if (bl_senderName)
                                {
                                    // Every '#' is replaced by the name at the same index:
                                    // template 'Hi #' with name 'A' becomes 'Hi A'.
                                    sms_content = sms_content.Replace("#", tb_sms_sender_name[a].ToString());
                                }
                                //
                                com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                                // TR_SENDDATE comes from the server's getdate(), so rows are
                                // stamped with the database clock, not the client's.
                                com.CommandText += " ( getdate(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@TR_PHONE", tb_sms_sender[a].ToString());
                                com.Parameters.AddWithValue("@TR_CALLBACK", recive_number);
                                com.Parameters.AddWithValue("@TR_MSG", sms_content);
                                com.Parameters.AddWithValue("@TR_ID", strWebId);
                                com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");
                                //
                                com.ExecuteNonQuery();

                                // Counted only after ExecuteNonQuery returns, so a failed insert
                                // neither counts toward the result nor is charged.
                                intSumCount++;
                            }
                            catch (Exception ee)
                            {
                                exception(ee.ToString());
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                //
                sms_send_count(recive_number, intSumCount.ToString(), intSumCount.ToString(), "0");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                // Only exceptions that escape the inner handlers land here, and the returned text
                // includes the full exception.
                return "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ee.ToString();
            }

            return "전송하였습니다.\n\n전송성공: " + intSumCount + " 건.";
        }
        //
        public string send_kskyb_sms(string recive_number, string sms_contents, string tb_sms_sender, string company)
        {
            try
            {
                com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                com.CommandText += " ( getdate(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@TR_PHONE", recive_number);
                com.Parameters.AddWithValue("@TR_CALLBACK", tb_sms_sender);
                com.Parameters.AddWithValue("@TR_MSG", "[" + company + "]" + sms_contents);
                com.Parameters.AddWithValue("@TR_ID", strWebId);
                com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");
                //
                com.ExecuteNonQuery();
                // The history row is keyed by strWebId, so strWebId must already be set, by
                // SMScheckCount or directly, before sending.
                sms_send_count(tb_sms_sender, "1", "1", "0");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.";
            }

            return "전송하였습니다.";
        }
        /// <summary>
        /// Writes one sms_use_info history row of type 1 with a negative point value built as text:
        /// send_count '4' becomes use_point '-4' and content 'SMS 전송 4건'. Summing these rows is how
        /// SMScheckCount computes the balance. Errors are logged, not thrown, so a failed charge
        /// does not undo the messages already queued.
        /// </summary>
        private void sms_send_count(string sender, string send_total, string send_count, string send_fail)
        {
            try
            {
                com.CommandText = "INSERT INTO sms_use_info( use_id, use_type, use_content,use_point, use_datetime)values ";
                com.CommandText += " (  @use_id, 1, @use_content, @use_point,getdate());";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@use_id", strWebId);
                com.Parameters.AddWithValue("@use_content", "SMS 전송 " + send_count + "건");
                com.Parameters.AddWithValue("@use_point", "-" + send_count);
                //
                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        //
        public bool check_user(string id, string pass)
        {
            try
            {
                com.CommandText = "SELECT count(*) FROM Tbl_member WHERE id=@id AND password=@pass;";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", id ?? "");
                com.Parameters.AddWithValue("@pass", pass ?? "");
                if (com.ExecuteScalar().ToString() == "1")
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return false;
        }
        //
        public DataTable company_list(string id)
        {
            DataTable tb = new DataTable("company");
            try
            {
                com.CommandText = "SELECT count(*) FROM Tbl_member WHERE id=@id;";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", id ?? "");
                if (com.ExecuteScalar().ToString() == "1")
                {
                    // Today's date goes into the query as yyyy-MM-dd for both bounds, and both
                    // comparisons are inclusive, so a period whose sdate and edate are both today
                    // still matches. The @id parameter from the count query is reused because
                    // Parameters is not cleared in between.
                    com.CommandText = "SELECT '1' AS num, company, db_name, edate FROM tbl_pay_month " +
                                        "WHERE mcode_idx=@id AND sdate <= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' AND edate >= '" + DateTime.Now.ToString("yyyy-MM-dd") + "';";
                    //
                    adapter = new SqlDataAdapter();
                    // The adapter runs com as it stands, including the @id parameter added for the
                    // count query.
                    adapter.SelectCommand = com;
                    adapter.Fill(tb);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return tb;
        }
        //
        public bool CheckSign()
        {
            // Pipe-separated list of accepted certificate policy OIDs, passed as the chkPolicyOID
            // argument below; every entry, the last one included, ends with '|'.
            string chkOids = "";
            chkOids += "1.2.410.200004.5.1.1.7" + "|";
            chkOids += "1.2.410.200004.5.2.1.1" + "|";
            chkOids += "1.2.410.200004.5.2.1.3" + "|";
            chkOids += "1.2.410.200004.5.3.1.1" + "|";
            chkOids += "1.2.410.200004.5.3.1.2" + "|";
            chkOids += "1.2.410.200004.5.4.1.2" + "|";
            chkOids += "1.2.410.200004.5.4.1.3" + "|";
            chkOids += "1.2.410.200004.5.4.1.46" + "|";
            chkOids += "1.2.410.200004.5.4.1.5" + "|";
            chkOids += "1.2.410.200004.5.4.2.64" + "|";
            chkOids += "1.2.410.200004.5.4.2.65" + "|";
            chkOids += "1.2.410.200004.5.4.2.67" + "|";
            chkOids += "1.2.410.200005.1.1.5" + "|";
            chkOids += "1.2.410.200005.1.1.6.8" + "|";
            chkOids += "1.2.410.200012.1.1.3" + "|";
            //
            //인증서 초기설정(솔루션 에러코드 초기화)
            try
            {
                // Creating the COM object throws when the component is not registered, and the
                // catch below reports that as a missing install.
                CrossCert = new AXCROSSCERTLib.AxCrossCertClass();

                //
                Ret = CrossCert.SetCommonInfoFromVal(
                                        "203.0.113.70"     //userTrustedIP                               
                                        , 4502               //userTrustedPort                              
                                        , "203.0.113.180"  //userDirIP                                   
                                        , 389                //userDirPort                                  
                                        , "203.0.113.180" //svrDirIP                                 
                                        , 389                //svrPortNum                                 
                                        , "CN=ROOT-RSA-CRL,OU=ROOTCA,O=KISA,C=KR" //searchBaseDN     
                                        , "no"                                    //realcheckflag   
                                        , chkOids);                        //chkPolicyOID
                //
                if (Ret != 0)
                {
                    MessageBox.Show("인증 초기 설정에 실패하였습니다");
                }
                else
                {
                    // Second setup step, run only after the first returned 0; a nonzero result
                    // here also ends in false.
                    Ret = CrossCert.SetPKCSInform(1, 0, 0, 0, 0, 0, 0, 1, "SEED");//PKCS정보설정함수(인증서저장방식,인증서갯수,ldap접속유무,cmp접속유무,기업회원여부,주민번호/사업자번호 저장구분,예비항목3) 

                    if (Ret != 0)
                    {
                        MessageBox.Show("인증 초기 설정에 실패하였습니다.");
                    }
                    else
                    {
                        //인증서 선택창 open
                        userdn = CrossCert.GetUserDn();//사용자DN을 가져오는 함수 호출
                        // A null or empty DN means the user closed the selection window without
                        // choosing a certificate.
                        if (userdn == null || userdn == "")
                        {
                            MessageBox.Show(" 사용자 DN 선택이 취소 되었습니다.");
                            return false;
                        }

                        //주민번호/사업자번호 가져오기
                        getR = CrossCert.GetRFromKey(userdn, "");//인증서 저장매체를 구분하지 않고 사업자번호 또는 주민번호를 가져옴
                        // An empty result means the certificate yields no registration number, and
                        // the match check below cannot run without one.
                        if (getR == "")
                        {
                            MessageBox.Show("주민번호/사업자번호를 확인할 수 없는 인증서입니다.");
                            return false;
                        }

                        //인증서 검증함수(인증서검증,사업자번호(user dn으로 부터 쿼리된 값),사업자번호(env에서 가져온 사업장 정보))
                        if (CrossCert.ValidCert_VID(userdn, getR, dbconn.Db_load_admin_serial()[0].Replace("-", "")) != 0)
                        {
                            MessageBox.Show("로그인한 사업장의 사업자번호로 \n발행된 인증서로 전자서명을 해 주십시오.");
                            return false;
                        }
                        return true;
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                MessageBox.Show("전자결제 프로그램이 설치되지 않았습니다.");
                // Every exception in the block lands here and starts one_click_setup.exe from the
                // application folder with the ApplicationRun argument.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\one_click_setup.exe", "ApplicationRun");
                return false;
            }
            return false;
        }
		//
        public string[] checkCount()
        {
			string[] return_arr = new string[] {  "",""    ,""          ,"0"              };
					//strWebId,		etax_type,   etax_end_date,  last_send_num
            //
            if (conn.State != ConnectionState.Open)
            {
                MessageBox.Show("서버 정보를 가져오지 못했습니다. 창을 닫은 후 다시 열어주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    return_arr[0] = strWebId;
                    //
                    com.CommandText = "SELECT * FROM etax_pay_info " +
                                      "WHERE id=@id";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@id", strWebId ?? "");

                    SqlDataReader reader = com.ExecuteReader();
                    if (reader.Read())
                    {
                        return_arr[1] = reader["etax_type"].ToString();
                        return_arr[2] = reader["etax_end_date"].ToString();
                        return_arr[3] = reader["last_send_num"].ToString();
                    }
                    reader.Close();
                }
                catch
                {
                }
            }
            //
            return return_arr;
        }
        /// <summary>
        /// Subtracts intDropCount from last_send_num for strWebId; with no matching row nothing
        /// changes. Exceptions go to the caller, and inside send_data this runs under the open
        /// transaction, so the decrement is undone with the invoice if commit is never reached.
        /// </summary>
        public void DropCounter(int intDropCount)
        {
            com.CommandText = "update etax_pay_info set last_send_num=last_send_num-" + intDropCount +
                              " WHERE id=@id";
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", strWebId ?? "");
            //
            com.ExecuteNonQuery();
        }
        /// <summary>
        /// Lists invoice status rows whose ISSU_SEQNO starts with strWebId and '|', with the given
        /// bill type and a REGS_DATE between the bounds inclusive, ordered by SELR_MGR_ID3
        /// descending. The left join keeps invoices with no ITIS_BIZ_MAIL row, and those come back
        /// with RCV_VIEW_YN null. The table is empty when the connection is closed or the query
        /// fails.
        /// </summary>
        public DataTable FillTaxState(string strDateStart, string strDateEnd, string strBillType)
        {
            DataTable table = new DataTable();
            if (conn.State != ConnectionState.Open)
            {
                return table;
            }
            //
            try
            {
                com.CommandText = "SELECT ITIS_ISSU_MSTR.ISSU_ID,STAT_CODE,ITIS_ISSU_MSTR.ERR_MSG,ITIS_ISSU_MSTR.ERR_CD,RCV_VIEW_YN " +
                                  "FROM ITIS_ISSU_MSTR LEFT OUTER JOIN ITIS_BIZ_MAIL ON  (ITIS_ISSU_MSTR.ISSU_ID=ITIS_BIZ_MAIL.ISSU_ID) " +
                                  "WHERE ITIS_ISSU_MSTR.issu_seqno like @web_id " +
                                  "AND BILL_TYPE=@bill_type AND REGS_DATE between @date_start AND @date_end "+
                                  " ORDER BY SELR_MGR_ID3 DESC";
                com.Parameters.Clear();
                // Web id 'abc' gives the pattern 'abc|%', which matches sequence numbers such as
                // 'abc|00000012'.
                com.Parameters.AddWithValue("@web_id", strWebId + "|%");
                com.Parameters.AddWithValue("@bill_type", strBillType ?? "");
                // The bounds are compared as passed; send_data stores REGS_DATE as yyyyMMdd, so
                // bounds in that same form keep the between test in the right order.
                com.Parameters.AddWithValue("@date_start", strDateStart ?? "");
                com.Parameters.AddWithValue("@date_end", strDateEnd ?? "");
                adapter = new SqlDataAdapter();
                adapter.SelectCommand = com;
                adapter.Fill(table);
            }
            catch(Exception ee)
            {
                exception(ee.ToString());
            }

            return table;
        }
        /// <summary>
        /// Issues one tax invoice. It checks the loaded row, allocates the next ISSU_SEQNO and
        /// ISSU_ID, maps the row into command parameters, and builds and signs the XML. It then
        /// inserts the master row and up to four detail rows and decrements the send counter, all
        /// in one transaction. The return value is the row's RowError, empty on full success. Check
        /// and signing failures return their message without writing anything, and any exception
        /// not handled inside is rolled back and rethrown.
        /// </summary>
        public string send_data(string tax_num)
        {
            SBILL_SEQ = "";
            // Only Rows[0] of the loaded table is used; an empty table makes the next line throw
            // to the caller before any transaction starts.
            dt_tax = dbconn.tax_load_data(tax_num);
            //
            DataRow row = dt_tax.Rows[0];

            // A RowError already set on the loaded row is returned as it is, so a row flagged
            // while loading is never sent.
            if (row.RowError != "")
            {
                return row.RowError;
            }
            else if (row["snumber"].ToString().Replace("-", "") == "")
            {
                row.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return row.RowError;
            }
            else if (row["oserial"].ToString().Replace("-", "") == "")
            {
                row.RowError = "공급받는자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return row.RowError;
            }
            //
            SqlTransaction trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
            com.Transaction = trans;
            try
            {
            //
            string sys_type = "a26";
            //
            string ISSU_TYPE = "";//구분코드
            //
            string ISSU_ID = "";//일련번호
            string ISSU_SEQNO = "";//webhard issu_seqno
            //
            string ISSU_ID_PREFIX = row["pdate"].ToString().Substring(0, 10).Replace("-", "") + "41000026" + sys_type;
            string REQ_STAT_CODE = "";//전송설정코드
            //
            try//max 구해오기
            {
                com.CommandText = "SELECT MAX(ISSU_SEQNO) FROM ITIS_ISSU_MSTR WHERE ISSU_SEQNO LIKE @ISSU_SEQNO_LIKE";
                com.Parameters.Clear();
                // The pattern is the seller web id, '|' and exactly eight single-character
                // wildcards, so only sequence numbers with an eight-character suffix count toward
                // the maximum.
                com.Parameters.AddWithValue("@ISSU_SEQNO_LIKE", row["sweb_id"].ToString() + "|________");
                ISSU_SEQNO = com.ExecuteScalar().ToString();
                ISSU_SEQNO = ISSU_SEQNO.ToLower();
                // With a stored maximum of 'ABC|00000041', the value is lowercased to
                // 'abc|00000041' and the 'abc|' prefix removed; 41 + 1 = 42, which is padded and
                // gives 'ABC|00000042' with the web id in its original case. Lowercasing both
                // sides makes the prefix strip work whatever case the stored value has.
                ISSU_SEQNO = row["sweb_id"].ToString() + "|" + (Convert.ToInt32(ISSU_SEQNO.Replace(row["sweb_id"].ToString().ToLower() + "|", "")) + 1).ToString().PadLeft(8, '0');
            }
            catch
            {
            }
            // With no earlier rows MAX returns DBNull, ToString gives '', Convert.ToInt32 throws,
            // and ISSU_SEQNO stays empty, so numbering starts at 00000001.
            if (ISSU_SEQNO == "")
            {
                ISSU_SEQNO = row["sweb_id"].ToString() + "|00000001";
            }
            //
            try//max 구해오기
            {
                com.CommandText = "SELECT MAX(ISSU_ID) FROM ITIS_ISSU_MSTR WHERE ISSU_ID LIKE @ISSU_ID_LIKE";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@ISSU_ID_LIKE", ISSU_ID_PREFIX + "_____");
                ISSU_ID = com.ExecuteScalar().ToString();
                // Same increment with a five-digit suffix: prefix+'00007' becomes prefix+'00008'.
                // Unlike the sequence lookup, a failure here is logged to err.log, and that also
                // happens for the first invoice of a date.
                ISSU_ID = ISSU_ID_PREFIX + (Convert.ToInt32(ISSU_ID.Replace(ISSU_ID_PREFIX, "")) + 1).ToString().PadLeft(5, '0');
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            if (ISSU_ID == "")
            {
                // Rebuilds the same prefix inline, so the first invoice of a date becomes
                // prefix+'00001'.
                ISSU_ID = row["pdate"].ToString().Substring(0, 10).Replace("-", "") + "41000026" + sys_type + "00001";
            }
            //
            //#region 구분코드 확인
            if (row["tax_option"].ToString() == "3")
            {
                if (row["tax_option_sub"].ToString() == "1")
                {
                    ISSU_TYPE = "04";
                }
                else
                {
                    ISSU_TYPE = "03";
                }
            }
            else
            {
                if (row["tax_option_sub"].ToString() == "1")
                {
                    ISSU_TYPE = "02";
                }
                else
                {
                    ISSU_TYPE = "01";
                }
            }
            if (row["tax_option"].ToString() == "4")
            {
                ISSU_TYPE += "02";
            }
            else
            {
                ISSU_TYPE += "01";
            }
            //#endregion
            //
            //#region 수정코드 확인
            if (row["tax_option_sub"].ToString() == "1")
            {
                REQ_STAT_CODE = "06";
            }
            else
            {
                REQ_STAT_CODE = "01";
                row["MODY_CODE"] = "";
            }
            //#endregion
            //
            //#region 전송처리
            string BUYR_GB = "1";//구분코드
            // Counted after removing hyphens: the 13-digit value '9999999999999' gives '03', any
            // other 13-digit value gives '02', and every other length, such as a 10-digit business
            // number, gives '01'. The initial '1' is always replaced.
            if (row["oserial"].ToString().Replace("-", "").Length == 13)
            {
                if (row["oserial"].ToString().Replace("-", "") == "9999999999999")
                {
                    BUYR_GB = "03";
                }
                else
                {
                    BUYR_GB = "02";
                }
            }
            else
            {
                BUYR_GB = "01";
            }
            //
            //#region Use_DB 값 입력하기 파라메터
            com.Parameters.Clear();
            com.Parameters.Add("@ISSU_SEQNO", ISSU_SEQNO);
            com.Parameters.Add("@ISSU_ID", ISSU_ID);
            com.Parameters.Add("@SELR_MGR_ID3", row["tax_number"].ToString());
            // REGS_DATE is the first ten characters of pdate with hyphens removed, so pdate must
            // start with a yyyy-MM-dd date or Substring throws.
            com.Parameters.Add("@REGS_DATE", row["pdate"].ToString().Substring(0, 10).Replace("-", ""));//작성일자
            com.Parameters.Add("@TAX_TYPE", ISSU_TYPE);//영수/청구 구분	
            // pay_type is padded to two characters, so '1' becomes '01'.
            com.Parameters.Add("@POPS_CODE", row["pay_type"].ToString().PadLeft(2, '0'));//지불방법
            com.Parameters.Add("@SELR_CORP_NO", row["snumber"].ToString().Replace("-", ""));//계산서 작성 사업자 등록번호
            com.Parameters.Add("@SELR_CORP_NM", row["snames"].ToString());//계산서 작성 사업자 상호
            com.Parameters.Add("@SELR_CEO", row["sname"].ToString());
            com.Parameters.Add("@SELR_ADDR", row["moaddress1"].ToString() + " " + row["moaddress2"].ToString());
            com.Parameters.Add("@SELR_BUSS_CONS", row["mooption1"].ToString());
            com.Parameters.Add("@SELR_BUSS_TYPE", row["mooption2"].ToString());
            com.Parameters.Add("@BUYR_CORP_NO", row["oserial"].ToString().Replace("-", ""));
            com.Parameters.Add("@BUYR_CORP_NM", row["onames"].ToString());
            com.Parameters.Add("@BUYR_CEO", row["oname"].ToString());
            com.Parameters.Add("@BUYR_ADDR", row["oaddress1"].ToString() + " " + row["oaddress2"].ToString());
            com.Parameters.Add("@BUYR_BUSS_CONS", row["ooption1"].ToString());
            com.Parameters.Add("@BUYR_BUSS_TYPE", row["ooption2"].ToString());

            // Each amount goes through dbconn.com_clong with false as the second argument; the
            // result is stored as the parameter value and read back as text by FillXmlSheet.
            com.Parameters.Add("@TOTL_AMT", dbconn.com_clong(row["total_price"].ToString(),false));
            com.Parameters.Add("@CHRG_AMT", dbconn.com_clong(row["supply_price"].ToString(),false));
            com.Parameters.Add("@TAX_AMT", dbconn.com_clong(row["tax_price"].ToString(),false));
            com.Parameters.Add("@RECP_CD", "1");
            // ISSU_DATE is the client's current date, independent of the invoice's pdate.
            com.Parameters.Add("@ISSU_DATE", DateTime.Now.ToString("yyyyMMdd"));
            com.Parameters.Add("@MODY_CODE", row["MODY_CODE"].ToString());
            com.Parameters.Add("@REQ_STAT_CODE",REQ_STAT_CODE);
            com.Parameters.Add("@NOTE1", row["memos"].ToString());
            com.Parameters.Add("@BUYR_CHRG_EMAIL1", row["oemail"].ToString());
            com.Parameters.Add("@BUYR_GB", BUYR_GB);
            // atype '1' maps to BILL_TYPE '2' and anything else to '1'; FillTaxState filters on
            // this value.
            if (row["atype"].ToString() == "1")
            {
                com.Parameters.Add("@BILL_TYPE", "2");
            }
            else
            {
                com.Parameters.Add("@BILL_TYPE", "1");
            }
            com.Parameters.Add("@SND_MAL_YN", "Y");
            com.Parameters.Add("@SND_SMS_YN", "N");
            com.Parameters.Add("@SND_FAX_YN", "N");
            
            //
            //#region
            for (int a = 0; a < 4; a++)
            {
                row["price_" + a] = strCutPont3(row["price_" + a].ToString());
                row["unit_" + a] = strCutPont3(row["unit_" + a].ToString());
            }
            //#endregion

            string XmlMsg;//전송 메세지
            string signdata;

            //#region XML
            XmlMsg = FillXmlSheet();
            //#endregion

            //#region 전자서명
            signdata = CrossCert.MakeTaxXMLDSIG(userdn, "", XmlMsg, 0);
            // An empty signature rolls back a transaction that has written nothing yet. The
            // signature uses the certificate chosen in CheckSign; if CheckSign never ran,
            // CrossCert is null and the call above throws into the outer catch instead.
            if (signdata == null || signdata == "")
            {
                trans.Rollback();
                return "전자서명값 생성실패!!\n";
            }
            //#endregion
            
            getR = CrossCert.GetRFromKey(userdn, "");
            // The registration number is read again here and saved as USER_R together with the
            // signature.
            if (getR == "")
            {
                trans.Rollback();
                return "주민번호/사업자번호를 확인할 수 없는 인증서입니다.\n";
            }
            //
            com.Parameters.Add("@USER_R", getR);
            com.Parameters.Add("@SGIN_DATA", signdata);//전자서명

            //#region ITIS_ISSU            
            try
            {
                // The column list and the values list must stay in the same order; they are laid
                // out line for line so the pairs can be checked against each other.
                com.CommandText = "insert into ITIS_ISSU_MSTR(";
                com.CommandText += "ISSU_SEQNO,     ISSU_ID,            SELR_MGR_ID3,   REGS_DATE,      TAX_TYPE,       POPS_CODE,      SELR_CORP_NO,";
                com.CommandText += "SELR_CORP_NM,   SELR_CEO,           SELR_ADDR,      SELR_BUSS_CONS, SELR_BUSS_TYPE,BUYR_CORP_NO,   BUYR_CORP_NM,   BUYR_CEO,  BUYR_ADDR,	BUYR_BUSS_CONS,		BUYR_BUSS_TYPE, ";
                com.CommandText += "TOTL_AMT,       CHRG_AMT,           TAX_AMT,        RECP_CD,        ISSU_DATE,      MODY_CODE,      REQ_STAT_CODE, ";
                com.CommandText += "NOTE1,          BUYR_CHRG_EMAIL1,   BUYR_GB,        BILL_TYPE,      SND_MAL_YN,     SND_SMS_YN,     SND_FAX_YN, ";
                com.CommandText += "USER_R,         SGIN_DATA                ) values(";
                com.CommandText += "@ISSU_SEQNO,    @ISSU_ID,          @SELR_MGR_ID3,  @REGS_DATE,     @TAX_TYPE,      @POPS_CODE,     @SELR_CORP_NO,";
                com.CommandText += "@SELR_CORP_NM,  @SELR_CEO,          @SELR_ADDR,    @SELR_BUSS_CONS,@SELR_BUSS_TYPE,@BUYR_CORP_NO,  @BUYR_CORP_NM,  @BUYR_CEO, @BUYR_ADDR,	@BUYR_BUSS_CONS,	@BUYR_BUSS_TYPE, ";
                com.CommandText += "@TOTL_AMT,      @CHRG_AMT,          @TAX_AMT,       @RECP_CD,       @ISSU_DATE,     @MODY_CODE,    @REQ_STAT_CODE, ";
                com.CommandText += "@NOTE1,         @BUYR_CHRG_EMAIL1,  @BUYR_GB,       @BILL_TYPE,     @SND_MAL_YN,   @SND_SMS_YN,    @SND_FAX_YN, ";
                com.CommandText += "@USER_R,        @SGIN_DATA              )";

                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception("ITIS_ISSU_MSTR 전송 error\n" + ee.ToString());
                // The error text is also stored on the row, so the caller sees it both as the
                // return value and in RowError.
                trans.Rollback();
                //
                row.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.\n";
                return row.RowError;
            }
            //#endregion
            //#endregion
//
            //#region detail
            for (int a = 0; a < 4; a++)
            {
                // 품목코드,단위당가격,수량,금액,세액,거래기준일자,비고               
                if (row["month_" + a].ToString() != ""
                    && row["day_" + a].ToString() != ""
                    && row["product_" + a].ToString() != "")
                {
                    //#region 값입력하기
                    com.Parameters.Clear();
                    // A slot from 0 to 3 is written only when its month, day and product are all
                    // filled. FillXmlSheet applies the same test, so XML line items and detail
                    // rows match, with SEQ_NO a+1 equal to SequenceNumeric.
                    com.Parameters.Add("@ITEM_NM", row["product_" + a].ToString());//품목명
                    // Blank numeric cells become '0'; other values are passed through
                    // dbconn.decom.
                    if (row["price_" + a].ToString() == "")
                    {
                        com.Parameters.Add("@UNIT_PRCE", "0");
                    }
                    else
                    {
                        com.Parameters.Add("@UNIT_PRCE", dbconn.decom(row["price_" + a].ToString()));//단가
                    }
                    if (row["unit_" + a].ToString() == "")
                    {
                        com.Parameters.Add("@ITEM_QUNT", "0");
                    }
                    else
                    {
                        com.Parameters.Add("@ITEM_QUNT", dbconn.decom(row["unit_" + a].ToString()));//수량
                    }
                    if (row["supply_" + a].ToString() == "")
                    {
                        com.Parameters.Add("@ITEM_AMT", "0");
                    }
                    else
                    {
                        com.Parameters.Add("@ITEM_AMT", dbconn.decom(row["supply_" + a].ToString()));
                    }
                    if (row["tax_" + a].ToString() == "")
                    {
                        com.Parameters.Add("@ITEM_TAX", "0");
                    }
                    else
                    {
                        com.Parameters.Add("@ITEM_TAX", dbconn.decom(row["tax_" + a].ToString()));
                    }
                    // BUY_DATE uses the invoice's pdate for every item, not the item's own month
                    // and day.
                    com.Parameters.Add("@BUY_DATE", row["pdate"].ToString().Substring(0, 10).Replace("-", ""));
                    com.Parameters.AddWithValue("@ISSU_SEQNO", ISSU_SEQNO);
                    //#endregion

                    //#region ITIS_ISSU_DETAIL        
                    try
                    {
                        com.CommandText = "insert into ITIS_ISSU_DETAIL (";
                        com.CommandText += "SEQ_NO,     ISSU_SEQNO,     ITEM_NM,      UNIT_PRCE,     ITEM_QUNT,       ITEM_AMT,        ITEM_TAX,       BUY_DATE";
                        com.CommandText += ") VALUES (";
                        // SEQ_NO is the slot number plus one, written as a literal: slot 2 becomes
                        // '3', so skipped slots leave gaps in the numbering.
                        com.CommandText += "'" + (a + 1) + "',@ISSU_SEQNO, @ITEM_NM,     @UNIT_PRCE,    @ITEM_QUNT,      @ITEM_AMT,       @ITEM_TAX,      @BUY_DATE        )";

                        com.ExecuteNonQuery();
                    }
                    catch (Exception ee)
                    {
                        exception("ITIS_ISSU_DETAIL" + a + " 전송 error\n" + ee.ToString());
                        // Rolling back here also undoes the master row and any earlier detail
                        // rows, so an invoice is never left half written.
                        trans.Rollback();
                        //
                        row.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                        return row.RowError;
                    }
                    //#endregion
                }
            }
            //#endregion
            //
            DropCounter(1);

            // The commit covers the master row, the detail rows and the counter decrement from
            // DropCounter(1) just above.
            trans.Commit();

            // Runs after the commit, so a failure here leaves the invoice sent; it only appends a
            // note to RowError, which makes the return value non-empty.
            if (!dbconn.save_issu_seqno(ISSU_SEQNO, ISSU_ID, tax_num))
            {
                row.RowError += "\nissu_seqno중 에러";
            }
            return row.RowError;
            }
            catch
            {
                // A transaction that has already been committed or rolled back has a null
                // Connection, so this skips a second rollback, for example when save_issu_seqno
                // throws after the commit.
                if (trans.Connection != null)
                {
                    trans.Rollback();
                }
                throw;
            }
        }
        /// <summary>
        /// Cuts a fractional part of exactly three digits down to two without rounding: '12.345'
        /// becomes '12.34'. '12.3', '12.3456', '1,234' and '' come back unchanged.
        /// </summary>
        private string strCutPont3(string strValue)
        {
            string[] strArr = strValue.Split('.');
            if (strArr.Length == 2 && strArr[1].Length == 3)
            {
                return strArr[0] + "." + strArr[1].Substring(0, 2);
            }
            return strValue;
        }
        /// <summary>
        /// Builds the tax invoice XML by string concatenation from the values send_data put in
        /// com.Parameters and from the line-item columns of dt_tax.Rows[0]. Optional elements are
        /// written only when their value is non-empty, and wrapper elements such as DefinedContact
        /// open only when a first child is written. Free text goes inside CDATA sections. On any
        /// exception the method logs and returns what it built up to that point.
        /// </summary>
        private string FillXmlSheet()
        {
            string resultXML = "";
            try
            {
                //#region Document
                string DsendDocument_ID = com.Parameters["@ISSU_SEQNO"].Value.ToString();
                string DsendDocument_IssueID = com.Parameters["@ISSU_ID"].Value.ToString();
                string DsendDocument_TypeCode = com.Parameters["@TAX_TYPE"].Value.ToString();
                //
                string DsendDocument_IssueDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");
                string DsendDocument_DescriptionText_1 = com.Parameters["@NOTE1"].Value.ToString();//전자세금계산서 특이사항
                //
                string DsendDocument_DescriptionText_2 = "";
                string DsendDocument_DescriptionText_3 = "";
                //
                //#endregion
                //

                //
                //#region TradeContractDocument
                string DsendTradeContractDocument_ID = com.Parameters["@REGS_DATE"].Value.ToString();
                string DsendTradeContractDocument_IssueDateTime = com.Parameters["@MODY_CODE"].Value.ToString();
                string DsendDocument_PurposeCode = com.Parameters["@POPS_CODE"].Value.ToString();
                //
                string DImportDocument_ID = "";
                string DImportDocument_ItemQuantity = "";
                string DImportDocument_StartDateTime = "";
                string DImportDocument_EndDateTime = "";
                //#endregion
                //

                //#region SenderParty
                string DsendSenderParty_ID = com.Parameters["@SELR_CORP_NO"].Value.ToString();
                string DsendSenderParty_TypeCode = com.Parameters["@SELR_BUSS_CONS"].Value.ToString();
                string DsendSenderParty_Name = com.Parameters["@SELR_CORP_NM"].Value.ToString();
                string DsendSenderParty_ClassificationCode = com.Parameters["@SELR_BUSS_TYPE"].Value.ToString();
                //
                string DSenderParty_TaxRegistrationID = "";
                //
                string DsenderParty_PersonName_1 = com.Parameters["@SELR_CEO"].Value.ToString();
                //
                string DsenderDefinedContact_DepartmentName = "";
                string DsenderDefinedContact_PersonName = "";
                string DsenderDefinedContact_TelephoneCommunication = "";
                string DsenderDefinedContact_URICommunication = "";
                //
                string DsendSenderParty_LineOneText = com.Parameters["@SELR_ADDR"].Value.ToString();
                //#endregion

                //#region InvoiceeParty
                string DsendInvoiceeParty_ID = com.Parameters["@BUYR_CORP_NO"].Value.ToString();
                string DsendInvoiceeParty_TypeCode = com.Parameters["@BUYR_BUSS_CONS"].Value.ToString();
                string DsendInvoiceeParty_Name = com.Parameters["@BUYR_CORP_NM"].Value.ToString();
                string DsendInvoiceeParty_ClassificationCode = com.Parameters["@BUYR_BUSS_TYPE"].Value.ToString();
                //
                string DInvoiceeParty_TaxRegistrationID = "";
                string DsendInvoiceeParty_BusinessTypeCode = com.Parameters["@BUYR_GB"].Value.ToString();
                //
                string DinvoiceeParty_PersonName_1 = com.Parameters["@BUYR_CEO"].Value.ToString();//대표자명 OM01

                //
                string DPinvoiceeDefinedContact_DepartmentName = "";
                string DPinvoiceeDefinedContact_PersonName = "";
                string DPinvoiceeDefinedContact_TelephoneCommunication = "";
                string DPinvoiceeDefinedContact_URICommunication = com.Parameters["@BUYR_CHRG_EMAIL1"].Value.ToString();//이메일 OM05
                //

                string DSinvoiceeDefinedContact_DepartmentName = "";
                string DSinvoiceeDefinedContact_PersonName = "";
                string DSinvoiceeDefinedContact_TelephoneCommunication = "";
                string DSinvoiceeDefinedContact_URICommunication = "";
                //
                //#region 없으면 제거시킨다
                string DSpecifiedAddress_LineOneText = com.Parameters["@BUYR_ADDR"].Value.ToString();//본점 OM07
                //#endregion
                //#endregion

                //#region SpecifiedPaymentMeans
                string DSpecifiedPaymentMeans_TypeCode = "";
                string DSpecifiedPaymentMeans_PaidAmount = "";
                //
                string DSpecifiedPaymentMeans_TypeCode_1 = "";
                string DSpecifiedPaymentMeans_PaidAmount_1 = "";

                string DSpecifiedPaymentMeans_TypeCode_2 = "";
                string DSpecifiedPaymentMeans_PaidAmount_2 = "";

                string DSpecifiedPaymentMeans_TypeCode_3 = "";
                string DSpecifiedPaymentMeans_PaidAmount_3 = "";
                //#endregion

                //#region SpecifiedMonetarySummation
                string DsendSpecifiedMonetarySummation_ChargeTotalAmount = com.Parameters["@CHRG_AMT"].Value.ToString();
                string DsendSpecifiedMonetarySummation_TaxTotalAmount = com.Parameters["@TAX_AMT"].Value.ToString();
                string DsenderSpecifiedMonetarySummation_GrandTotalAmount = com.Parameters["@TOTL_AMT"].Value.ToString();
                //#endregion

                //#region 비고
                string DsendSpecifiedMonetarySummation_RecipiterTypeCode = com.Parameters["@RECP_CD"].Value.ToString();//영수청구 코드
                string DsendSpecifiedMonetarySummation_ModifyIdentificationCode = com.Parameters["@BILL_TYPE"].Value.ToString();
                string DsendSpecifiedMonetarySummation_TransferStatusCode = com.Parameters["@REQ_STAT_CODE"].Value.ToString();
                //
                string DsenderSpecifiedMonetarySummation_SpecialNoteCode = com.Parameters["@SND_MAL_YN"].Value.ToString();
                string DsendSpecifiedMonetarySummation_ChargeCalculationMethodCode = com.Parameters["@SND_SMS_YN"].Value.ToString();
                string DsendSpecifiedMonetarySummation_ChargeMethodCode = com.Parameters["@SND_FAX_YN"].Value.ToString();
                //

                //#endregion

                //
                //#region 전자세금계산서 출력
                resultXML = "";
                resultXML += @"<TaxInvoice xmlns=""urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:schemaLocation=""urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0 http://www.kec.or.kr/standard/Tax/TaxInvoiceSchemaModule_1.0.xsd"">";

                resultXML += @"<ExchangedDocument>";
                resultXML += @"<ID>" + DsendDocument_ID.Trim() + "</ID>";
                resultXML += @"<IssueDateTime>" + DsendDocument_IssueDateTime + "</IssueDateTime>";
                resultXML += @"</ExchangedDocument>";

                resultXML += @"<TaxInvoiceDocument>";
                resultXML += @"<IssueID>" + DsendDocument_IssueID + "</IssueID>";
                resultXML += @"<TypeCode>" + DsendDocument_TypeCode + "</TypeCode>";

                if (!DsendDocument_DescriptionText_1.Equals(""))
                {
                    // Double quotes in the note are replaced by two backticks before the text is
                    // wrapped in CDATA.
                    resultXML += @"<DescriptionText><![CDATA[" + DsendDocument_DescriptionText_1.Trim().Replace(@"""", "``") + @"]]></DescriptionText>";
                }
                if (!DsendDocument_DescriptionText_2.Equals(""))
                {
                    resultXML += @"<DescriptionText><![CDATA[" + DsendDocument_DescriptionText_2.Trim().Replace(@"""", "``") + @"]]></DescriptionText>";
                }
                if (!DsendDocument_DescriptionText_3.Equals(""))
                {
                    resultXML += @"<DescriptionText><![CDATA[" + DsendDocument_DescriptionText_3.Trim().Replace(@"""", "``") + @"]]></DescriptionText>";
                }
                resultXML += @"<IssueDateTime>" + DsendTradeContractDocument_ID.Trim() + "</IssueDateTime>";
                // MODY_CODE is empty unless tax_option_sub was '1', so AmendmentStatusCode appears
                // only on those invoices.
                if (!DsendTradeContractDocument_IssueDateTime.Equals(""))
                {
                    resultXML += @"<AmendmentStatusCode>" + DsendTradeContractDocument_IssueDateTime.Trim() + "</AmendmentStatusCode>";
                }
                resultXML += @"<PurposeCode>" + DsendDocument_PurposeCode.Trim() + "</PurposeCode>";
                if (!DImportDocument_ID.Equals(""))
                {
                    resultXML += @"<ReferencedImportDocument>";
                    resultXML += @"<ID>" + DImportDocument_ID.Trim() + "</ID>";
                    resultXML += @"<ItemQuantity>" + DImportDocument_ItemQuantity.Trim() + "</ItemQuantity>";
                    resultXML += @"<AcceptablePeriod>";
                    resultXML += @"<StartDateTime>" + DImportDocument_StartDateTime.Trim() + "</StartDateTime>";
                    resultXML += @"<EndDateTime>" + DImportDocument_EndDateTime.Trim() + "</EndDateTime>";
                    resultXML += @"</AcceptablePeriod>";
                    resultXML += @"</ReferencedImportDocument>";
                }
                resultXML += @"</TaxInvoiceDocument>";

                resultXML += @"<TaxInvoiceTradeSettlement>";

                resultXML += @"<InvoicerParty>";
                resultXML += @"<ID>" + DsendSenderParty_ID.Trim() + "</ID>";

                if (!DsendSenderParty_TypeCode.Equals(""))
                {
                    resultXML += @"<TypeCode><![CDATA[" + DsendSenderParty_TypeCode + @"]]></TypeCode>";
                }
                resultXML += @"<NameText><![CDATA[" + DsendSenderParty_Name + @"]]></NameText>";
                if (!DsendSenderParty_ClassificationCode.Equals(""))
                {
                    resultXML += @"<ClassificationCode><![CDATA[" + DsendSenderParty_ClassificationCode + @"]]></ClassificationCode>";
                }
                if (!DSenderParty_TaxRegistrationID.Equals(""))
                {
                    resultXML += @"<SpecifiedOrganization>";
                    resultXML += @"<TaxRegistrationID>" + DSenderParty_TaxRegistrationID.Trim() + "</TaxRegistrationID>";
                    resultXML += @"</SpecifiedOrganization>";
                }
                //
                resultXML += @"<SpecifiedPerson>";
                resultXML += @"<NameText><![CDATA[" + DsenderParty_PersonName_1 + @"]]></NameText>";
                resultXML += @"</SpecifiedPerson>";


                // The flag records whether DefinedContact has been opened, so the element is
                // written once before the first non-empty child and closed only if it was opened;
                // with all four values empty it does not appear.
                string a_SenderFlag = null;
                if (!DsenderDefinedContact_DepartmentName.Equals(""))
                {
                    if (a_SenderFlag == null)
                    {
                        a_SenderFlag = "<DefinedContact>";
                        resultXML += @"<DefinedContact>";
                    }
                    resultXML += @"<DepartmentNameText><![CDATA[" + DsenderDefinedContact_DepartmentName + @"]]></DepartmentNameText>";
                }
                if (!DsenderDefinedContact_PersonName.Equals(""))
                {
                    if (a_SenderFlag == null)
                    {
                        a_SenderFlag = "<DefinedContact>";
                        resultXML += @"<DefinedContact>";
                    }
                    resultXML += @"<PersonNameText><![CDATA[" + DsenderDefinedContact_PersonName + @"]]></PersonNameText>";
                }
                if (!DsenderDefinedContact_TelephoneCommunication.Equals(""))
                {
                    if (a_SenderFlag == null)
                    {
                        a_SenderFlag = "<DefinedContact>";
                        resultXML += @"<DefinedContact>";
                    }
                    resultXML += @"<TelephoneCommunication>" + DsenderDefinedContact_TelephoneCommunication.Trim() + "</TelephoneCommunication>";
                }
                if (!DsenderDefinedContact_URICommunication.Equals(""))
                {
                    if (a_SenderFlag == null)
                    {
                        a_SenderFlag = "<DefinedContact>";
                        resultXML += @"<DefinedContact>";
                    }
                    resultXML += @"<URICommunication><![CDATA[" + DsenderDefinedContact_URICommunication + @"]]></URICommunication>";
                }
                if (a_SenderFlag != null)
                {
                    resultXML += @"</DefinedContact>";
                }

                if (!DsendSenderParty_LineOneText.Equals(""))
                {
                    resultXML += @"<SpecifiedAddress>";
                    resultXML += @"<LineOneText><![CDATA[" + DsendSenderParty_LineOneText + @"]]></LineOneText>";
                    resultXML += @"</SpecifiedAddress>";
                }
                resultXML += @"</InvoicerParty>";

                resultXML += @"<InvoiceeParty>";
                resultXML += @"<ID>" + DsendInvoiceeParty_ID.Trim() + "</ID>";

                if (!DsendInvoiceeParty_TypeCode.Equals(""))
                {
                    resultXML += @"<TypeCode><![CDATA[" + DsendInvoiceeParty_TypeCode + @"]]></TypeCode>";
                }
                resultXML += @"<NameText><![CDATA[" + DsendInvoiceeParty_Name + @"]]></NameText>";
                if (!DsendInvoiceeParty_ClassificationCode.Equals(""))
                {
                    resultXML += @"<ClassificationCode><![CDATA[" + DsendInvoiceeParty_ClassificationCode + @"]]></ClassificationCode>";
                }
                // The invoicee's SpecifiedOrganization is always written, because BusinessTypeCode
                // (BUYR_GB from send_data) is always present.
                resultXML += @"<SpecifiedOrganization>";
                if (!DInvoiceeParty_TaxRegistrationID.Equals(""))
                {
                    resultXML += @"<TaxRegistrationID>" + DInvoiceeParty_TaxRegistrationID.Trim() + "</TaxRegistrationID>";
                }
                resultXML += @"<BusinessTypeCode>" + DsendInvoiceeParty_BusinessTypeCode.Trim() + "</BusinessTypeCode>";
                resultXML += @"</SpecifiedOrganization>";
                //
                resultXML += @"<SpecifiedPerson>";
                resultXML += @"<NameText><![CDATA[" + DinvoiceeParty_PersonName_1 + @"]]></NameText>";
                resultXML += @"</SpecifiedPerson>";

                //
                string a_PrimaryFlag = null;
                if (!DPinvoiceeDefinedContact_DepartmentName.Equals(""))
                {
                    if (a_PrimaryFlag == null)
                    {
                        a_PrimaryFlag = "<PrimaryDefinedContact>";
                        resultXML += @"<PrimaryDefinedContact>";
                    }
                    resultXML += @"<DepartmentNameText><![CDATA[" + DPinvoiceeDefinedContact_DepartmentName + @"]]></DepartmentNameText>";
                }
                if (!DPinvoiceeDefinedContact_PersonName.Equals(""))
                {
                    if (a_PrimaryFlag == null)
                    {
                        a_PrimaryFlag = "<PrimaryDefinedContact>";
                        resultXML += @"<PrimaryDefinedContact>";
                    }
                    resultXML += @"<PersonNameText><![CDATA[" + DPinvoiceeDefinedContact_PersonName + @"]]></PersonNameText>";
                }
                if (!DPinvoiceeDefinedContact_TelephoneCommunication.Equals(""))
                {
                    if (a_PrimaryFlag == null)
                    {
                        a_PrimaryFlag = "<PrimaryDefinedContact>";
                        resultXML += @"<PrimaryDefinedContact>";
                    }
                    resultXML += @"<TelephoneCommunication>" + DPinvoiceeDefinedContact_TelephoneCommunication.Trim() + "</TelephoneCommunication>";
                }
                if (!DPinvoiceeDefinedContact_URICommunication.Equals(""))
                {
                    if (a_PrimaryFlag == null)
                    {
                        a_PrimaryFlag = "<PrimaryDefinedContact>";
                        resultXML += @"<PrimaryDefinedContact>";
                    }
                    resultXML += @"<URICommunication><![CDATA[" + DPinvoiceeDefinedContact_URICommunication + @"]]></URICommunication>";
                }
                if (a_PrimaryFlag != null)
                {
                    resultXML += @"</PrimaryDefinedContact>";
                }

                //
                string a_SecondaryFlag = null;
                if (!DSinvoiceeDefinedContact_DepartmentName.Equals(""))
                {
                    if (a_SecondaryFlag == null)
                    {
                        a_SecondaryFlag = "<SecondaryDefinedContact>";
                        resultXML += @"<SecondaryDefinedContact>";
                    }
                    resultXML += @"<DepartmentNameText><![CDATA[" + DSinvoiceeDefinedContact_DepartmentName + @"]]></DepartmentNameText>";
                }
                if (!DSinvoiceeDefinedContact_PersonName.Equals(""))
                {
                    if (a_SecondaryFlag == null)
                    {
                        a_SecondaryFlag = "<SecondaryDefinedContact>";
                        resultXML += @"<SecondaryDefinedContact>";
                    }
                    resultXML += @"<PersonNameText><![CDATA[" + DSinvoiceeDefinedContact_PersonName + @"]]></PersonNameText>";
                }
                if (!DSinvoiceeDefinedContact_TelephoneCommunication.Equals(""))
                {
                    if (a_SecondaryFlag == null)
                    {
                        a_SecondaryFlag = "<SecondaryDefinedContact>";
                        resultXML += @"<SecondaryDefinedContact>";
                    }
                    resultXML += @"<TelephoneCommunication>" + DSinvoiceeDefinedContact_TelephoneCommunication.Trim() + "</TelephoneCommunication>";
                }
                if (!DSinvoiceeDefinedContact_URICommunication.Equals(""))
                {
                    if (a_SecondaryFlag == null)
                    {
                        a_SecondaryFlag = "<SecondaryDefinedContact>";
                        resultXML += @"<SecondaryDefinedContact>";
                    }
                    resultXML += @"<URICommunication><![CDATA[" + DSinvoiceeDefinedContact_URICommunication + @"]]></URICommunication>";
                }
                if (a_SecondaryFlag != null)
                {
                    resultXML += @"</SecondaryDefinedContact>";
                }

                //#region 
                if (!DSpecifiedAddress_LineOneText.Equals(""))
                {
                    resultXML += @"<SpecifiedAddress>";
                    resultXML += @"<LineOneText><![CDATA[" + DSpecifiedAddress_LineOneText + @"]]></LineOneText>";
                    resultXML += @"</SpecifiedAddress>";
                }
                //#endregion
                resultXML += @"</InvoiceeParty>";


                //
                //#region 
                if (!DSpecifiedPaymentMeans_PaidAmount.Equals("0") && !DSpecifiedPaymentMeans_PaidAmount.Equals(""))
                {
                    // A payment-means block is written only when its amount is neither empty nor
                    // '0'.
                    resultXML += @"<SpecifiedPaymentMeans>";
                    resultXML += @"<TypeCode>" + DSpecifiedPaymentMeans_TypeCode.Trim() + "</TypeCode>";
                    //
                    resultXML += @"<PaidAmount>" + DSpecifiedPaymentMeans_PaidAmount.Trim() + "</PaidAmount>";
                    //
                    resultXML += @"</SpecifiedPaymentMeans>";
                }
                if (!DSpecifiedPaymentMeans_PaidAmount_1.Equals("0") && !DSpecifiedPaymentMeans_PaidAmount_1.Equals(""))
                {
                    resultXML += @"<SpecifiedPaymentMeans>";
                    resultXML += @"<TypeCode>" + DSpecifiedPaymentMeans_TypeCode_1.Trim() + "</TypeCode>";
                    //
                    resultXML += @"<PaidAmount>" + DSpecifiedPaymentMeans_PaidAmount_1.Trim() + "</PaidAmount>";
                    //
                    resultXML += @"</SpecifiedPaymentMeans>";
                }
                if (!DSpecifiedPaymentMeans_PaidAmount_2.Equals("0") && !DSpecifiedPaymentMeans_PaidAmount_2.Equals(""))
                {
                    resultXML += @"<SpecifiedPaymentMeans>";
                    resultXML += @"<TypeCode>" + DSpecifiedPaymentMeans_TypeCode_2.Trim() + "</TypeCode>";
                    //
                    resultXML += @"<PaidAmount>" + DSpecifiedPaymentMeans_PaidAmount_2.Trim() + "</PaidAmount>";
                    //
                    resultXML += @"</SpecifiedPaymentMeans>";
                }
                if (!DSpecifiedPaymentMeans_PaidAmount_3.Equals("0") && !DSpecifiedPaymentMeans_PaidAmount_3.Equals(""))
                {
                    resultXML += @"<SpecifiedPaymentMeans>";
                    resultXML += @"<TypeCode>" + DSpecifiedPaymentMeans_TypeCode_3.Trim() + "</TypeCode>";
                    //
                    resultXML += @"<PaidAmount>" + DSpecifiedPaymentMeans_PaidAmount_3.Trim() + "</PaidAmount>";
                    //
                    resultXML += @"</SpecifiedPaymentMeans>";
                }
                //#endregion
                //
                resultXML += @"<SpecifiedMonetarySummation>";
                resultXML += @"<ChargeTotalAmount>" + DsendSpecifiedMonetarySummation_ChargeTotalAmount + @"</ChargeTotalAmount>";
                // TaxTotalAmount is left out when the tax parameter reads exactly '0', as on a
                // tax-free invoice.
                if (!"0".Equals(DsendSpecifiedMonetarySummation_TaxTotalAmount))
                {
                    resultXML += @"<TaxTotalAmount>" + DsendSpecifiedMonetarySummation_TaxTotalAmount + @"</TaxTotalAmount>";
                }
                resultXML += @"<GrandTotalAmount>" + DsenderSpecifiedMonetarySummation_GrandTotalAmount + @"</GrandTotalAmount>";
                //
                resultXML += @"</SpecifiedMonetarySummation>";
                resultXML += @"</TaxInvoiceTradeSettlement>";

                // Line items are read from the loaded table, not from parameters, because
                // send_data sets the detail parameters only after this method returns.
                DataRow dr_tax = dt_tax.Rows[0];
                //#region TaxInvoiceTradeLineItem
                for (int a = 0; a < 4; a++)
                {
                    // 품목코드,단위당가격,수량,금액,세액,거래기준일자,비고               
                    if (dr_tax["month_" + a].ToString() != ""
                        && dr_tax["day_" + a].ToString() != ""
                        && dr_tax["product_" + a].ToString() != "")
                    {
                        //
                        string lineSpecifiedTradeProduct_ID = (a + 1).ToString();//일련번호
                        string lineSpecifiedTradingProduct_Name = "";//비고
                        //
                        string invoiceAmount = null_to_zero(dbconn.decom(dr_tax["supply_" + a].ToString()));//품목가액
                        //
                        string AppliedUnitNumber = null_to_zero(dbconn.decom(dr_tax["unit_" + a].ToString()));//수량
                        //
                        string AppliedInformationText = "";//임시품목 비고
                        //
                        string Infomation_Name = dr_tax["product_" + a].ToString();//품목명
                        //
                        string PurchaseExpiryDateTime = dr_tax["pdate"].ToString().Substring(0, 10).Replace("-", "");//거래일자
                        //
                        string calculatedSpecifiedTaxAmount = null_to_zero(dbconn.decom(dr_tax["tax_" + a].ToString()));//세액
                        //
                        string Itemprice = null_to_zero(dbconn.decom(dr_tax["price_" + a].ToString()));//단가
                        //


                        string a_infomationFlag = null;
                        // The sequence number is never empty, so in practice the line-item element
                        // opens at this first check.
                        if (!"".Equals(lineSpecifiedTradeProduct_ID))
                        {
                            if (a_infomationFlag == null)
                            {
                                a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                                resultXML += @"<TaxInvoiceTradeLineItem>";
                            }
                            resultXML += @"<SequenceNumeric>" + lineSpecifiedTradeProduct_ID + @"</SequenceNumeric>";
                        }

                        if (!"".Equals(lineSpecifiedTradingProduct_Name))
                        {
                            if (a_infomationFlag == null)
                            {
                                a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                                resultXML += @"<TaxInvoiceTradeLineItem>";
                            }
                            resultXML += @"<DescriptionText><![CDATA[" + lineSpecifiedTradingProduct_Name + @"]]></DescriptionText>";
                        }
                        //
                        if (!"0".Equals(invoiceAmount))
                        {
                            if (a_infomationFlag == null)
                            {
                                a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                                resultXML += @"<TaxInvoiceTradeLineItem>";
                            }
                            resultXML += @"<InvoiceAmount>" + invoiceAmount + @"</InvoiceAmount>";
                        }
                        //
                        if (!"0".Equals(AppliedUnitNumber) && !"".Equals(AppliedUnitNumber))
                        {
                            if (a_infomationFlag == null)
                            {
                                a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                                resultXML += @"<TaxInvoiceTradeLineItem>";
                            }
                            resultXML += @"<ChargeableUnitQuantity><![CDATA[" + AppliedUnitNumber + @"]]></ChargeableUnitQuantity>";
                        }
                        //
                        if (!"".Equals(AppliedInformationText))
                        {
                            if (a_infomationFlag == null)
                            {
                                a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                                resultXML += @"<TaxInvoiceTradeLineItem>";
                            }
                            resultXML += @"<InformationText><![CDATA[" + AppliedInformationText + @"]]></InformationText>";
                        }
                        //
                        if (!"".Equals(Infomation_Name))
                        {
                            if (a_infomationFlag == null)
                            {
                                a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                                resultXML += @"<TaxInvoiceTradeLineItem>";
                            }
                            resultXML += @"<NameText><![CDATA[" + Infomation_Name + @"]]></NameText>";
                        }
                        //
                        if (!"".Equals(PurchaseExpiryDateTime))
                        {
                            if (a_infomationFlag == null)
                            {
                                a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                                resultXML += @"<TaxInvoiceTradeLineItem>";
                            }
                            resultXML += @"<PurchaseExpiryDateTime>" + PurchaseExpiryDateTime + @"</PurchaseExpiryDateTime>";
                        }
                        //
                        if (a_infomationFlag == null)
                        {
                            a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                            resultXML += @"<TaxInvoiceTradeLineItem>";
                        }
                        // Amounts equal to '0', including blanks that null_to_zero turned into
                        // '0', leave out InvoiceAmount, the quantity and UnitPrice; TotalTax is
                        // always written, so a zero-tax line still carries CalculatedAmount 0.
                        resultXML += @"<TotalTax>";
                        resultXML += @"<CalculatedAmount>" + calculatedSpecifiedTaxAmount + @"</CalculatedAmount>";
                        resultXML += @"</TotalTax>";
                        //
                        if (!"0".Equals(Itemprice) && !"".Equals(Itemprice))
                        {
                            if (a_infomationFlag == null)
                            {
                                a_infomationFlag = @"<TaxInvoiceTradeLineItem>";
                                resultXML += @"<TaxInvoiceTradeLineItem>";
                            }
                            resultXML += @"<UnitPrice>";
                            resultXML += @"<UnitAmount>" + Itemprice + @"</UnitAmount>";
                            resultXML += @"</UnitPrice>";
                        }
                        //
                        if (a_infomationFlag != null)
                        {
                            resultXML += @"</TaxInvoiceTradeLineItem>";
                        }
                    }
                }
                //#endregion
                resultXML += @"</TaxInvoice>";
                //#endregion
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return resultXML;
        }
        /// <summary>
        /// Turns null or empty into '0' so that the zero checks in FillXmlSheet treat a blank cell
        /// the same as an explicit zero.
        /// </summary>
        private string null_to_zero(string strValue)
        {
            if (strValue == null || strValue == "")
            {
                return "0";
            }
            return strValue;
        }

        /// <summary>
        /// Sends one transaction statement. It loads office, header and product data for tran_num
        /// and allocates the next ERP_SEQ under strWebId. It then inserts the ITIS_STS_MSTR row and
        /// one ITIS_STS_DETAIL row per product, records a one-point use and saves the sequence.
        /// There is no transaction and no signature, so a failed detail row is logged and skipped
        /// while the master row and other rows stay. The return value is the member row's RowError,
        /// empty on success.
        /// </summary>
        public string tran_send_data(string tran_num)
        {
            SBILL_SEQ = "";
            // tran_num must parse as an int; otherwise Convert.ToInt32 throws to the caller before
            // anything is written.
            string[] tran_val = dbconn.tran_load_office(Convert.ToInt32(tran_num));
            string[] tran_arr = dbconn.tran_load(Convert.ToInt32(tran_num));
            dt_tran = dbconn.tran_load_product(Convert.ToInt32(tran_num));
            //
            DataRow row = dbconn.Crystal_member("0",0, true).Rows[0];

            if (row.RowError != "")
            {
                return row.RowError;
            }
            else if (tran_val[5].Replace("-", "") == "")
            {
                row.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return row.RowError;
            }
            //
            string ERP_SEQ = "";//일련번호
            try//max 구해오기
            {
                com.CommandText = "SELECT MAX(ERP_SEQ) FROM ITIS_STS_MSTR WHERE ERP_SEQ LIKE @ERP_SEQ_LIKE";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@ERP_SEQ_LIKE", strWebId + "|________");
                ERP_SEQ = com.ExecuteScalar().ToString();
                ERP_SEQ = ERP_SEQ.ToLower();
                // Same increment scheme as ISSU_SEQNO in send_data but keyed by strWebId:
                // 'abc|00000009' becomes 'abc|00000010'. With no rows the parse throws, and the
                // fallback below starts at 00000001.
                ERP_SEQ = strWebId + "|" + (Convert.ToInt32(ERP_SEQ.Replace(strWebId.ToLower() + "|", "")) + 1).ToString().PadLeft(8, '0');
            }
            catch
            {
            }
            if (ERP_SEQ == "")
            {
                ERP_SEQ = strWebId + "|00000001";
            }
            //
            //#region Use_DB 값 입력하기 파라메터
            com.Parameters.Clear();
            com.Parameters.Add("@ERP_SEQ", ERP_SEQ);
            // REGS_DATE is tran_val[0] as yyyyMMdd, so tran_val[0] must be at least ten characters
            // long.
            com.Parameters.Add("@REGS_DATE", tran_val[0].Substring(0, 10).Replace("-", ""));
            com.Parameters.Add("@SELR_CORP_NO", row["snumber"].ToString().Replace("-", ""));//계산서 작성 사업자 등록번호
            com.Parameters.Add("@SELR_CORP_NM", row["snames"].ToString());//계산서 작성 사업자 상호
            com.Parameters.Add("@SELR_CEO", row["sname"].ToString());
            com.Parameters.Add("@SELR_CORP_ADDS", row["saddress"].ToString());
            com.Parameters.Add("@SELR_BUSS_CONS", row["soption1"].ToString());
            com.Parameters.Add("@SELR_BUSS_TYPE", row["soption2"].ToString());
            
            com.Parameters.Add("@BUYR_CORP_NO", tran_val[5].Replace("-", ""));
            com.Parameters.Add("@BUYR_CORP_NM", tran_val[3]);
            com.Parameters.Add("@BUYR_CEO", tran_val[4]);
            com.Parameters.Add("@BUYR_CORP_ADDS", tran_val[6] + " " + tran_val[7]);
            com.Parameters.Add("@BUYR_BUSS_CONS", tran_val[8]);
            com.Parameters.Add("@BUYR_BUSS_TYPE", tran_val[9]);

            // TOTL_AMT passes com_clong's result through Convert.ToInt64 and back to text, so a
            // result that is not a whole number throws here, before the insert.
            com.Parameters.Add("@TOTL_AMT", Convert.ToInt64(dbconn.com_clong(tran_arr[4],false)).ToString());
            com.Parameters.Add("@CHRG_AMT", dbconn.com_clong(tran_arr[15],false));
            com.Parameters.Add("@TAX_AMT", dbconn.com_clong(tran_arr[16],false));

            com.Parameters.Add("@BEFR_UNRECP_AMT", dbconn.com_clong(tran_arr[17],false));
            com.Parameters.Add("@DEPS_AMT", dbconn.com_clong(tran_arr[18],false));
            com.Parameters.Add("@TOTL_UNRECP_AMT",dbconn.com_clong(tran_arr[19],false));
            // SUM_AMT is the earlier unreceived amount (tran_arr[17]) plus the total
            // (tran_arr[4]), for example 100000 + 55000 = 155000, passed through com_clong again.
            com.Parameters.Add("@SUM_AMT",dbconn.com_clong(( Convert.ToInt64(dbconn.com_clong(tran_arr[17],false)) + Convert.ToInt64(dbconn.com_clong(tran_arr[4],false))).ToString(),false));

            com.Parameters.Add("@BUYR_CHRG_EMAIL1", tran_val[11]);
            com.Parameters.Add("@SND_MAL_YN","Y");
            com.Parameters.Add("@SND_SMS_YN", "N");
            com.Parameters.Add("@SND_FAX_YN", "N");
            //#endregion
            //#region ITIS_ISSU            
            try
            {
                com.CommandText = "insert into ITIS_STS_MSTR(";
                com.CommandText += "ERP_SEQ,        REGS_DATE,";
                com.CommandText += "SELR_CORP_NO,   SELR_CORP_NM,   SELR_CEO,      SELR_CORP_ADDS,      SELR_BUSS_CONS,    SELR_BUSS_TYPE, ";
                com.CommandText += "BUYR_CORP_NO,   BUYR_CORP_NM,   BUYR_CEO,      BUYR_CORP_ADDS,\t    BUYR_BUSS_CONS,\t    BUYR_BUSS_TYPE, ";
                com.CommandText += "TOTL_AMT,       CHRG_AMT,       TAX_AMT,       STAT_CODE,          BEFR_UNRECP_AMT,    DEPS_AMT,          TOTL_UNRECP_AMT,     SUM_AMT, ";
                com.CommandText += "BUYR_CHRG_EMAIL1,   SND_MAL_YN,     SND_SMS_YN,     SND_FAX_YN ) values(";
                com.CommandText += "@ERP_SEQ,       @REGS_DATE,";
                com.CommandText += "@SELR_CORP_NO,  @SELR_CORP_NM,  @SELR_CEO,      @SELR_CORP_ADDS,     @SELR_BUSS_CONS,    @SELR_BUSS_TYPE, ";
                com.CommandText += "@BUYR_CORP_NO,  @BUYR_CORP_NM,  @BUYR_CEO,      @BUYR_CORP_ADDS,\t    @BUYR_BUSS_CONS,\t@BUYR_BUSS_TYPE, ";
                // STAT_CODE is inserted as the literal '1'.
                com.CommandText += "@TOTL_AMT,      @CHRG_AMT,      @TAX_AMT,       '1',                @BEFR_UNRECP_AMT,    @DEPS_AMT,          @TOTL_UNRECP_AMT,  @SUM_AMT, ";
                com.CommandText += "@BUYR_CHRG_EMAIL1,  @SND_MAL_YN,   @SND_SMS_YN,    @SND_FAX_YN )";

                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                // Only a failed master insert stops the send; at this point nothing has been
                // written or charged.
                exception("ITIS_STS_MSTR 전송 error\n" + ee.ToString());
                row.RowError = "거래명세서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.\n";
                return row.RowError;
            }
            //#endregion
            //#region detail

            int a = 1;
            string detail_nm;
            foreach (DataRow rows in dt_tran.Rows)
            {
                //#region 값입력하기
                if((rows["p_name"].ToString() + " " + rows["p_standard"].ToString()).Length > 60){
                    // The item text is the name, a space and the standard, cut to its first 60
                    // characters: a 75-character combination keeps characters 0 to 59, and shorter
                    // text is sent whole.
                    detail_nm = (rows["p_name"].ToString() + " " + rows["p_standard"].ToString()).Substring(0, 60);
                }else{
                    detail_nm = rows["p_name"].ToString() + " " + rows["p_standard"].ToString();
                }

                com.Parameters.Clear();
                com.Parameters.Add("@ITEM_NM_INFM", detail_nm);
                if (rows["p_stock"].ToString() == "")
                {
                    com.Parameters.Add("@UNIT_PRCE", "0");
                }
                else
                {
                    com.Parameters.Add("@UNIT_PRCE", dbconn.decom(rows["p_stock"].ToString()));//단가
                }
                if (rows["p_unit"].ToString() == "")
                {
                    com.Parameters.Add("@ITEM_QUNT", "0");
                }
                else
                {
                    com.Parameters.Add("@ITEM_QUNT", dbconn.decom(rows["p_unit"].ToString()));//수량
                }
                if (rows["p_price"].ToString() == "")
                {
                    com.Parameters.Add("@ITEM_AMT", "0");
                }
                else
                {
                    // Amount and tax go through com_clong, while price and quantity go through
                    // decom.
                    com.Parameters.Add("@ITEM_AMT", dbconn.com_clong(rows["p_price"].ToString(),false));
                }
                if (rows["p_tax"].ToString() == "")
                {
                    com.Parameters.Add("@ITEM_TAX", "0");
                }
                else
                {
                    com.Parameters.Add("@ITEM_TAX", dbconn.com_clong(rows["p_tax"].ToString(),false));
                }
                // TRANS_DATE is characters 5 to 9 of tran_val[0] without the hyphen, so
                // 'yyyy-MM-dd' yields 'MMdd'.
                com.Parameters.Add("@TRANS_DATE", tran_val[0].Substring(5, 5).Replace("-", ""));
                com.Parameters.AddWithValue("@ERP_SEQ", ERP_SEQ);
                //#endregion

                //#region ITIS_ISSU_DETAIL        
                try
                {
                    com.CommandText = "insert into ITIS_STS_DETAIL (";
                    com.CommandText += "    SEQ_NO,           ERP_SEQ,          ITEM_NM_INFM,      UNIT_PRCE,     ITEM_QUNT,       ITEM_AMT,        ITEM_TAX,       TRANS_DATE";
                    com.CommandText += ") VALUES (";
                    // SEQ_NO is a running counter over all products starting at 1, and it still
                    // advances after a failed insert, so failures leave gaps.
                    com.CommandText += "'" + a + "',@ERP_SEQ,   @ITEM_NM_INFM,     @UNIT_PRCE,    @ITEM_QUNT,      @ITEM_AMT,       @ITEM_TAX,      @TRANS_DATE        )";

                    com.ExecuteNonQuery();
                }
                catch (Exception ee)
                {
                    // A failed detail row is only logged; the loop goes on and the statement is
                    // still charged.
                    exception("ITIS_STS_DETAIL" + a + " 전송 error\n" + ee.ToString());
                }
                //#endregion
                a++;
            }
            //
            TranDropCounter(1,"거래명세서 전송("+ERP_SEQ+")");

            if (!dbconn.tran_save_issu_seqno(ERP_SEQ, "", tran_num))
            {
                row.RowError += "\nERP_SEQ중 에러";
            }
            return row.RowError;
        }
		//
        public void TranDropCounter(int intDropCount,string strContents)
        {
            // Records use as a negative tran_use_info entry: intDropCount 1 writes use_point -1
            // with use_type '1', and TrancheckCount sums these entries to get the balance.
            // Exceptions go to the caller.
            com.CommandText = "insert tran_use_info(use_id, use_type, use_content, use_point) values(@use_id,'1',@use_content,-" + intDropCount + ")";
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@use_id", strWebId ?? "");
            com.Parameters.AddWithValue("@use_content", strContents ?? "");
            com.ExecuteNonQuery();
        }
        /// <summary>
        /// Statement-point version of SMScheckCount: stores the id in strWebId and sums
        /// tran_use_info.use_point for it, giving 0 when there are no rows. It returns -1 on a
        /// query error, and 0 after a message box when the connection is closed.
        /// </summary>
        public int TrancheckCount(string strwebid)
        {
            int intResult = 0;
            //
            if (conn.State != ConnectionState.Open)
            {
                MessageBox.Show("서버 정보를 가져오지 못했습니다. 창을 닫은 후 다시 열어주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    strWebId = strwebid;
                    //
                    com.CommandText = "SELECT ISNULL(sum(use_point),0) AS have_point FROM tran_use_info " +
                                      "WHERE use_id=@use_id";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@use_id", strWebId ?? "");

                    SqlDataReader reader = com.ExecuteReader();
                    if (reader.Read())
                    {
                        intResult = reader.GetInt32(0);
                    }
                    reader.Close();
                }
                catch
                {
                    return -1;
                }
            }
            //
            return intResult;
        }
        /// <summary>
        /// Lists statement rows whose ERP_SEQ starts with strWebId and '|' and whose REGS_DATE lies
        /// between the bounds inclusive, newest TRANS_STAT_SEQ first. The mail table is joined by
        /// matching TRANS_STAT_SEQ to its ISSU_ID column, and the left join keeps statements with
        /// no mail row. The table is empty when the connection is closed or the query fails.
        /// </summary>
        public DataTable FillTranState(string strDateStart, string strDateEnd)
        {
            DataTable table = new DataTable();
            if (conn.State != ConnectionState.Open)
            {
                return table;
            }
            //
            try
            {
                com.CommandText = "SELECT ERP_SEQ,TRANS_STAT_SEQ,STAT_CODE,ITIS_STS_MSTR.ERR_MSG,ITIS_STS_MSTR.ERR_CD,RCV_VIEW_YN " +
                                  "FROM ITIS_STS_MSTR LEFT OUTER JOIN ITIS_BIZ_MAIL ON  (ITIS_STS_MSTR.TRANS_STAT_SEQ=ITIS_BIZ_MAIL.ISSU_ID) " +
                                  "WHERE ITIS_STS_MSTR.ERP_SEQ like @web_id AND REGS_DATE between @date_start AND @date_end  ORDER BY TRANS_STAT_SEQ DESC";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@web_id", strWebId + "|%");
                com.Parameters.AddWithValue("@date_start", strDateStart ?? "");
                com.Parameters.AddWithValue("@date_end", strDateEnd ?? "");
                adapter = new SqlDataAdapter();
                adapter.SelectCommand = com;
                adapter.Fill(table);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            return table;
        }
        /// <summary>
        /// Appends a timestamped entry to err.log in the application folder. The existing file is
        /// read into a DataSet, a log table with a single list column is created if missing, and
        /// one row with the current time, a newline and the message is added. The whole set is then
        /// written back, so the file is rewritten in full on every call. Any failure, an unreadable
        /// file included, is swallowed, so logging never throws into callers.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                using (DataSet data_system = new DataSet())
                {
                    if ((new FileInfo(Application.StartupPath + "\\" + "err.log")).Exists)
                    {
                        data_system.ReadXml(Application.StartupPath + "\\" + "err.log");
                    }
                    //
                    if (!data_system.Tables.Contains("log"))
                    {
                        data_system.Tables.Add("log");
                    }
                    if (!data_system.Tables["log"].Columns.Contains("list"))
                    {
                        data_system.Tables["log"].Columns.Add("list");
                    }
                    //
                    DataRow newRow;
                    newRow = data_system.Tables["log"].NewRow();
                    //
                    newRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                    data_system.Tables["log"].Rows.Add(newRow);
                    //                
                    data_system.WriteXml(Application.StartupPath + "\\" + "err.log");
                }
            }
            catch
            {
            }
        }
    }
}
