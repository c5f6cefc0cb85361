/*
 * Issues electronic tax invoices and transaction statements for the open company database, and
 * holds two number checks used around them. CheckSign sets up the certificate control, lets the
 * user pick a certificate and keeps its DN. send_data later signs the invoice XML with that DN, so
 * CheckSign must succeed on the same instance before send_data is called. send_data loads one
 * invoice row, derives its codes and stores every field as a parameter on com; FillXmlSheet turns
 * those parameters and the row's item columns into the XML that is signed and sent through
 * CallApiService. tran_send_data builds a JSON statement from office, list and product data and
 * posts it through the same service. Both senders deduct one usage point after an accepted send
 * and report problems as returned text, where an empty string means success.
 */
#region 사용된 네임스페이스

using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json.Linq;

#endregion

namespace selvalin
{
    /// <summary>
    /// Instances keep state between calls: the certificate control, the chosen DN, the loaded
    /// invoice table and com. A fresh instance from GetInstance therefore needs CheckSign before
    /// send_data.
    /// </summary>
    class DBBILL_mysql : IDisposable
    {
        /// <summary>
        /// Set by Dispose; a second Dispose call returns at once without doing anything.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Inside tran_send_data the parameter of the same name hides this field, so that method
        /// sends the value passed in, not this one.
        /// </summary>
        public string strWebId = "";

        private MySql.Data.MySqlClient.MySqlConnection conn;
        /// <summary>
        /// Rebuilt by each send_data call and used as a name-to-value store; FillXmlSheet reads the
        /// invoice fields back from its parameters.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlCommand com;
        private MySql.Data.MySqlClient.MySqlDataAdapter adapter;

        /// <summary>
        /// Null when the constructor gets no argument. Every database load, code check and save in
        /// this class goes through it, so with a null value those calls throw.
        /// </summary>
        private DBCONN dbconn = null;

        /// <summary>
        /// Holds the invoice loaded by send_data. FillXmlSheet reads its first row for the line
        /// items, so send_data must fill it first.
        /// </summary>
        private DataTable dt_tax = null;
        /// <summary>
        /// Holds the product rows of the statement loaded by tran_send_data; each row becomes one
        /// entry of the JSON details array.
        /// </summary>
        private DataTable dt_tran = null;

        /// <summary>
        /// Created in CheckSign and reused by send_data for signing and for reading the key value.
        /// send_data therefore needs a successful CheckSign on the same instance first.
        /// </summary>
        private AXCROSSCERTLib.AxCrossCert CrossCert;
        /// <summary>
        /// Last result code from the certificate control; zero means success and any other value
        /// ends the calling step.
        /// </summary>
        private Int32 Ret = 0;
        /// <summary>
        /// userdn is the certificate the user picked in CheckSign and becomes the signer in
        /// send_data. getR is the value read from that certificate's key; send_data reads it again
        /// and sends it with the invoice.
        /// </summary>
        private string userdn, getR;

        /// <summary>
        /// Both send methods clear this at the start of each call.
        /// </summary>
        public string SBILL_SEQ = "";

        /// <summary>
        /// db is the company database wrapper that every load and save in this class uses.
        /// </summary>
        public DBBILL_mysql(DBCONN db = null)
        {
            dbconn = db;
        }

        /// <summary>
        /// A sender on the company database the program has open.
        /// </summary>
        public static DBBILL_mysql GetInstance()
        {
            return new DBBILL_mysql(DBCONN_Helper.mdbconn);
        }

        #region Dispose Method

        //Implement IDisposable.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
            // Only the flag is changed here; the connection, command and adapter fields are left
            // as they are.
            if (disposed) return;
            // Free any unmanaged objects here. 
            disposed = true;
        }

        private DBBILL_mysql()
        {
            Dispose(false);
        }
        #endregion

        //사용건수 추가
        public void sms_send_count(string send_count, string strType)
        {
            CallApiService.SmsType smsType;

            // Maps the type text to the service's point type. "sms", "lms", "tax" and "tran" match
            // exactly and case-sensitively; anything else, null included, is charged as FAX.
            switch (strType)
            {
                case "sms": smsType = CallApiService.SmsType.SMS; break;
                case "lms": smsType = CallApiService.SmsType.LMS; break;
                case "tax": smsType = CallApiService.SmsType.TAX; break;
                case "tran": smsType = CallApiService.SmsType.TRAN; break;
                default: smsType = CallApiService.SmsType.FAX; break;
            }

            // send_count must be integer text such as "1", or Convert.ToInt32 throws; a null
            // string converts to 0. The charged user is clsEasyFax.WebID, not the strWebId field.
            CallApiService.DeductUserPoint(clsEasyFax.WebID, Convert.ToInt32(send_count), smsType, null);
        }

        //전자서명 체크
        public string CheckSign()
        {
            // Returns an empty string on success, otherwise "code|message". Code 0 marks a setup
            // or installation failure; code 1 marks a cancelled choice or a certificate that does
            // not fit the company.
            string strRetCode = "";
            // A pipe-separated list of dotted identifiers, each followed by a pipe, passed as the
            // last argument of SetCommonInfoFromVal.
            string strOid = "";
            strOid += "1.2.410.200004.5.1.1.7|";
            strOid += "1.2.410.200004.5.2.1.1|";
            strOid += "1.2.410.200004.5.2.1.3|";
            strOid += "1.2.410.200004.5.3.1.1|";
            strOid += "1.2.410.200004.5.3.1.2|";
            strOid += "1.2.410.200004.5.4.1.2|";
            strOid += "1.2.410.200004.5.4.1.3|";
            strOid += "1.2.410.200004.5.4.1.46|";
            strOid += "1.2.410.200004.5.4.1.5|";
            strOid += "1.2.410.200004.5.4.2.64|";
            strOid += "1.2.410.200004.5.4.2.65|";
            strOid += "1.2.410.200004.5.4.2.67|";
            strOid += "1.2.410.200005.1.1.5|";
            strOid += "1.2.410.200005.1.1.6.8|";
            strOid += "1.2.410.200012.1.1.3|";

            try
            {
                // If the control cannot be created this throws, and the catch below turns that
                // into the code-0 installation message.
                CrossCert = new AXCROSSCERTLib.AxCrossCertClass();
                // Any nonzero setup result stops here. Only this failure also shows a message box,
                // and it returns "0|" with an empty message part.
                Ret = CrossCert.SetCommonInfoFromVal("211.192.169.70", 4502, "211.192.169.180", 389, "211.192.169.180", 389, "CN=ROOT-RSA-CRL,OU=ROOTCA,O=KISA,C=KR", "no", strOid);
                if (Ret != 0)
                {
                    MessageBox.Show("인증 초기 설정에 실패하였습니다");
                    return "0|";
                }

                // Second setup step, for phone-kept certificates as the returned message says; any
                // nonzero result ends with code 0.
                Ret = CrossCert.SetUBIKeyInfo("1, 0, 4, 1",
                        "INFOVINE|http://www.ubikey.co.kr/download/download.html",
                        "CROSSCERT|NULL",
                        "http://www.ubikey.co.kr/download/download.html");
                if (Ret != 0)
                {
                    return "0|휴대폰 인증서 관리 초기 설정에 실패하였습니다.";
                }

                // Opens the certificate choice. A null or empty DN means the user cancelled, which
                // is reported with code 1.
                userdn = CrossCert.GetUserDn();
                if (userdn == null || userdn == "")
                {
                    return "1|사용자 DN 선택이 취소 되었습니다.";
                }

                // An empty value means no resident or business number can be read from the
                // certificate, so it cannot be tied to the company.
                getR = CrossCert.GetRFromKey(userdn, "");
                if (getR == "")
                {
                    return "1|주민번호/사업자번호를 확인할 수 없는 인증서입니다.";
                }

                // Checks the certificate against the first admin serial with hyphens removed. Any
                // nonzero result means it was not issued for the logged-in business number.
                // Db_load_admin_serial must return at least one element.
                if (CrossCert.ValidCert_VID(userdn, getR, dbconn.Db_load_admin_serial()[0].Replace("-", "")) != 0)
                {
                    return "1|로그인한 사업장의 사업자번호로 \n발행된 인증서로 전자서명을 해 주십시오.";
                }

            }
            catch (Exception f)
            {
                // The full exception text is appended to err.log next to the program. Every
                // exception in the block, not only a missing control, yields this message.
                exception(f.ToString());
                return "0|전자결제 프로그램이 설치되지 않았습니다.";
            }

            return "";
        }

