/*
 * Moves call records and account data between a local store and a central MySQL database, and
 * works out which account the running program acts for. WebID_SERVICE.init_service must run first,
 * after Company and DB_Type are set. It fills the shared static mobile_acc: the DataRow call
 * inserts and Delete read its acc_num, and any failed check sets its YesNo flag to false. The
 * service classes build SQL text with string.Format, passing text values through
 * Mobile_DbHelper.Escape, and hand that text to Mobile_DbHelper. Mobile_DbHelper either opens and
 * closes its own connection for each call, or uses the caller's connection and leaves it open.
 * Most methods log errors through SelvaLin_Common.exception and return false, an empty string,
 * null or an empty table instead of throwing.
 */
using System;
using System.Linq;
using System.Data;

namespace selvalin
{
    /// <summary>
    /// Writes Calls rows to the central database through Mobile_DbHelper and reads them from
    /// DBCONN_Helper.mdbconn. Numeric columns are placed in the statement unquoted and text columns
    /// inside quotes after Escape, so a numeric field holding text makes the statement fail.
    /// </summary>
    public static class m_CALLS_SERVICE
    {
        /// <summary>
        /// Writes one CALLS object on a fresh connection built from
        /// Mobile_DbHelper.connectionstring and returns false if the statement fails. NUM is not
        /// written. ACC_NUM comes from the object itself, not from mobile_acc. card_per, cdate and
        /// charge use string.Format's default text, so their form follows the current culture.
        /// </summary>
        public static bool Insert(this CALLS calls)
        {
            return Mobile_DbHelper.ExcuteNonQuery(string.Format(@"
                INSERT into Calls
                ( 
                    keyindex
                    , atype
                    , o_num
                    , u_num
                    , call_type
                    , call_price
                    , out_num
                    , out_number
                    , in_num
                    , in_number
                    , call_option
                    , card_per
                    , cdate
                    , charge
                    , ACC_NUM
                ) 
                VALUES
                ( 
                    {0}
                    , {1}
                    , {2}
                    , {3}
                    , {4}
                    , {5}
                    , '{6}'
                    , '{7}'
                    , '{8}'
                    , '{9}'
                    , '{10}'
                    , '{11}'
                    , '{12}'
                    , {13}
                    , {14}
                )
            ", calls.keyindex, calls.atype, calls.o_num, calls.u_num
                , calls.call_type, calls.call_price, Mobile_DbHelper.Escape(calls.out_num), Mobile_DbHelper.Escape(calls.out_number)
                , Mobile_DbHelper.Escape(calls.in_num), Mobile_DbHelper.Escape(calls.in_number), Mobile_DbHelper.Escape(calls.call_option), calls.card_per
                , calls.cdate, calls.charge, calls.ACC_NUM));
        }