        //보낼데이터 처리
        public string send_data(string tax_num)
        {
            // Returns "" when the invoice was accepted and its numbers saved, otherwise the error
            // text collected on the row. Depends on CheckSign having set CrossCert and userdn on
            // this instance.
            SBILL_SEQ = "";

            // Rows[0] throws when tax_num matches no invoice. A row error already set by the load
            // is returned unchanged before anything else runs.
            dt_tax = dbconn.tax_load_data(tax_num);
            DataRow dr = dt_tax.Rows[0];

            if (dr.RowError != "")
            {
                return dr.RowError;
            }
            else if (dr["moserial"].ToString().Replace("-", "") == "")
            {
                // The reason is also written into RowError, so the row and the return value carry
                // the same text.
                dr.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return dr.RowError;
            }
            else if (dr["oserial"].ToString().Replace("-", "") == "")
            {
                dr.RowError = "공급받는자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return dr.RowError;
            }

            string tax_type = "";

            //국세청에서 발행받을 세금계산서 발행번호와 키를 생성함
            string issu_Id, issu_seqno, req_stat_code, buyr_gb;

            // Asks the service for the invoice's issue number and key. pdate must have at least 10
            // characters; a value shaped yyyy-MM-dd becomes yyyyMMdd. Any error message or missing
            // data ends the send before anything is signed or charged.
            var makeTaxNum = CallApiService.MakeTaxNum(dr["sweb_id"].ToString(), dr["moserial"].ToString(), dr["monames"].ToString(), dr["pdate"].ToString().Substring(0, 10).Replace("-", ""));
            if (makeTaxNum.err_message != "" || makeTaxNum.Data == null)
            {
                return "세금계산서 발행번호 생성실패\n";
            }
            else
            {
                issu_seqno = makeTaxNum.Data.IssuSeqno;
                issu_Id = makeTaxNum.Data.IssuId;
            }

            // Two-digit kind code: 03 or 04 when tax_option is "3", otherwise 01 or 02. The higher
            // code of each pair is used when tax_option_sub is "1".
            if (dr["tax_option"].ToString() == "3")
            {
                if (dr["tax_option_sub"].ToString() == "1")
                    tax_type = "04"; //영세+위수탁
                else
                    tax_type = "03"; //영세
            }
            else
            {
                if (dr["tax_option_sub"].ToString() == "1")
                    tax_type = "02"; //과세 + 위수탁
                else
                    tax_type = "01"; //과세
            }

            // A second pair of digits follows, 02 only for tax_option "4". So tax_option "1" with
            // sub "0" gives 0101, "3" with sub "1" gives 0401, and "4" with sub "0" gives 0102.
            if (dr["tax_option"].ToString() == "4")
                tax_type += "02";
            else
                tax_type += "01";


            // Sub-option "1" sends status 06 and keeps MODY_CODE. Otherwise the status is 01 and
            // MODY_CODE is blanked, so FillXmlSheet leaves out the amendment tag.
            if (dr["tax_option_sub"].ToString() == "1")
            {
                req_stat_code = "06";
            }
            else
            {
                req_stat_code = "01";
                dr["MODY_CODE"] = "";
            }

            //1:사업자, 2: 주민번호, 3: 외국인
            if (dr["oserial"].ToString().Replace("-", "").Length == 13)
            {
                // Decided by digit count after removing hyphens. Any 13-digit number is a personal
                // one (02), except the all-nines value (03); every other length, empty included,
                // counts as a business number (01).
                if (dr["oserial"].ToString().Replace("-", "") == "9999999999999")
                    buyr_gb = "03";  //외국인
                else
                    buyr_gb = "02"; //주민번호
            }
            else
            {
                buyr_gb = "01"; //사업자
            }

            // A fresh command per send, so parameters from an earlier invoice cannot carry over.
            // FillXmlSheet looks up these names, so each one it reads must be added before it is
            // called.
            com = new MySql.Data.MySqlClient.MySqlCommand();
            com.Parameters.Clear();

            com.Parameters.AddWithValue("@ISSU_SEQNO", issu_seqno);
            com.Parameters.AddWithValue("@ISSU_ID", issu_Id);
            com.Parameters.AddWithValue("@SELR_MGR_ID3", dr["tax_number"].ToString());
            com.Parameters.AddWithValue("@REGS_DATE", dr["pdate"].ToString().Substring(0, 10).Replace("-", ""));
            com.Parameters.AddWithValue("@TAX_TYPE", tax_type); //과세 영세율 코드
            // pay_type is left-padded to two characters, so "1" becomes "01".
            com.Parameters.AddWithValue("@POPS_CODE", dr["pay_type"].ToString().PadLeft(2, '0')); //영수/청구 구분
            com.Parameters.AddWithValue("@SELR_CORP_NO", dr["moserial"].ToString().Replace("-", "")); //공급자 사업자 번호
            com.Parameters.AddWithValue("@SELR_CORP_NM", dr["monames"].ToString()); //공급자 상호
            com.Parameters.AddWithValue("@SELR_CEO", dr["moname"].ToString()); //공급자 성명
            com.Parameters.AddWithValue("@SELR_ADDR", dr["moaddress1"].ToString() + " " + dr["moaddress2"].ToString()); //공급자 사업장주소
            com.Parameters.AddWithValue("@SELR_BUSS_CONS", dr["mooption1"].ToString()); //공급자 업태
            com.Parameters.AddWithValue("@SELR_BUSS_TYPE", dr["mooption2"].ToString()); //공급자 종목
            com.Parameters.AddWithValue("@BUYR_CORP_NO", dr["oserial"].ToString().Replace("-", "")); //공급받는자 사업자 번호
            com.Parameters.AddWithValue("@BUYR_CORP_NM", dr["onames"].ToString()); //공급받는자 상호
            com.Parameters.AddWithValue("@BUYR_CEO", dr["oname"].ToString()); //공급받를자 성명
            com.Parameters.AddWithValue("@BUYR_ADDR", dr["oaddress1"].ToString() + " " + dr["oaddress2"].ToString()); //공급받는자 사업장주소
            com.Parameters.AddWithValue("@BUYR_BUSS_CONS", dr["ooption1"].ToString()); //공급받는자 업태
            com.Parameters.AddWithValue("@BUYR_BUSS_TYPE", dr["ooption2"].ToString()); //공급받는자 종목
            // Amounts pass through dbconn.com_clong first. FillXmlSheet writes these parameter
            // values as text, so the signed XML shows whatever these calls return.
            com.Parameters.AddWithValue("@TOTL_AMT", dbconn.com_clong(dr["total_price"].ToString(), false)); //합계금액
            com.Parameters.AddWithValue("@CHRG_AMT", dbconn.com_clong(dr["supply_price"].ToString(), false)); //공급가액
            com.Parameters.AddWithValue("@TAX_AMT", dbconn.com_clong(dr["tax_price"].ToString(), false)); //세액
            // Always "1", whatever pay_type holds; FillXmlSheet reads it but writes no tag for it.
            com.Parameters.AddWithValue("@RECP_CD", "1"); //영수/청구 구분

            com.Parameters.AddWithValue("@MODY_CODE", dr["MODY_CODE"].ToString()); //수정된값
            com.Parameters.AddWithValue("@REQ_STAT_CODE", req_stat_code);

            com.Parameters.AddWithValue("@SELR_CHRG_EMAIL", dr["moemail"].ToString()); //공급자 메일주소 
            com.Parameters.AddWithValue("@NOTE1", dr["memos"].ToString()); //복수계산서의 경우 건수 
            com.Parameters.AddWithValue("@BUYR_CHRG_EMAIL1", dr["oemail"].ToString()); //공급받는자 메일주소 
            com.Parameters.AddWithValue("@BUYR_GB", buyr_gb); //1:사업자, 2: 주민번호, 3: 외국인

            // atype "1" makes the bill type 2; any other value, empty included, gives type 1.
            if (dr["atype"].ToString() == "1")
            {
                com.Parameters.AddWithValue("@BILL_TYPE", "2"); //1: 일반 2: 영수증
            }
            else
            {
                com.Parameters.AddWithValue("@BILL_TYPE", "1"); //1: 일반 2: 영수증
            }

            com.Parameters.AddWithValue("@SND_MAL_YN", "Y"); //본문거래명세서 출력
            com.Parameters.AddWithValue("@SND_SMS_YN", "N"); //SMS 발송여부
            com.Parameters.AddWithValue("@SND_FAX_YN", "N"); //팩스 자동발송여부

            //전자 서명데이터 생성
            string xmldatasection = "", signdata = "";

            // Prices and quantities in the four item slots are cut to two decimals in the row
            // itself before FillXmlSheet reads them. The signed XML and the row passed to SendTax
            // therefore carry the same values.
            for (int i = 0; i < 4; i++)
            {
                //단가 소숫점 짤림 처리
                dr["price_" + i] = strCutPont3(dr["price_" + i].ToString());
                dr["unit_" + i] = strCutPont3(dr["unit_" + i].ToString());
            }

            // The XML comes from com's parameters and dt_tax, so it must be built after all
            // parameters above are added and the row has been trimmed.
            xmldatasection = FillXmlSheet();
            // Signs with the DN chosen in CheckSign, using the control created there; an empty or
            // null result stops the send before anything is charged.
            signdata = CrossCert.MakeTaxXMLDSIG(userdn, "", xmldatasection, 0);

            if (signdata == null || signdata == "")
            {
                MessageBox.Show("전자서명값 생성실패!!");
                return "전자서명값 생성실패!!\n";
            }

            // The key value is read again for the same DN and sent with the invoice.
            getR = CrossCert.GetRFromKey(userdn, "");
            if (getR == "")
            {
                MessageBox.Show("주민번호/사업자번호를 확인할 수 없는 인증서입니다.");
                return "주민번호/사업자번호를 확인할 수 없는 인증서입니다.\n";
            }

            // These two parameters are added after the XML is built, so they are not part of what
            // FillXmlSheet puts into the signed text.
            com.Parameters.AddWithValue("@USER_R", getR);
            com.Parameters.AddWithValue("@SGIN_DATA", signdata);

            // An empty result means the service accepted the invoice; any other text is appended
            // to the row's error and nothing is charged or saved.
            string strSendResult = CallApiService.SendTax(dr, issu_seqno, issu_Id, tax_type, req_stat_code, buyr_gb, getR, signdata);

            if (strSendResult != "")
            {
                dr.RowError += strSendResult;
            }
            else
            {
                // Only after acceptance: one tax point is deducted, then the issue number and key
                // are stored against tax_num. A failed save adds an error to the return even
                // though the invoice was sent.
                sms_send_count("1", "tax");

                if (dbconn.save_issu_seqno(issu_seqno, issu_Id, tax_num) == false)
                {
                    dr.RowError += "\nissu_seqno중 에러";
                }
            }

            return dr.RowError;
        }

        /// <summary>
        /// Cuts to two decimals without rounding: "1234.5678" becomes "1234.56". "12.3", "100" and
        /// text with more than one dot come back unchanged.
        /// </summary>
        string strCutPont3(string strValue)
        {
            string[] aValue = strValue.Split('.');

            if (aValue.Length == 2)
            {
                if (aValue[1].Length > 2)
                {
                    return aValue[0] + "." + aValue[1].Substring(0, 2);
                }
            }

            return strValue;
        }

        //xml파일 만들기
        string FillXmlSheet()
        {
            // Builds the invoice XML by string concatenation from com's parameters and the first
            // row of dt_tax, so send_data must have filled both. On any exception the error is
            // logged and the text built so far is returned.
            string xmlstr = "";

            try
            {
                // A parameter name that was not added makes this lookup throw, which ends in the
                // catch below.
                string ISSU_SEQNO = com.Parameters["@ISSU_SEQNO"].Value.ToString();
                string ISSU_ID = com.Parameters["@ISSU_ID"].Value.ToString();
                string TAX_TYPE = com.Parameters["@TAX_TYPE"].Value.ToString();
                // The issue time is the local clock at build time, so two builds of the same
                // invoice differ in this tag.
                string ISSU_DATETIME = DateTime.Now.ToString("yyyyMMddHHmmss");
                string NOTE1 = com.Parameters["@NOTE1"].Value.ToString();
                // Fields set to empty here are never written, because each optional tag below is
                // only emitted for a non-empty value.
                string NOTE2 = "";
                string NOTE3 = "";
                string REGS_DATE = com.Parameters["@REGS_DATE"].Value.ToString(); //작성일자
                string MODY_CODE = com.Parameters["@MODY_CODE"].Value.ToString(); //수정사유코드
                string POPS_CODE = com.Parameters["@POPS_CODE"].Value.ToString(); //영수청구여부
                string IMPORT_DOCU_ID = ""; //서류번호
                string IMPORT_DOCU_AMT = ""; //품목수량
                string ACCE_FROM = ""; //접수시작일
                string ACCE_TO = "";//접수종료일
                string SELR_CORP_NO = com.Parameters["@SELR_CORP_NO"].Value.ToString();
                string SELR_BUSS_CONS = com.Parameters["@SELR_BUSS_CONS"].Value.ToString();
                string SELR_CORP_NM = com.Parameters["@SELR_CORP_NM"].Value.ToString();
                string SELR_BUSS_TYPE = com.Parameters["@SELR_BUSS_TYPE"].Value.ToString();
                string SELR_TAX_REGI = ""; //종사업자 식별번호
                string SELR_CEO = com.Parameters["@SELR_CEO"].Value.ToString();
                string SELR_MGR_NAME1 = "";
                string SELR_MGR_PART1 = "";
                string SELR_MGR_TELE1 = "";
                string SELR_CHRG_EMAIL = com.Parameters["@SELR_CHRG_EMAIL"].Value.ToString();
                string SELR_ADDR = com.Parameters["@SELR_ADDR"].Value.ToString();
                string BUYR_CORP_NO = com.Parameters["@BUYR_CORP_NO"].Value.ToString();
                string BUYR_BUSS_CONS = com.Parameters["@BUYR_BUSS_CONS"].Value.ToString();
                string BUYR_CORP_NM = com.Parameters["@BUYR_CORP_NM"].Value.ToString();
                string BUYR_BUSS_TYPE = com.Parameters["@BUYR_BUSS_TYPE"].Value.ToString();
                string BUYR_TAX_REGI = ""; //종사업자식별번호
                string BUYR_GB = com.Parameters["@BUYR_GB"].Value.ToString();
                string BUYR_CEO = com.Parameters["@BUYR_CEO"].Value.ToString();
                string BUYR_MGR_NAME1 = ""; //첫 번째 담당자명
                string BUYR_MGR_PART1 = "";//첫 번째 담당자 부서명
                string BUYR_MGR_TELE1 = "";//첫 번째 담당자 연락처
                string BUYR_CHRG_EMAIL1 = com.Parameters["@BUYR_CHRG_EMAIL1"].Value.ToString(); //첫 번째 담당자 email
                string BUYR_MGR_NAME2 = ""; //두 번째 담당자명
                string BUYR_MGR_PART2 = "";//두 번째 담당자 부서명
                string BUYR_MGR_TELE2 = "";//두 번째 담당자 연락처
                string BUYR_CHRG_EMAIL2 = ""; //두 번째 담당자 email
                string BUYR_ADDR = com.Parameters["@BUYR_ADDR"].Value.ToString(); //공급받는자 사업장주소
                string PAY_CASH = ""; //현금금액
                string PAY_CHECK = "";//수표금액
                string PAY_NOTE = "";//어음금액
                string PAY_OTHER = "";//외상미수금금액
                string CHRG_AMT = com.Parameters["@CHRG_AMT"].Value.ToString();
                string TAX_AMT = com.Parameters["@TAX_AMT"].Value.ToString();
                string TOTL_AMT = com.Parameters["@TOTL_AMT"].Value.ToString();
                string RECP_CD = com.Parameters["@RECP_CD"].Value.ToString(); //1:영수,2:청구
                string BILL_TYPE = com.Parameters["@BILL_TYPE"].Value.ToString();
                string REQ_STAT_CODE = com.Parameters["@REQ_STAT_CODE"].Value.ToString();
                string SND_MAL_YN = com.Parameters["@SND_MAL_YN"].Value.ToString();
                string SND_SMS_YN = com.Parameters["@SND_SMS_YN"].Value.ToString();
                string SND_FAX_YN = com.Parameters["@SND_FAX_YN"].Value.ToString();
                //MCHAR(체계관리ID)와 sign_file은 송신 xml 파일 생성할 이유가 없으므로 생략

                //국세청 수신XML 재점검에 따라 MakeTaxXMLDSIG 수신XML 의 생성규칙에 맞게 
                //그대로 구현해야 한다(태그 삭제,변경 등으로인한 검증 오류 발생시 관련 로직 수정필요)
                //태그사용이 불가능한것을 제외하고 [길이가 가변일경우] 모든 항목 태그 사용가능(CDATA사용)
                //객체 속성에 대한 내용을 정확히 파악하고 사용해야 전자서명 오류가 발생하지 않생하지 않음.
                //길이가 가변인 항목의 경우 공백을 포함할수 있으며 앞뒤 공백은 제거하는 것이 원칙이나,
                //사업자 UI에 따라 달라진다.(사업자 입력창의 공백 유무에 따라 달라진다.
                //위변조 방지에 관련된 전자서명이므로 앞뒤공백도 포함하여 생성하였음
                //자리수가 결정된 항목은 자릿수 만큼 채우고 공백인 경우 모두 삭제 시킨다.


                // Tag System API
                xmlstr += "<TaxInvoice xmlns=\"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0 http://www.kec.or.kr/standard/Tax/TaxInvoiceSchemaModule_1.0.xsd\">";

                // 국세청 전송정보
                xmlstr += "<ExchangedDocument>"; // 형식 ReusableAggregateBusinessInformationEntity-1
                xmlstr += "<ID>" + ISSU_SEQNO.Trim() + "</ID>"; // icvalid
                xmlstr += "<IssueDateTime>" + ISSU_DATETIME + "</IssueDateTime>"; // mchar
                xmlstr += "</ExchangedDocument>";

                // 세금계산서
                xmlstr += "<TaxInvoiceDocument>"; // 형식 TaxInvoiceDocument
                xmlstr += "<IssueID>" + ISSU_ID + "</IssueID>";  // char
                xmlstr += "<TypeCode>" + TAX_TYPE + "</TypeCode>"; // n2
                // Note text is trimmed and each double quote becomes two backticks before it goes
                // into CDATA.
                if (!("".Equals(NOTE1))) // valid
                    xmlstr += "<DescriptionText><![CDATA[" + NOTE1.Trim().Replace("\"", "``") + "]]></DescriptionText>";

                if (!("".Equals(NOTE2))) // valid
                    xmlstr += "<DescriptionText><![CDATA[" + NOTE2.Trim().Replace("\"", "``") + "]]></DescriptionText>";

                if (!("".Equals(NOTE3))) // valid
                    xmlstr += "<DescriptionText><![CDATA[" + NOTE3.Trim().Replace("\"", "``") + "]]></DescriptionText>";

                // REGS_DATE is the yyyyMMdd form of pdate made in send_data.
                xmlstr += "<IssueDateTime>" + REGS_DATE.Trim() + "</IssueDateTime>"; // n8
                // Empty whenever the status is 01, because send_data blanked MODY_CODE in that
                // case.
                if (!("".Equals(MODY_CODE))) // n1
                    xmlstr += "<AmendmentStatusCode>" + MODY_CODE.Trim() + "</AmendmentStatusCode>";
                xmlstr += "<PurposeCode>" + POPS_CODE.Trim() + "</PurposeCode>"; // n1, valid


                // 영세율첨부서류(영세율에 한함)
                if (!("".Equals(IMPORT_DOCU_ID))) // n1
                {
                    // Not reached as written, since IMPORT_DOCU_ID is set to empty above.
                    xmlstr += "<ReferencedImportDocument>"; // 형식 ReferencedImportDocumentType
                    xmlstr += "<ID>" + IMPORT_DOCU_ID.Trim() + "</ID>"; // char
                    xmlstr += "<ItemQuantity>" + IMPORT_DOCU_AMT.Trim() + "</ItemQuantity>"; // mchar
                    xmlstr += "<AcceptablePeriod>"; // 형식 MeasureType-2
                    xmlstr += "<StartDateTime>" + ACCE_FROM.Trim() + "</StartDateTime>"; // n8
                    xmlstr += "<EndDateTime>" + ACCE_TO.Trim() + "</EndDateTime>"; // n8
                    xmlstr += "</AcceptablePeriod>";
                    xmlstr += "</ReferencedImportDocument>";
                }
                xmlstr += "</TaxInvoiceDocument>";

                // 세금계산서상 거래정보
                xmlstr += "<TaxInvoiceTradeSettlement>"; // 형식 SettlementType

                // 공급자
                xmlstr += "<InvoicerParty>"; // 형식 TaxPartyType
                // Values outside CDATA are trimmed. Values inside CDATA are written exactly as
                // stored, leading and trailing spaces included.
                xmlstr += "<ID>" + SELR_CORP_NO.Trim() + "</ID>"; // 형식 IDType
                if (!("".Equals(SELR_BUSS_CONS))) // mchar
                    xmlstr += "<TypeCode><![CDATA[" + SELR_BUSS_CONS + "]]></TypeCode>";

                xmlstr += "<NameText><![CDATA[" + SELR_CORP_NM + "]]></NameText>"; // mchar, valid
                if (!("".Equals(SELR_BUSS_TYPE))) // mchar
                    xmlstr += "<ClassificationCode><![CDATA[" + SELR_BUSS_TYPE + "]]></ClassificationCode>";

                // 공급자 종사업장번호
                if (!("".Equals(SELR_TAX_REGI)))
                {
                    xmlstr += "<SpecifiedOrganization>"; // 형식 OrganizationType
                    xmlstr += "<TaxRegistrationID>" + SELR_TAX_REGI.Trim() + "</TaxRegistrationID>"; // 형식 IDType
                    xmlstr += "</SpecifiedOrganization>";
                }

                // 공급자 대표자
                xmlstr += "<SpecifiedPerson>"; // 형식 PersonType
                xmlstr += "<NameText><![CDATA[" + SELR_CEO + "]]></NameText>"; // mchar, valid
                xmlstr += "</SpecifiedPerson>";

                // 공급자 담당자정보
                string holder_13 = null;
                // holder_13 records whether the contact block is open. The first non-empty field
                // opens it, later ones reuse it, and it is closed only if it was opened. Of these
                // four fields only the email can be non-empty here.
                if (!("".Equals(SELR_MGR_PART1)))
                {
                    if (holder_13 == null)
                    {
                        holder_13 = "<DefinedContact>";
                        xmlstr += "<DefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<DepartmentNameText><![CDATA[" + SELR_MGR_PART1 + "]]></DepartmentNameText>"; // mchar
                }
                if (!("".Equals(SELR_MGR_NAME1)))
                {
                    if (holder_13 == null)
                    {
                        holder_13 = "<DefinedContact>";
                        xmlstr += "<DefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<PersonNameText><![CDATA[" + SELR_MGR_NAME1 + "]]></PersonNameText>"; // mchar
                }
                if (!("".Equals(SELR_MGR_TELE1)))
                {
                    if (holder_13 == null)
                    {
                        holder_13 = "<DefinedContact>";
                        xmlstr += "<DefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<TelephoneCommunication>" + SELR_MGR_TELE1.Trim() + "</TelephoneCommunication>"; // n
                }
                if (!("".Equals(SELR_CHRG_EMAIL)))
                {
                    if (holder_13 == null)
                    {
                        holder_13 = "<DefinedContact>"; ;
                        xmlstr += "<DefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<URICommunication><![CDATA[" + SELR_CHRG_EMAIL + "]]></URICommunication>"; // mchar
                }
                if (holder_13 != null) xmlstr += "</DefinedContact>";

                // 공급자 사업장주소
                if (!("".Equals(SELR_ADDR)))
                {
                    // Written only for a non-empty address; send_data joins the two address
                    // columns with a space, so this holds at least that space.
                    xmlstr += "<SpecifiedAddress>"; // 형식 AddressLineType
                    xmlstr += "<LineOneText><![CDATA[" + SELR_ADDR + "]]></LineOneText>"; // mchar, valid
                    xmlstr += "</SpecifiedAddress>";
                }

                xmlstr += "</InvoicerParty>";


                // 공급받는자
                xmlstr += "<InvoiceeParty>"; // 형식 TaxPartyType
                xmlstr += "<ID>" + BUYR_CORP_NO.Trim() + "</ID>"; // 형식 IDType
                if (!("".Equals(BUYR_BUSS_CONS)))
                    xmlstr += "<TypeCode><![CDATA[" + BUYR_BUSS_CONS + "]]></TypeCode>"; // mchar

                xmlstr += "<NameText><![CDATA[" + BUYR_CORP_NM + "]]></NameText>"; // mchar, valid
                if (!("".Equals(BUYR_BUSS_TYPE)))
                    xmlstr += "<ClassificationCode><![CDATA[" + BUYR_BUSS_TYPE + "]]></ClassificationCode>"; // mchar

                // 공급받는자 종사업장번호와 주민번호
                xmlstr += "<SpecifiedOrganization>"; // 형식 OrganizationType
                // The buyer's organization block is always written because it carries BUYR_GB, the
                // 01/02/03 kind from send_data.
                if (!("".Equals(BUYR_TAX_REGI)))
                    xmlstr += "<TaxRegistrationID>" + BUYR_TAX_REGI.Trim() + "</TaxRegistrationID>"; // 형식 IDType
                xmlstr += "<BusinessTypeCode>" + BUYR_GB.Trim() + "</BusinessTypeCode>"; // mchar
                xmlstr += "</SpecifiedOrganization>";

                // 공급받는자 대표자
                xmlstr += "<SpecifiedPerson>"; // 형식 PersonType
                xmlstr += "<NameText><![CDATA[" + BUYR_CEO + "]]></NameText>"; // mchar, valid
                xmlstr += "</SpecifiedPerson>";

                // 공급받는자 연락처
                string holder_51 = null;
                // Same open-once pattern as the seller contact, tracked by holder_51; only the
                // buyer email can be non-empty here.
                if (!("".Equals(BUYR_MGR_PART1))) // mchar
                {
                    if (holder_51 == null)
                    {
                        holder_51 = "<PrimaryDefinedContact>";
                        xmlstr += "<PrimaryDefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<DepartmentNameText><![CDATA[" + BUYR_MGR_PART1 + "]]></DepartmentNameText>";
                }
                if (!("".Equals(BUYR_MGR_NAME1))) // mchar
                {
                    if (holder_51 == null)
                    {
                        holder_51 = "<PrimaryDefinedContact>";
                        xmlstr += "<PrimaryDefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<PersonNameText><![CDATA[" + BUYR_MGR_NAME1 + "]]></PersonNameText>";
                }
                if (!("".Equals(BUYR_MGR_TELE1)))
                {
                    if (holder_51 == null)
                    {
                        holder_51 = "<PrimaryDefinedContact>";
                        xmlstr += "<PrimaryDefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<TelephoneCommunication>" + BUYR_MGR_TELE1.Trim() + "</TelephoneCommunication>";
                }
                if (!("".Equals(BUYR_CHRG_EMAIL1))) // mchar
                {
                    if (holder_51 == null)
                    {
                        holder_51 = "<PrimaryDefinedContact>";
                        xmlstr += "<PrimaryDefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<URICommunication><![CDATA[" + BUYR_CHRG_EMAIL1 + "]]></URICommunication>";
                }
                if (holder_51 != null) xmlstr += "</PrimaryDefinedContact>";

                // All second-contact fields are empty above, so holder_66 stays null and this
                // block is not written.
                string holder_66 = null;
                if (!("".Equals(BUYR_MGR_PART2))) // mchar
                {
                    if (holder_66 == null)
                    {
                        holder_66 = "<SecondaryDefinedContact>";
                        xmlstr += "<SecondaryDefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<DepartmentNameText><![CDATA[" + BUYR_MGR_PART2 + "]]></DepartmentNameText>";
                }
                if (!("".Equals(BUYR_MGR_NAME2))) // mchar
                {
                    if (holder_66 == null)
                    {
                        holder_66 = "<SecondaryDefinedContact>";
                        xmlstr += "<SecondaryDefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<PersonNameText><![CDATA[" + BUYR_MGR_NAME2 + "]]></PersonNameText>";
                }
                if (!("".Equals(BUYR_MGR_TELE2)))
                {
                    if (holder_66 == null)
                    {
                        holder_66 = "<SecondaryDefinedContact>";
                        xmlstr += "<SecondaryDefinedContact>"; // 형식 DefinedContactType
                    }

                    xmlstr += "<TelephoneCommunication>" + BUYR_MGR_TELE2.Trim() + "</TelephoneCommunication>";
                }
                if (!("".Equals(BUYR_CHRG_EMAIL2))) // mchar
                {
                    if (holder_66 == null)
                    {
                        holder_66 = "<SecondaryDefinedContact>";
                        xmlstr += "<SecondaryDefinedContact>"; // 형식 DefinedContactType
                    }
                    xmlstr += "<URICommunication><![CDATA[" + BUYR_CHRG_EMAIL2 + "]]></URICommunication>";
                }
                if (holder_66 != null) xmlstr += "</SecondaryDefinedContact>";

                if (!("".Equals(BUYR_ADDR))) // Mchar
                {
                    xmlstr += "<SpecifiedAddress>"; // 형식 AddressLineType
                    xmlstr += "<LineOneText><![CDATA[" + BUYR_ADDR + "]]></LineOneText>"; // char
                    xmlstr += "</SpecifiedAddress>";
                }
                xmlstr += "</InvoiceeParty>";

                // 결제내역 : 현금
                if (!(PAY_CASH.Equals("0")) && !(PAY_CASH.Equals("")))
                {
                    // All four payment amounts are set to empty above, so none of the payment
                    // blocks is written.
                    xmlstr += "<SpecifiedPaymentMeans>"; // Sequence
                    xmlstr += "<TypeCode>" + PAY_OTHER.Trim() + "</TypeCode>"; // n2
                    xmlstr += "<PaidAmount>" + PAY_CASH.Trim() + "</PaidAmount>"; // 형식 AmountType
                    xmlstr += "</SpecifiedPaymentMeans>";
                }

                // 결제내역 : 수표
                if (!(PAY_CHECK.Equals("0")) && !(PAY_CHECK.Equals("")))
                {
                    xmlstr += "<SpecifiedPaymentMeans>"; // Sequence
                    xmlstr += "<TypeCode>" + PAY_OTHER.Trim() + "</TypeCode>"; // n2
                    xmlstr += "<PaidAmount>" + PAY_CHECK.Trim() + "</PaidAmount>"; // 형식 AmountType
                    xmlstr += "</SpecifiedPaymentMeans>";
                }

                // 결제내역 : 어음
                if (!(PAY_NOTE.Equals("0")) && !(PAY_NOTE.Equals("")))
                {
                    xmlstr += "<SpecifiedPaymentMeans>"; // Sequence
                    xmlstr += "<TypeCode>" + PAY_OTHER.Trim() + "</TypeCode>"; // n2
                    xmlstr += "<PaidAmount>" + PAY_NOTE.Trim() + "</PaidAmount>"; // 형식 AmountType
                    xmlstr += "</SpecifiedPaymentMeans>";
                }

                // 결제내역 : 외상미수금
                if (!(PAY_OTHER.Equals("0")) && !(PAY_OTHER.Equals("")))
                {
                    xmlstr += "<SpecifiedPaymentMeans>"; // Sequence
                    xmlstr += "<TypeCode>" + PAY_OTHER.Trim() + "</TypeCode>"; // n2
                    xmlstr += "<PaidAmount>" + PAY_OTHER.Trim() + "</PaidAmount>"; // 형식 AmountType
                    xmlstr += "</SpecifiedPaymentMeans>";
                }

                // 합계
                xmlstr += "<SpecifiedMonetarySummation>"; // 형식 SummationType
                // The supply total is always written, whatever its value.
                xmlstr += "<ChargeTotalAmount>" + CHRG_AMT + "</ChargeTotalAmount>"; // n, 0보다 큰 값이어야 한다.
                // The tax total is left out only when TAX_AMT is exactly "0"; any other text,
                // empty included, is written.
                if (!("0".Equals(TAX_AMT)))
                {
                    xmlstr += "<TaxTotalAmount>" + TAX_AMT + "</TaxTotalAmount>";
                }
                xmlstr += "<GrandTotalAmount>" + TOTL_AMT + "</GrandTotalAmount>"; // n
                xmlstr += "</SpecifiedMonetarySummation>";

                xmlstr += "</TaxInvoiceTradeSettlement>";

                // Item data comes from the same row that send_data trimmed to two decimals.
                DataRow ds_product = dt_tax.Rows[0];

                //품목 4건
                for (int i = 0; i < 4; i++)
                {
                    // A slot is skipped if its month, day or product name is empty. Kept slots
                    // still carry their own number i+1, so the sequence can have gaps such as 1,
                    // 3.
                    if (ds_product["month_" + i].ToString() == "" || ds_product["day_" + i].ToString() == "" || ds_product["product_" + i].ToString() == "")
                    {
                        continue;
                    }

                    //1~4 품목 순번
                    string SE_SEQ = (i + 1).ToString();
                    //품목 비고
                    string SE_NOTE = "";

                    //품목 공급가액
                    string SE_CHRG_AMT = null_to_zero(dbconn.com_clong(dbconn.decom(ds_product["supply_" + i].ToString()), false));
                    //품목 수량(규격)
                    string SE_ITEM_AMT = null_to_zero(dbconn.decom(ds_product["unit_" + i].ToString()));
                    //품목 단가(규격)
                    string SE_ITEM_GABN = "";
                    //품목명
                    string SE_NM = ds_product["product_" + i].ToString();
                    //공급시기
                    string SE_SPLY_TERM = ds_product["pdate"].ToString().Substring(0, 10).Replace("-", "");
                    //품목 세액
                    string SE_TAXX = null_to_zero(dbconn.com_clong(dbconn.decom(ds_product["tax_" + i].ToString()), false));
                    //품목 단가
                    string SE_UP_PRICE = null_to_zero(dbconn.com_clong(dbconn.decom(ds_product["price_" + i].ToString()), false));

                    //명세서 품목 상세 영역
                    string holder_15 = null;
                    // SE_SEQ is never empty, so this first branch always opens the item element
                    // and the later open checks find it already open.
                    if (!("".Equals(SE_SEQ))) // N3, valid
                    {
                        if (holder_15 == null)
                        {
                            holder_15 = "<TaxInvoiceTradeLineItem>";
                            xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                        }
                        xmlstr += "<SequenceNumeric>" + SE_SEQ + "</SequenceNumeric>";
                    }
                    if (!("".Equals(SE_NOTE))) // VALID
                    {
                        if (holder_15 == null)
                        {
                            holder_15 = "<TaxInvoiceTradeLineItem>";
                            xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                        }
                        xmlstr += "<DescriptionText><![CDATA[" + SE_NOTE + "]]></DescriptionText>"; // Mchar
                    }
                    // Amounts pass through dbconn.decom and com_clong, and null_to_zero turns a
                    // null or empty result into "0". A "0" supply amount leaves InvoiceAmount out.
                    if (!("0".Equals(SE_CHRG_AMT)))
                    {
                        if (holder_15 == null)
                        {
                            holder_15 = "<TaxInvoiceTradeLineItem>";
                            xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                        }
                        xmlstr += "<InvoiceAmount>" + SE_CHRG_AMT + "</InvoiceAmount>";
                    }
                    if (!("0".Equals(SE_ITEM_AMT)) && !("".Equals(SE_ITEM_AMT))) //Mchar
                    {
                        if (holder_15 == null)
                        {
                            holder_15 = "<TaxInvoiceTradeLineItem>";
                            xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                        }
                        xmlstr += "<ChargeableUnitQuantity><![CDATA[" + SE_ITEM_AMT + "]]></ChargeableUnitQuantity>";
                    }
                    if (!("".Equals(SE_ITEM_GABN))) // valid
                    {
                        if (holder_15 == null)
                        {
                            holder_15 = "<TaxInvoiceTradeLineItem>";
                            xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                        }
                        xmlstr += "<InformationText><![CDATA[" + SE_ITEM_GABN + "]]></InformationText>"; // mchar
                    }
                    if (!("".Equals(SE_NM)))
                    {
                        if (holder_15 == null)
                        {
                            holder_15 = "<TaxInvoiceTradeLineItem>";
                            xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                        }
                        xmlstr += "<NameText><![CDATA[" + SE_NM + "]]></NameText>"; // mchar
                    }
                    if (!("".Equals(SE_SPLY_TERM))) // n8
                    {
                        if (holder_15 == null)
                        {
                            holder_15 = "<TaxInvoiceTradeLineItem>";
                            xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                        }
                        // Every item gets the same yyyyMMdd supply date, taken from the invoice's
                        // pdate.
                        xmlstr += "<PurchaseExpiryDateTime>" + SE_SPLY_TERM + "</PurchaseExpiryDateTime>";
                    }

                    if (holder_15 == null)
                    {
                        holder_15 = "<TaxInvoiceTradeLineItem>";
                        xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                    }

                    // The item tax is always written, as "0" when empty, unlike the other item
                    // amounts.
                    xmlstr += "<TotalTax>"; //형식 ItemTaxType
                    xmlstr += "<CalculatedAmount>" + SE_TAXX + "</CalculatedAmount>"; //n  mandatory
                    xmlstr += "</TotalTax>";

                    // The unit price is left out when it is "0" or empty.
                    if (!("0".Equals(SE_UP_PRICE)) && !("".Equals(SE_UP_PRICE)))
                    {
                        if (holder_15 == null)
                        {
                            holder_15 = "<TaxInvoiceTradeLineItem>";
                            xmlstr += "<TaxInvoiceTradeLineItem>"; //형식 Itemtype
                        }
                        xmlstr += "<UnitPrice>"; //형식 ItemPriceType
                        xmlstr += "<UnitAmount>" + SE_UP_PRICE + "</UnitAmount>"; //n, valid
                        xmlstr += "</UnitPrice>";
                    }

                    if (holder_15 != null) xmlstr += "</TaxInvoiceTradeLineItem>";
                }

                xmlstr += "</TaxInvoice>";
            }
            catch (Exception ext)
            {
                // Logged to err.log; the caller then receives whatever text was built before the
                // failure.
                exception(ext.ToString());
            }


            return xmlstr;
        }

        string null_to_zero(string strValue)
        {
            // Null or empty becomes "0"; any other text, spaces included, is returned unchanged.
            if (strValue == null || strValue == "")
            {
                return "0";
            }

            return strValue;
        }
        //보낼데이터 처리
        public string tran_send_data(string strWebId, string tran_num)
        {
            // Returns the row's error text, empty when the statement was sent and its number
            // saved. tran_num must be integer text, or each Convert.ToInt32 below throws.
            SBILL_SEQ = "";

            string[] aOffice = dbconn.tran_load_office(Convert.ToInt32(tran_num));
            string[] aList = dbconn.tran_load(Convert.ToInt32(tran_num));

            dt_tran = dbconn.tran_load_product(Convert.ToInt32(tran_num));

            try
            {
                // An empty memo at list index 7 is filled from probe.xml in the program's startup
                // folder.
                if (aList[7] == "")
                {
                    System.Data.DataSet probe_set = new System.Data.DataSet("probe_set");
                    probe_set.ReadXml(System.Windows.Forms.Application.StartupPath.ToString() + "\\probe.xml");

                    // Only the exact text "True" enables the default memo, which is then cut to 50
                    // characters. A missing file, table, row or column lands in the catch, and the
                    // memo stays empty.
                    if (probe_set.Tables["tran"].Rows[0]["tranmemocheck"].ToString() == "True")
                    {
                        aList[7] = (probe_set.Tables["tran"].Rows[0]["tranmemo"] == null) ? "" : probe_set.Tables["tran"].Rows[0]["tranmemo"].ToString();
                        if (aList[7].Length > 50)
                        {
                            aList[7] = aList[7].Substring(0, 50);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                dbconn.exception(e.ToString());
            }

            //niceinfo테이블의 공급사 정보를 얻는다.
            DataRow dr = dbconn.Crystal_member("0", 0, true).Rows[0];

            // Errors are returned through this supplier row, so its RowError collects every later
            // problem as well.
            if (dr.RowError != "")
            {
                return dr.RowError;
            }
            else if (aOffice[5].Replace("-", "") == "")
            {
                // The check reads office entry 5 with hyphens removed, the value later sent as
                // buyr_corp_no.
                dr.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return dr.RowError;
            }

            string erp_seq = "";
            //국세청에서 발행받을 세금계산서 발행번호와 키를 생성함
            var makeTranNum = CallApiService.MakeTranNum(strWebId, dr["snumber"].ToString(), dr["snames"].ToString());
            // Any error or missing data stops before a JSON body is built or a point is charged.
            if (makeTranNum.err_message != "" || makeTranNum.Data == null)
            {
                return "거래명세서 발행번호 생성실패\n";
            }
            else
            {
                erp_seq = makeTranNum.Data.ErpSeq;
            }

            JObject jsonObject = new JObject();
            jsonObject.Add("webid", strWebId);
            jsonObject.Add("erp_seq", erp_seq);
            // aOffice[0] must start with a date shaped yyyy-MM-dd, at least 10 characters; it
            // becomes yyyyMMdd.
            jsonObject.Add("regs_date", aOffice[0].Substring(0, 10).Replace("-", ""));
            jsonObject.Add("selr_corp_no", dr["snumber"].ToString().Replace("-", ""));
            jsonObject.Add("selr_corp_nm", dr["snames"].ToString());
            jsonObject.Add("selr_ceo", dr["sname"].ToString());
            jsonObject.Add("selr_addr", dr["saddress"].ToString());
            jsonObject.Add("selr_buss_cons", dr["soption1"].ToString());
            jsonObject.Add("selr_buss_type", dr["soption2"].ToString());
            jsonObject.Add("selr_tal", dr["sphone"].ToString());
            jsonObject.Add("selr_fax", dr["sfax"].ToString());

            jsonObject.Add("buyr_corp_no", aOffice[5].Replace("-", ""));
            jsonObject.Add("buyr_corp_nm", aOffice[3]);
            jsonObject.Add("buyr_ceo", aOffice[4]);
            jsonObject.Add("buyr_addr", aOffice[6] + " " + aOffice[7]);
            jsonObject.Add("buyr_buss_cons", aOffice[8]);
            jsonObject.Add("buyr_buss_type", aOffice[9]);
            jsonObject.Add("buyr_tal", aOffice[10]);
            jsonObject.Add("buyr_fax", aOffice[15]);
            // The total is converted to Int64 and back to text, so a non-integer result from
            // com_clong throws here.
            jsonObject.Add("totl_amt", Convert.ToInt64(dbconn.com_clong(aList[4], false)).ToString());
            jsonObject.Add("chrg_amt", dbconn.com_clong(aList[15], false));
            jsonObject.Add("tax_amt", dbconn.com_clong(aList[16], false));
            jsonObject.Add("befr_unrecap_amt", dbconn.com_clong(aList[17], false));
            jsonObject.Add("deps_amt", dbconn.com_clong(aList[18], false));
            jsonObject.Add("totl_unrecp_amt", dbconn.com_clong(aList[19], false));
            // The sum is list entry 17 plus list entry 4: 100000 and 50000 give 150000, which
            // passes through com_clong again.
            jsonObject.Add("sum_amt", dbconn.com_clong((Convert.ToInt64(dbconn.com_clong(aList[17], false)) + Convert.ToInt64(dbconn.com_clong(aList[4], false))).ToString(), false));

            jsonObject.Add("buyr_chrg_email1", aOffice[11]);
            jsonObject.Add("note2", aList[7]);

            JArray dataArray = new JArray();
            string productNm;
            // Items are numbered from 1 in table order across all product rows.
            int i = 1;
            foreach (DataRow ds_product in dt_tran.Rows)
            {
                JObject productObject = new JObject();

                productNm = ds_product["p_name"].ToString() + " " + ds_product["p_standard"].ToString();
                // Name and standard are joined with a space and cut to 60 characters.
                if (productNm.Length > 60)
                {
                    productNm = productNm.Substring(0, 60);
                }

                productObject.Add("seq_no", i);
                productObject.Add("item_name", productNm);
                // An empty price or quantity is sent as "0"; other values pass through
                // dbconn.decom.
                productObject.Add("unit_price", (ds_product["p_stock"].ToString() == "" ? "0" : dbconn.decom(ds_product["p_stock"].ToString())));
                productObject.Add("item_qty", (ds_product["p_unit"].ToString() == "" ? "0" : dbconn.decom(ds_product["p_unit"].ToString())));
                productObject.Add("item_amt", (ds_product["p_price"].ToString() == "" ? "0" : dbconn.com_clong(ds_product["p_price"].ToString(), false)));
                productObject.Add("item_tax", (ds_product["p_tax"].ToString() == "" ? "0" : dbconn.com_clong(ds_product["p_tax"].ToString(), false)));
                // Substring(5, 5) of a yyyy-MM-dd value takes MM-dd, so every item gets the same
                // MMdd date.
                productObject.Add("trans_date", aOffice[0].Substring(5, 5).Replace("-", ""));

                dataArray.Add(productObject);
                i++;
            }

            jsonObject.Add("details", dataArray);

            // SendTran signals success with null, unlike SendTax's empty string. Only then is one
            // statement point deducted; otherwise its text replaces the row error.
            string strSendResult = CallApiService.SendTran(jsonObject);
            if (strSendResult == null)
            {
                sms_send_count("1", "tran");
            }
            else
            {
                dr.RowError = strSendResult;
            }
            
            // The ERP number is saved whether or not sending succeeded, and a failed save adds to
            // the returned error.
            if (dbconn.tran_save_issu_seqno(erp_seq, "", tran_num) == false)
            {
                dr.RowError += "\nERP_SEQ중 에러";
            }

            return dr.RowError;
        }

        //DB날짜
        public string getNowDate()
        {
            string ret = "";

            try
            {
                // Read on the company database's connection, leaving com to send_data. Any failure
                // here, including a null dbconn, returns an empty string.
                ret = new MySql.Data.MySqlClient.MySqlCommand("SELECT DATE_FORMAT(now(), '%Y-%m-%d');", dbconn.Odbcconn).ExecuteScalar().ToString();
            }
            catch
            {
            }

            return ret;
        }

        // 사업자번호 체크
        public bool IsValidBizNo(string biz_no)
        {
            // Spaces and hyphens are removed. Any other length than 10 is rejected, and a
            // non-digit among the 10 characters makes Convert.ToInt32 throw; a null input throws
            // at once.
            biz_no = biz_no.Replace(" ", "");
            biz_no = biz_no.Replace("-", "");
            if (biz_no.Length != 10)
            {
                return false;
            }

            int sum = 0;
            int[] nums = new int[10];
            // Weights for the first nine digits; the tenth digit is the check digit.
            int[] weight = new int[9] { 1, 3, 7, 1, 3, 7, 1, 3, 5 };

            // Calc bizNo
            for (int i = 0; i < 10; i++)
                nums[i] = Convert.ToInt32(biz_no[i].ToString());

            for (int i = 0; i < 9; i++)
                sum = sum + nums[i] * weight[i];

            // The ninth digit is also multiplied by 5 and the tens part added: for 123-45-67891
            // the weighted sum is 165, and 45/10 = 4 gives 169.
            sum = sum + (nums[8] * 5) / 10;

            // Validate
            int remainder = (10 - sum % 10) % 10;

            // The check digit is (10 - sum mod 10) mod 10; 169 gives 1, which matches the last
            // digit, so 1234567891 passes.
            return (remainder == nums[9]);
        }

        //주민번호 체크
        public bool IsAvailableRRN(string RRN)
        {
            // Spaces and hyphens are removed; a null input throws, and any length other than 13 is
            // rejected.
            RRN = RRN.Replace(" ", "");
            RRN = RRN.Replace("-", "");
            if (RRN.Length != 13)
                return false;

            int totalN = 0;
            for (int i = 0; i < RRN.Length - 1; i++)
            {
                // The first 12 characters must be digits, weighted 2 to 9 and then 2 to 5 by (i %
                // 8) + 2. The last character is only compared as text.
                char n = RRN[i];
                if (!Char.IsNumber(n))
                    return false;

                if (i < RRN.Length)
                    totalN += Int32.Parse(n.ToString()) * ((i % 8) + 2);
            }

            // The check digit is (11 - total mod 11) mod 10. For 1234567890123 the total is 272,
            // 272 mod 11 is 8, and 11 - 8 = 3 matches the final 3. A remainder of 0 or 1 gives 1
            // or 0.
            int totalD = 11 - totalN % 11;
            int checkSum = totalD % 10;

            if (checkSum.ToString() != RRN[RRN.Length - 1].ToString())
                return false;

            return true;
        }
        /// <summary>
        /// Appends a timestamped entry to err.log in the startup folder. The file is read as a
        /// DataSet and written back whole on every call, a missing file starts a new log, and every
        /// failure while logging is ignored.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                using (DataSet err_s = new DataSet())
                {
                    if (new FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists == true)
                    {
                        err_s.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                    }

                    // A new or differently shaped file gets the log table and its list column
                    // added, so the new row always has a place to go.
                    if (!err_s.Tables.Contains("log"))
                    {
                        err_s.Tables.Add("log");
                    }

                    if (!err_s.Tables["log"].Columns.Contains("list"))
                    {
                        err_s.Tables["log"].Columns.Add("list");
                    }

                    DataRow new_row = err_s.Tables["log"].NewRow();
                    new_row["list"] = DateTime.Now.ToString() + "\n" + ee;
                    err_s.Tables["log"].Rows.Add(new_row);

                    err_s.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                }
            }
            catch
            {
            }
        }
    }
}