        /// <summary>
        /// Writes one row on the caller's connection, which stays open afterwards. Columns are read
        /// by name: keyindex, atype, o_num, u_num, call_type, call_price, out_num, out_number,
        /// in_num, in_number, call_option, card_per, cdate and charge must all exist. Unlike the
        /// object overload, it also stores office and user names. It takes ACC_NUM from
        /// WebID_SERVICE.mobile_acc, so if init_service has not run, the resulting null reference
        /// is caught and false is returned.
        /// </summary>
        public static bool Insert(DataRow calls, MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            string sOffice_NM = string.Empty;
            string sUser_NM = string.Empty;

            try
            {
                // A row with no columns returns false without touching the database.
                if (calls.ItemArray.Count() == 0) { return false; }

                // o_num and u_num must hold whole numbers. A DBNull or blank value makes
                // Convert.ToInt64 throw, which lands in the catch and returns false. The names are
                // looked up before the insert so that the stored row carries them.
                sOffice_NM = DBCONN_Helper.Get_Office_NM(Convert.ToInt64(calls["o_num"].ToString()));
                sUser_NM = DBCONN_Helper.Get_User_NM(Convert.ToInt64(calls["u_num"].ToString()));

                // card_per and charge sit unquoted in the statement, so an empty value is replaced
                // with 0. For example, a DBNull card_per has ToString() of an empty string and
                // becomes ", 0" instead of a bare comma that would break the VALUES list. cdate,
                // by contrast, goes in as quoted text after Escape.
                return Mobile_DbHelper.ExcuteNonQuery(string.Format(@"
                INSERT into Calls
                ( 
                    keyindex
                    , atype
                    , o_num
                    , u_num
                    , call_type

                    , call_price
                    , out_num
                    , out_number
                    , in_num
                    , in_number

                    , call_option
                    , card_per
                    , cdate
                    , charge
                    , OFFICE_NM

                    , USER_NM
                    , ACC_NUM
                ) 
                VALUES
                ( 
                    {0}
                    , {1}
                    , {2}
                    , {3}
                    , {4}

                    , {5}
                    , '{6}'
                    , '{7}'
                    , '{8}'
                    , '{9}'

                    , '{10}'
                    
                    , {11}
                    
                    , '{12}'

                    , {13}
                    
                    , '{14}'
                    , '{15}'
                    , {16}
                )
            ", calls["keyindex"], calls["atype"], calls["o_num"], calls["u_num"]
                , calls["call_type"], calls["call_price"], Mobile_DbHelper.Escape(calls["out_num"]), Mobile_DbHelper.Escape(calls["out_number"])
                , Mobile_DbHelper.Escape(calls["in_num"]), Mobile_DbHelper.Escape(calls["in_number"]), Mobile_DbHelper.Escape(calls["call_option"])
                , (string.IsNullOrEmpty(calls["card_per"].ToString()) ? "0" : calls["card_per"])
                , Mobile_DbHelper.Escape(calls["cdate"])
                , (string.IsNullOrEmpty(calls["charge"].ToString()) ? "0" : calls["charge"])
                , Mobile_DbHelper.Escape(sOffice_NM), Mobile_DbHelper.Escape(sUser_NM), WebID_SERVICE.mobile_acc.acc_num), m_conn);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds the same statement as the connection overload but returns its text instead of
        /// running it, so the caller decides where and when to execute it. It returns an empty
        /// string for a row with no columns and for any error, including a null mobile_acc. An
        /// empty result therefore means there is no statement to run.
        /// </summary>
        public static string Insert(DataRow calls)
        {
            string sOffice_NM = string.Empty;
            string sUser_NM = string.Empty;
            string sReturn = string.Empty;

            try
            {
                if (calls.ItemArray.Count() == 0) { return ""; }

                sOffice_NM = DBCONN_Helper.Get_Office_NM(Convert.ToInt64(calls["o_num"].ToString()));
                sUser_NM = DBCONN_Helper.Get_User_NM(Convert.ToInt64(calls["u_num"].ToString()));

                return string.Format(@"
                INSERT into Calls
                ( 
                    keyindex
                    , atype
                    , o_num
                    , u_num
                    , call_type

                    , call_price
                    , out_num
                    , out_number
                    , in_num
                    , in_number

                    , call_option
                    , card_per
                    , cdate
                    , charge
                    , OFFICE_NM

                    , USER_NM
                    , ACC_NUM
                ) 
                VALUES
                ( 
                    {0}
                    , {1}
                    , {2}
                    , {3}
                    , {4}

                    , {5}
                    , '{6}'
                    , '{7}'
                    , '{8}'
                    , '{9}'

                    , '{10}'
                    
                    , {11}
                    
                    , '{12}'

                    , {13}
                    
                    , '{14}'
                    , '{15}'
                    , {16}
                )
            ", calls["keyindex"], calls["atype"], calls["o_num"], calls["u_num"]
                , calls["call_type"], calls["call_price"], Mobile_DbHelper.Escape(calls["out_num"]), Mobile_DbHelper.Escape(calls["out_number"])
                , Mobile_DbHelper.Escape(calls["in_num"]), Mobile_DbHelper.Escape(calls["in_number"]), Mobile_DbHelper.Escape(calls["call_option"])
                , (string.IsNullOrEmpty(calls["card_per"].ToString()) ? "0" : calls["card_per"])
                , Mobile_DbHelper.Escape(calls["cdate"])
                , (string.IsNullOrEmpty(calls["charge"].ToString()) ? "0" : calls["charge"])
                , Mobile_DbHelper.Escape(sOffice_NM), Mobile_DbHelper.Escape(sUser_NM), WebID_SERVICE.mobile_acc.acc_num);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                return "";
            }
        }

        public static bool Update(this CALLS calls)
        {
            return Mobile_DbHelper.ExcuteNonQuery(string.Format(@"
                
            ", ""));
        }

        /// <summary>
        /// Removes the current account's Calls rows for one cdate on the caller's connection, which
        /// is left open. acc_num comes from WebID_SERVICE.mobile_acc, so a missing init_service run
        /// is caught and returns false. day is turned into text by the current culture's default
        /// DateTime format, time of day included, and compared with cdate by equality.
        /// </summary>
        public static bool Delete(DateTime day, MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            try
            {
                return Mobile_DbHelper.ExcuteNonQuery(string.Format(@"
                delete from easyMobile.Calls
                where acc_num = {0}
                    and cdate = '{1}'
            ", WebID_SERVICE.mobile_acc.acc_num, day), m_conn);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads Calls rows from DBCONN_Helper.mdbconn, not from the central database that the
        /// inserts above write to.
        /// </summary>
        public static DataTable Select(string strWhere = null)
        {
            DataTable dt = null;
            string sQuery = string.Empty;

            try
            {
                // The (string) cast lets a null argument concatenate as nothing, which gives
                // "SELECT * FROM Calls " and returns every row. A non-null argument must carry its
                // own WHERE keyword.
                sQuery = "SELECT * FROM Calls " + (string)strWhere;

                // If this call throws, the error is logged and dt stays null. Callers must
                // therefore check for null as well as for zero rows.
                dt = DBCONN_Helper.mdbconn.ExcuteQuery(sQuery);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString()); ;
            }

            return dt;
        }

        /// <summary>
        /// Returns every Calls row from DBCONN_Helper.mdbconn whose CDATE equals day in its default
        /// culture text. There is no try block, so any exception from the query reaches the caller.
        /// </summary>
        public static DataTable Get_Data(DateTime day)
        {
            string sQuery = string.Format(@"
                SELECT * FROM Calls
                WHERE CDATE = '{0}'
            ", day);

            return DBCONN_Helper.mdbconn.ExcuteQuery(sQuery);
        }
    }

    /// <summary>
    /// In-memory form of one Calls row, used by Insert(this CALLS). The property names match the
    /// column names in that statement, and NUM has no column there.
    /// </summary>
    public class CALLS
    {
        public CALLS()
        {

        }

        public Int64 NUM                { get; set; }        
        public Int64 keyindex           { get; set; }        
        public Int64 atype              { get; set; }        
        public Int64 o_num              { get; set; }        
        public Int64 u_num              { get; set; }        
        public Int64 call_type          { get; set; }        
        public Int64 call_price         { get; set; }        
        public string out_num           { get; set; }        
        public string out_number        { get; set; }        
        public string in_num            { get; set; }        
        public string in_number         { get; set; }        
        public string call_option       { get; set; }        
        public double card_per          { get; set; }        
        public DateTime cdate           { get; set; }        
        public decimal charge           { get; set; }        
        public Int64 ACC_NUM            { get; set; }        
    }

    /// <summary>
    /// Keeps BUYSELL_TOTAL, a table of monthly sums per account, built from the detail rows in
    /// BUYSELL.
    /// </summary>
    public static class m_TOTAL_CREATE_SERVICE
    {
        /// <summary>
        /// Rebuilds the monthly totals for one account in a single multi-statement batch through
        /// Mobile_DbHelper.ExcuteNonQuery, and returns false if the batch fails. First it removes
        /// the current month's BUYSELL_TOTAL rows for the account. Then it inserts totals for every
        /// ATYPE and month still present in BUYSELL. Finally it deletes BUYSELL rows dated before
        /// the first day of the current month.
        /// </summary>
        public static bool Total_Create(long acc_num)
        {
            string sSQL = string.Empty;
            try
            {
                // The purge must stay last, because it removes earlier months' rows only after
                // they have been summed. Example: with BUYSELL rows from last month and this
                // month, a run inserts totals for both months and then deletes last month's rows.
                // A second run in the same month finds only this month's rows, deletes this
                // month's totals and inserts them again. YYYYMM holds DATE_FORMAT's
                // year-hyphen-month text, the same form the first DELETE compares against, and
                // COUNT_TOT is the number of BUYSELL rows in each group.
                return Mobile_DbHelper.ExcuteNonQuery(string.Format(@"
        		        DELETE FROM BUYSELL_TOTAL 
		                WHERE ACC_NUM = {0} 
        	                AND  YYYYMM =   DATE_FORMAT(NOW() , '%Y-%m') ;

                        INSERT INTO BUYSELL_TOTAL
                        ( 
                            ACC_NUM
                            , OFFICE_NM
                            , AMOUNT_TOT
                            , SUPPLY_PRICE_TOT
                            , AMOUNT_PRICE_TOT
                            , SALE_PRICE_TOT
                            , PRODUCT_PRICE_TOT
                            , ETC_PRICE_TOT
                            , CARD_PRICE_TOT
                            , TOTAL_PRICE_TOT
                            , RIGHT_PRICE_TOT
                            , NRIGHT_PRICE_TOT
                            , INPUT_DATE
            
                            , OFFICE_NUM
            
                            , ATYPE
                            , COUNT_TOT 
                            , YYYYMM
                        )
                        SELECT
                            B.ACC_NUM
                            , B.OFFICE_NM
                            , B.AMOUNT_TOT
                            , B.SUPPLY_PRICE_TOT
                            , B.AMOUNT_PRICE_TOT
                            , B.SALE_PRICE_TOT
                            , B.PRODUCT_PRICE_TOT
                            , B.ETC_PRICE_TOT
                            , B.CARD_PRICE_TOT
                            , B.TOTAL_PRICE_TOT
                            , B.RIGHT_PRICE_TOT
                            , B.NRIGHT_PRICE_TOT
                            , NOW()
                            , B.OFFICE_NUM
                            , B.ATYPE
                            , B.CNT
                            , B.YYYYMM
                        FROM
                        (
                            SELECT 
                                A.ACC_NUM
                                , A.OFFICE_NM
                                , SUM(A.AMOUNT) AS AMOUNT_TOT
                                , SUM(A.SUPPLY_PRICE) AS SUPPLY_PRICE_TOT
                                , SUM(A.AMOUNT_PRICE) AS AMOUNT_PRICE_TOT
                                , SUM(A.SALE_PRICE) AS SALE_PRICE_TOT
                                , SUM(A.PRODUCT_PRICE) AS PRODUCT_PRICE_TOT
                                , SUM(A.ETC_PRICE) AS ETC_PRICE_TOT
                                , SUM(A.CARD_PRICE) AS CARD_PRICE_TOT
                                , SUM(A.TOTAL_PRICE) AS TOTAL_PRICE_TOT
                                , SUM(A.RIGHT_PRICE) AS RIGHT_PRICE_TOT
                                , SUM(A.NRIGHT_PRICE) AS NRIGHT_PRICE_TOT
                                , A.OFFICE_NUM
                                , A.ATYPE
                                , DATE_FORMAT(A.ADATE , '%Y-%m') AS YYYYMM
                                , COUNT(*) CNT
                            FROM BUYSELL A
                            WHERE ACC_NUM = {0}
                            GROUP BY A.ACC_NUM, A.ATYPE, YYYYMM
                        ) B; 

                        DELETE FROM BUYSELL
                        WHERE ACC_NUM = {0}
                            AND ADATE <   DATE_FORMAT(NOW(), '%Y-%m-01') ;
                    ", acc_num));

            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                return false;
            }
        }
    }

    /// <summary>
    /// Holds the account the program runs as. DB_Type and Company are settings that init_service
    /// reads when it fills the shared mobile_acc, so changing them later has no effect on
    /// mobile_acc until init_service runs again.
    /// </summary>
    public static class WebID_SERVICE
    {
        /// <summary>
        /// Defaults to CLOUD. init_service maps exactly "CLOUD" (case-sensitive) to "cloud" and any
        /// other value, such as LOCAL, to "mdb".
        /// </summary>
        private static string db_type   = "CLOUD";
        private static string _company  = string.Empty;

        /// <summary>
        /// Null until init_service runs, and replaced by a new object on every run. Readers should
        /// check YesNo before relying on the other fields.
        /// </summary>
        public static Mobile_Account mobile_acc;

        public static string DB_Type
        {
            set { db_type = value; }
            get { return db_type; }
        }

        public static string Company
        {
            set { _company = value; }
            get { return _company; }
        }

        /// <summary>
        /// 계정설정
        /// </summary>
        public static void init_service()
        {
            // Works as a chain of gates. YesNo starts true and is set false, with an early return,
            // when the web ID check fails, when no pay row exists for the web ID and Company, or
            // when that row's start date is not before its end date. It is also set false when any
            // exception is caught, for example when there is no admin row and Rows[0] throws.
            // acc_num and the dates are filled in only after every gate passes.
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt4 = new DataTable();
            DataTable dt5 = new DataTable();
            string sSql = string.Empty;

            string sPwd = string.Empty;         // 웹 패스워드
            string strWebID = string.Empty;     // 웹 ID
            string sDBName = string.Empty;      // DB Name
            long lACC_NUM = 0;                  // ACCOUNT 번호

            bool isExistWebID = false;
            DateTime sDate = new DateTime();
            DateTime eDate = new DateTime();

            // Creating the object first means a failed run never leaves fields from an earlier
            // successful run in place.
            mobile_acc = new Mobile_Account();
            mobile_acc.YesNo = true;

            try
            {
                dt = DBCONN_Helper.mdbconn.Db_load_admin();

                // Only the first admin row is used. An empty table throws here and ends in the
                // catch with YesNo false.
                strWebID = dt.Rows[0]["web_id"].ToString();
                mobile_acc.web_ID       = strWebID;
                mobile_acc.company      = Company;
                mobile_acc.eMail        = dt.Rows[0]["email"].ToString();
                mobile_acc.DB_NAME      = DBCONN_Helper.mdbconn.mdbpoint;
                mobile_acc.DB_TYPE      = (DB_Type == "CLOUD" ? "cloud" : "mdb");

                // 웹아이디가 유효한지 확인합니다.
                if (!MOBILE_SERVICE.WebInfo_Check(strWebID, sPwd))
                {
                    mobile_acc.YesNo = false;
                    return;
                }

                // 만료일자 확인
                dt4 = Mobile_DbHelper.ExcuteQuery(string.Format(@"
                        select
                            * 
                        from easypanme.tbl_pay_month_mobile
                        where mcode_idx = '{0}'
                            and company = '{1}'                            
                        ", Mobile_DbHelper.Escape(strWebID), Mobile_DbHelper.Escape(Company)));

                if (dt4.Rows.Count == 0) { mobile_acc.YesNo = false; return; }
                
                // sdate and edate must parse as dates, and only the first matching pay row counts.
                sDate = Convert.ToDateTime(dt4.Rows[0]["sdate"].ToString());
                eDate = Convert.ToDateTime(dt4.Rows[0]["edate"].ToString());

                // Compares the two stored dates with each other, not with the current time. A
                // period whose start is on or after its end is rejected.
                if (sDate.CompareTo(eDate) >= 0) { mobile_acc.YesNo = false; return; }

                // Looks for an ACCOUNT_INFO row for this web ID whose COMPANY equals Company
                // exactly. isNullCompany records whether a row with a blank COMPANY was seen
                // before any match, and it matters only when no row matches.
                DataTable dt3 = m_ACCOUNT_INFO_SERVICE.Select("WHERE WEB_ID = '" + Mobile_DbHelper.Escape(strWebID) + "'");
                bool isNullCompany = false;

                foreach (DataRow dr in dt3.Rows)
                {
                    if (dr["COMPANY"].ToString() == Company)
                    {
                        isExistWebID = true;
                        break;
                    }

                    if (string.IsNullOrEmpty(dr["COMPANY"].ToString()))
                    {
                        isNullCompany = true;
                    }
                }

                // 기존 웹아이디만 존재하고, 사업장이 NULL인 경우
                if (isExistWebID == false && isNullCompany)
                {
                    // When the web ID exists only with a blank company, the stored procedure is
                    // asked to record Company for it. This happens before Get_acc_num below
                    // searches by both web ID and company. The parameter names must match the
                    // procedure's parameter names, and its boolean result is not checked.
                    MySql.Data.MySqlClient.MySqlCommand cmdCompany = new MySql.Data.MySqlClient.MySqlCommand();
                    cmdCompany.Parameters.Clear();
                    cmdCompany.Parameters.AddWithValue("P_WEB_ID", strWebID);
                    cmdCompany.Parameters.AddWithValue("P_COMPANY", Company);
                    cmdCompany.Parameters.AddWithValue("P_JCODE", string.Empty);

                    Mobile_DbHelper.SP_ExecuteNonQuery(cmdCompany, "`easypanme`.SP_COMPANY_NAME_MODIFY");
                }

                switch (DB_Type)
                {
                    case "CLOUD":
                        dt2 = Mobile_DbHelper.ExcuteQuery(string.Format(@"
                            select 
                                * 
                            from easypanme.tbl_pay_month
                            where mcode_idx = '{0}'
                        ", Mobile_DbHelper.Escape(strWebID)));

                        if (dt2.Rows.Count > 0)
                        {
                            sDBName = dt2.Rows[0]["db_name"].ToString();
                        }
                    
                        break;

                    case "LOCAL":

                        break;
                }

                // ACCOUNT NUM 가져오기
                lACC_NUM = Get_acc_num(strWebID, Company);

                // Get_acc_num returns 0 when no ACCOUNT_INFO row matches or the query fails, and
                // that 0 is stored here as is.
                mobile_acc.acc_num = lACC_NUM;
                mobile_acc.sDate = sDate;
                mobile_acc.eDate = eDate;
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                
                mobile_acc.YesNo = false;
            }
        }

        private static string Get_Company(string WebID)
        {
            DataTable dt = new DataTable();
            DBBILL_webcash m_dbbill = new DBBILL_webcash(null);
            string sCompany = string.Empty;

            try
            {
                m_dbbill.connect();
                sCompany = m_dbbill.company_list(WebID).Rows[0]["company"].ToString();
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }
            m_dbbill.disconnect();
            m_dbbill = null;

            return sCompany;
        }

        /// <summary>
        /// Takes ACC_NUM from the first ACCOUNT_INFO row that matches both web ID and company. With
        /// no match, Rows[0] throws, the error is logged and 0 is returned. A failed query ends the
        /// same way, because ExcuteQuery returns an empty table.
        /// </summary>
        private static long Get_acc_num(string WebID, string company)
        {
            long l = 0;
            DataTable dt = new DataTable();
            string sSQL = string.Empty;
            try
            {
                l = Convert.ToInt64(Mobile_DbHelper.ExcuteQuery(string.Format(@"
                            select 
                                * 
                            from easyMobile.ACCOUNT_INFO
                            where WEB_ID = '{0}'
                                AND COMPANY = '{1}'
                        ", Mobile_DbHelper.Escape(WebID), Mobile_DbHelper.Escape(company))).Rows[0]["ACC_NUM"].ToString());
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }

            return l;
        }
    }

    /// <summary>
    /// Plain holder filled by WebID_SERVICE.init_service, with YesNo as the overall result of that
    /// run. web_PASS and EasyPassYN are not set by the code here.
    /// </summary>
    public class Mobile_Account
    {
        /// <summary>
        /// 웹아이디
        /// </summary>
        public string           web_ID          { get; set; }

        /// <summary>
        /// 웹패스
        /// </summary>
        public string           web_PASS        { get; set; }

        /// <summary>
        /// 계약번호
        /// </summary>
        public long           acc_num         { get; set; }

        /// <summary>
        /// 사업장명
        /// </summary>
        public string           company         { get; set; }

        /// <summary>
        /// 이메일
        /// </summary>
        public string           eMail           { get; set; }

        /// <summary>
        /// DB이름
        /// </summary>
        public string           DB_NAME         { get; set; }

        /// <summary>
        /// 시작일
        /// </summary>
        public DateTime         sDate           { get; set; }

        /// <summary>
        /// 종료일
        /// </summary>
        public DateTime         eDate           { get; set; }

        /// <summary>
        /// Either "cloud" or "mdb", derived from WebID_SERVICE.DB_Type.
        /// </summary>
        public string           DB_TYPE         { get; set; }

        // 프로그램 셋팅
        public bool             EasyPassYN      { get; set; }

        // 프로그램 셋팅
        public bool             YesNo           { get; set; }
    }

    /// <summary>
    /// Runs SQL against the central database. Overloads without a connection build one from
    /// connectionstring, open it and close it in finally, so each call stands alone. Overloads that
    /// take a connection open it if needed and leave it open for the caller to close. Every method
    /// logs exceptions and returns false, an empty table or null instead of throwing.
    /// </summary>
    public static class Mobile_DbHelper
    {
        /// <summary>
        /// The host comes from the CentralDbHost application setting, while the schema and login
        /// are fixed in this string.
        /// </summary>
        public static string connectionstring = "SERVER=" + System.Configuration.ConfigurationManager.AppSettings["CentralDbHost"] + ";Database=easyMobile;Uid=easypanme;Pwd=<DB_PASSWORD>;charset=utf8;";

        /// <summary>
        /// Read and written only through Mobile_Transfer_YN and Mobile_Use below; nothing here acts
        /// on them.
        /// </summary>
        private static bool mobile_transfer_yn = false;
        private static bool mobile_use = false;

        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string, so any column value can be
        /// passed in. Every caller here places the result inside single quotes in the SQL text.
        /// </summary>
        public static string Escape(object value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(value));
        }

        /// <summary>
        /// Returns true once the statement has run and false after a logged exception. The
        /// affected-row count is discarded, so a DELETE that matches nothing still returns true.
        /// </summary>
        public static bool ExcuteNonQuery(string qry)
        {
            MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connectionstring);
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();

            try
            {
                if (conn.State != ConnectionState.Open) { conn.Open(); }

                cmd.Connection = conn;
                cmd.CommandTimeout = 300;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = qry;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                return false;
            }
            finally
            {
                // Runs whether the statement succeeded or threw, so the connection created above
                // is always closed.
                if (conn.State != System.Data.ConnectionState.Closed) { conn.Close(); }
            }
            return true;
        }

        /// <summary>
        /// Leaves m_conn open after both success and failure, because the caller owns it and must
        /// close it. A closed m_conn is opened here, so a caller can pass a new connection.
        /// </summary>
        public static bool ExcuteNonQuery(string qry, MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();

            try
            {
                if (m_conn.State != ConnectionState.Open) { m_conn.Open(); }

                cmd.Connection = m_conn;
                cmd.CommandTimeout = 300;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = qry;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills a new table. On failure the table comes back empty after logging, so an error
        /// looks the same as a query with no rows.
        /// </summary>
        public static DataTable ExcuteQuery(string qry)
        {
            DataTable dt            = new DataTable();
            MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connectionstring);
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter();

            try
            {
                if (conn.State != ConnectionState.Open) { conn.Open(); }

                cmd.Connection = conn;
                cmd.CommandTimeout = 300;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = qry;

                da.SelectCommand = cmd;
                da.Fill(dt);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed) { conn.Close(); }
            }
            return dt;
        }

        /// <summary>
        /// Same as the overload above but on the caller's connection, which is never closed here.
        /// </summary>
        public static DataTable ExcuteQuery(string qry, MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            DataTable dt            = new DataTable();
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter();

            try
            {
                if (m_conn.State != ConnectionState.Open) { m_conn.Open(); }

                cmd.Connection = m_conn;
                cmd.CommandTimeout = 300;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = qry;

                da.SelectCommand = cmd;
                da.Fill(dt);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns the first column of the first row: null when the query yields no rows or fails,
        /// and DBNull when that value is SQL NULL. No CommandTimeout is set, so the connector's
        /// default applies instead of the 300 seconds used elsewhere.
        /// </summary>
        public static object ExecuteScalar(string qry)
        {
            object o = null;
            MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connectionstring);
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();

            try
            {
                if (conn.State != ConnectionState.Open) { conn.Open(); }

                cmd.Connection = conn;
                cmd.CommandText = qry;
                o = cmd.ExecuteScalar();
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed) { conn.Close(); }
            }

            return o;
        }

        /// <summary>
        /// 프로시져
        /// </summary>
        /// <param name="receive_comm"></param>
        /// <param name="spName"></param>
        /// <returns></returns>
        public static bool SP_ExecuteNonQuery(MySql.Data.MySqlClient.MySqlCommand receive_comm, string spName)
        {
            // The caller builds the command and its parameters. This method supplies only the
            // connection, procedure name, command type and timeout, so receive_comm is changed in
            // place and refers to a closed connection afterwards.
            MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connectionstring);

            try
            {
                if (conn.State != ConnectionState.Open) { conn.Open(); }

                receive_comm.Connection = conn;
                receive_comm.CommandType = System.Data.CommandType.StoredProcedure;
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
                if (conn.State != System.Data.ConnectionState.Closed) { conn.Close(); }
            }
        }

        /// <summary>
        /// Same flow as SP_ExecuteNonQuery, but fills a table from the procedure's result set and
        /// allows 3000 seconds. A failure gives an empty table.
        /// </summary>
        public static DataTable SP_ExecuteQuery(MySql.Data.MySqlClient.MySqlCommand comm, string spName)
        {
            MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connectionstring);
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                if (conn.State != ConnectionState.Open) { conn.Open(); }

                comm.Connection = conn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = spName;
                comm.CommandTimeout = 3000;

                da.SelectCommand = comm;
                da.Fill(dt);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed) { conn.Close(); }
            }

            return dt;
        }

        /// <summary>
        /// Runs the procedure like SP_ExecuteQuery but discards the table and returns the caller's
        /// command, whose output parameters ADO.NET fills after execution. On failure the same
        /// command is returned after logging.
        /// </summary>
        public static MySql.Data.MySqlClient.MySqlCommand SP_ExecuteQuery_OUT(MySql.Data.MySqlClient.MySqlCommand comm, string spName)
        {
            MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connectionstring);
            MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                if (conn.State != ConnectionState.Open) { conn.Open(); }

                comm.Connection = conn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = spName;
                comm.CommandTimeout = 3000;

                da.SelectCommand = comm;
                da.Fill(dt);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }
            finally
            {
                if (conn.State != System.Data.ConnectionState.Closed) { conn.Close(); }
            }

            return comm;
        }

        public static bool Mobile_Transfer_YN   
        {
            get { return mobile_transfer_yn; }
            set { mobile_transfer_yn = value; }
        }

        public static bool Mobile_Use          
        {
            get { return mobile_use; }
            set { mobile_use = value; }
        }
    }

    /// <summary>
    /// A BackgroundWorker with progress reporting and cancellation switched on in the constructor.
    /// This lets callers use ReportProgress and CancelAsync without the InvalidOperationException
    /// that BackgroundWorker throws when those flags are off.
    /// </summary>
    public class BackWork : System.ComponentModel.BackgroundWorker
    {
        public BackWork()
        {
            initiBackgroundWorker();
        }

        private void initiBackgroundWorker()
        {
            this.WorkerReportsProgress      = true;
            this.WorkerSupportsCancellation = true;
        }
    }

    /// <summary>
    /// Writes and reads ACCOUNT_INFO rows through Mobile_DbHelper's own-connection overloads.
    /// init_service uses Select to find a web ID's rows.
    /// </summary>
    public static class m_ACCOUNT_INFO_SERVICE
    {
        /// <summary>
        /// ACC_NUM goes in unquoted and the five text fields are escaped and quoted. Returns false
        /// if the insert fails.
        /// </summary>
        public static bool Insert(this ACCOUNT_INFO acc_info)
        {
            return Mobile_DbHelper.ExcuteNonQuery(string.Format(@"
                INSERT INTO ACCOUNT_INFO
                ( 
                    ACC_NUM
                   , WEB_ID
                   , NAME
                   , PRODNO
                   , REGNO
                   , COMPANY
                ) 
                VALUES
                (
                    {0}
                    , '{1}'
                    , '{2}'
                    , '{3}'
                    , '{4}'
                    , '{5}'
                )
            ", acc_info.ACC_NUM, Mobile_DbHelper.Escape(acc_info.WEB_ID), Mobile_DbHelper.Escape(acc_info.NAME), Mobile_DbHelper.Escape(acc_info.PRODNO), Mobile_DbHelper.Escape(acc_info.REGNO), Mobile_DbHelper.Escape(acc_info.COMPANY)));
        }

        /// <summary>
        /// Reads columns by position, so the row's first six columns must be ACC_NUM, WEB_ID, NAME,
        /// PRODNO, REGNO and COMPANY in that order. A row with no columns returns false. A row with
        /// fewer than six columns throws, because there is no try block here.
        /// </summary>
        public static bool Insert(DataRow dr)
        {
            if (dr.ItemArray.Count() == 0) { return false; }

            return Mobile_DbHelper.ExcuteNonQuery(string.Format(@"
                INSERT INTO ACCOUNT_INFO
                ( 
                    ACC_NUM
                   , WEB_ID
                   , NAME
                   , PRODNO
                   , REGNO
                   , COMPANY
                ) 
                VALUES
                (
                    {0}
                    , '{1}'
                    , '{2}'
                    , '{3}'
                    , '{4}'
                    , '{5}'
                )
            ", dr[0],Mobile_DbHelper.Escape(dr[1]),Mobile_DbHelper.Escape(dr[2]),Mobile_DbHelper.Escape(dr[3]),Mobile_DbHelper.Escape(dr[4]),Mobile_DbHelper.Escape(dr[5])));
        }

        public static bool Update(this ACCOUNT_INFO acc_info)
        {
            return Mobile_DbHelper.ExcuteNonQuery(string.Format("{0}", @"
                UPDATE account_info
                SET        
                    bacode = '{1}'
                    , baname = '{2}'
                    , banumber = '{3}'
                    , baurl = '{4}'
                    , baremain = {5}
                    , baact = {6}
                    , person = {7}
                where num = {0}
            "
            ));
        }

        public static bool Delete(long acc_num)
        {
            return true;
        }

        /// <summary>
        /// strWhere is appended after the table name, so it must start with WHERE or another
        /// clause, and null selects every row. Mobile_DbHelper.ExcuteQuery already catches errors,
        /// so a failure yields an empty table rather than null.
        /// </summary>
        public static DataTable Select(string strWhere = null)
        {
            DataTable dt            = null;
            string sQuery           = string.Empty;

            try
            {
                dt = Mobile_DbHelper.ExcuteQuery("SELECT * FROM ACCOUNT_INFO " + (string)strWhere);
            }
            catch (Exception e)
            {
                SelvaLin_Common.exception(e.ToString());
            }

            return dt;
        }
    }

    /// <summary>
    /// One ACCOUNT_INFO row for Insert(this ACCOUNT_INFO). Its property order matches the column
    /// order that Insert(DataRow) expects by position.
    /// </summary>
    public class ACCOUNT_INFO
    {
        public Int64 ACC_NUM { get; set; }
        public string WEB_ID { get; set; }
        public string NAME { get; set; }
        public string PRODNO { get; set; }
        public string REGNO { get; set; }
        public string COMPANY { get; set; }
    }
}
