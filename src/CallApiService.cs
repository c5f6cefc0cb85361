/*
 * Wraps the program's REST calls for messaging, points, electronic tax invoices, transaction
 * statements, email, backup and cloud accounts, plus small number-formatting and error-logging
 * helpers. Each API method creates a new ApiService, puts its inputs into a query string for GET
 * or a JObject body for POST, and calls CallAPI with a path such as /sms/ or /tax/ and a response
 * type wrapped in ApiReturnData. Results are unwrapped from Data, and each method signals failure
 * in its own way: null, an empty string, the error message, the whole response, or a MemberPoint
 * of "-1". Error text is appended to err.log through exception. Several POST methods share one
 * path and are told apart by their method_type field, and ChechUserPoint reads the balance through
 * LoadUserPoint so that a send can be refused before DeductUserPoint posts its cost.
 */
namespace selvalin
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using easypanme2015Cloud;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// easypanme Rest API 서비스 상에서 지원되는 API모음
    /// </summary>
    public static class CallApiService
    {
        /// <summary>
        /// SMS 종류 타입 enum
        /// </summary>
        public enum SmsType
        {
            /// <summary>
            /// DeductUserPoint sends each member's name as use_type and prices it through a
            /// matching SmsPoint key, while SendSms gives a msg_type only to SMS, LMS and FAX.
            /// </summary>
            SMS,
            LMS,
            FAX,
            TAX,
            TRAN,
            ORDER,
            SALARY,
        }

        /// <summary>
        /// 홈페이지 URL
        /// </summary>
        public static string strHomeUrl = "https://www.salesapp.example/";

        /// <summary>
        /// API 호출시 헤더에 넘겨지는 Token 값
        /// </summary>
        public static string strUserToken = "";

        /// <summary>
        /// 일반팩스 SMS 건바이 캐쉬 차감금액 정보
        /// </summary>
        public static readonly Dictionary<string, int> SmsPoint = new Dictionary<string, int> { { "SMS", 20 }, { "LMS", 50 }, { "FAX", 100}, { "TAX", 200 }, { "SALARY", 50 }, { "TRAN", 50 }, { "ORDER", 50 } };

        /// <summary>
        /// 서버 현재 시간을 받아온다.
        /// </summary>
        /// <returns></returns>
        public static string GetServerDateTime()
        {
            // The call is a body-less GET to /tax/, and the time string comes back in
            // Data.NowTime.
            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnServerDateTime> myResultObj = myApiService.CallAPI<ReturnServerDateTime>("/tax/", ApiService.RequestMethod.GET, null);
            if (myResultObj != null && myResultObj.Data != null)
            {
                return myResultObj.Data.NowTime;
            }

            // A missing response or missing Data gives an empty string rather than null, so
            // callers test for that.
            return "";
        }

        /// <summary>
        /// 발신번호 리스트를 불러온다.
        /// </summary>
        /// <param name="strWebId">사용자 아이디</param>
        /// <returns></returns>
        public static PhoneList[] LoadSendNumberList(string strWebId)
        {
            ApiService myApiService = new ApiService();
            // The web ID is concatenated into the query string as given.
            ApiReturnData<PhoneList[]> myResultObj = myApiService.CallAPI<PhoneList[]>("/sms/" + "?webid=" + strWebId, ApiService.RequestMethod.GET, null);

            if (myResultObj != null && myResultObj.Data != null)
            {
                PhoneList[] list = myResultObj.Data;
                if (list != null)
                {
                    return list;
                }
            }

            // Callers get null, not an empty array, when the response or its Data is missing.
            return null;
        }

        /// <summary>
        /// 사용자 포인트 정보를 가져온다.
        /// </summary>
        public static ReturnUserPointData LoadUserPoint(string strWebId)
        {
            ApiService myApiService = new ApiService();
            // The account is chosen only by the webid query value.
            ApiReturnData<ReturnUserPointData> myResultObj = myApiService.CallAPI<ReturnUserPointData>("/point/" + "?webid=" + strWebId, ApiService.RequestMethod.GET, null);
            if (myResultObj != null && myResultObj.Data != null)
            {
                return myResultObj.Data;
            }

            // This placeholder carries MemberPoint "-1". ReturnUserPointDataDisplay reads that
            // value as a login failure, and ChechUserPoint parses it as -1, which is below any
            // non-negative cost.
            return new ReturnUserPointData() { MemberId = strWebId, MemberPoint = "-1" };
        }

        /// <summary>
        /// 충전포인트 확인(true:성공, false:실패)
        /// </summary>
        /// <param name="intSmsPoint">건당 차감포인트</param>
        /// <param name="intSendCount">전송대상 건수</param>
        public static bool ChechUserPoint(int intSmsPoint, int intSendCount)
        {
            int currentPoint = 0;
            // Worked example: 3 LMS items at 50 points each give deductPoint 150.
            int deductPoint = intSendCount * intSmsPoint;
            // The balance is read for clsEasyFax.WebID, not for a parameter. If MemberPoint can't
            // be parsed, TryParse leaves currentPoint at 0.
            int.TryParse(LoadUserPoint(clsEasyFax.WebID).MemberPoint, out currentPoint);

            // A balance equal to the cost passes. With the example above, a balance of 120 shows
            // the message box and returns false, so the caller should skip the send.
            if (currentPoint < deductPoint)
            {
                MessageBox.Show("포인트가 부족합니다. (보유포인트 : " + currentPoint + ",  차감할포인트 : -" + deductPoint + ")\r\n'충전하기'버튼을 눌러 충전 후 사용해주십시오.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 사용자 포인트정보를 불러와 문자열로 반환한다.
        /// </summary>
        /// <param name="strWebId">웹ID</param>
        public static string ReturnUserPointDataDisplay(string strWebId)
        {
            int currentPoint = 0;
            // If the value can't be parsed, currentPoint stays 0 and the code falls into the
            // empty-balance branch below.
            int.TryParse(LoadUserPoint(strWebId).MemberPoint, out currentPoint);
            // -1 is the placeholder LoadUserPoint returns when its call yields no data, so it is
            // reported as a login problem. Any other value at or below zero is an empty balance.
            // The number is returned as text whichever branch runs.
            if (currentPoint == -1)
            {
                MessageBox.Show("아이디나 비밀번호가 맞지 않습니다.\n기초자료등록 - 자사정보등록 에서 입력내용을 확인해주십시요.");
            }
            else if (currentPoint <= 0)
            {
                MessageBox.Show("충전된 문자를 모두 사용하셨습니다(건당 SMS : 20포인트, LMS : 50포인트). '문자 충전하기'버튼을 눌러 충전후 사용해주십시요.");
            }

            return currentPoint.ToString();
        }

        /// <summary>
        /// 사용자 포인트차감을 호출한다.
        /// </summary>
        /// <param name="strWebId">웹ID</param>
        /// <param name="intDeductCount">차감횟수</param>
        /// <param name="smsType">타입 SMS, LMS 구분</param>
        /// <param name="strFaxNumber">팩스번호 수신번호</param>
        public static ReturnUserPointData DeductUserPoint(string strWebId, int intDeductCount, SmsType smsType, string strFaxNumber = null)
        {
            int intDeductPoint = 0;
            string strUseContent = "";
            // Each case multiplies the count by that type's per-item price in SmsPoint and builds
            // the usage text sent as use_context. For example, 4 TAX items give 4 * 200 = 800
            // points.
            switch (smsType)
            {
                case SmsType.FAX:
                    intDeductPoint = (intDeductCount * SmsPoint["FAX"]);
                    // Only FAX puts strFaxNumber into the text. When the number is omitted,
                    // string.Format leaves the parentheses empty.
                    strUseContent = string.Format("FAX 전송 {0} 건({1})", intDeductCount, strFaxNumber);
                    break;
                case SmsType.SMS:
                    intDeductPoint = (intDeductCount * SmsPoint["SMS"]);
                    strUseContent = "SMS 전송 " + intDeductCount + "건";
                    break;
                case SmsType.LMS:
                    intDeductPoint = (intDeductCount * SmsPoint["LMS"]);
                    strUseContent = "LMS 전송 " + intDeductCount + "건";
                    break;
                case SmsType.TAX:
                    intDeductPoint = (intDeductCount * SmsPoint["TAX"]);
                    strUseContent = "세금계산서 전송 " + intDeductCount + "건";
                    break;
                case SmsType.TRAN:
                    intDeductPoint = (intDeductCount * SmsPoint["TRAN"]);
                    strUseContent = "거래명세서 전송 " + intDeductCount + "건";
                    break;
                case SmsType.ORDER:
                    intDeductPoint = (intDeductCount * SmsPoint["ORDER"]);
                    strUseContent = "견적/발주서 전송 " + intDeductCount + "건";
                    break;
                case SmsType.SALARY:
                    intDeductPoint = (intDeductCount * SmsPoint["SALARY"]);
                    strUseContent = "급여명세서 전송 " + intDeductCount + "건";
                    break;
            }

            ApiService myApiService = new ApiService();
            // The server receives the point amount already computed here, not the count, together
            // with the type name and usage text.
            JObject objData = new JObject();
            objData.Add("webid", strWebId);
            objData.Add("use_point", intDeductPoint);
            objData.Add("use_type", smsType.ToString());
            objData.Add("use_context", strUseContent);

            ApiReturnData<ReturnUserPointData> myResultObj = myApiService.CallAPI<ReturnUserPointData>("/point/", ApiService.RequestMethod.POST, objData);
            // The returned record comes from Data, or is the "-1" placeholder when the response or
            // its Data is missing.
            if (myResultObj != null && myResultObj.Data != null)
            {
                return myResultObj.Data;
            }
            else
            {
                return new ReturnUserPointData() { MemberId = strWebId, MemberPoint = "-1" };
            }
        }

        /// <summary>
        /// Rest API를 컨트롤해 팩스나 SMS를 전송한다.
        /// </summary>
        public static int SendSms(SmsType smsType, string strWebId, string recive_number, string sms_subject, string sms_contents, string[] recv_number, string[] recv_name, string dtSchedule, string strFaxFile = "")
        {
            JObject param = new JObject();
            param.Add("webid", strWebId);

            // SMS, LMS and FAX are the only cases. Any other type is posted without a msg_type
            // field.
            switch (smsType)
            {
                case SmsType.SMS:
                    param.Add("msg_type", "0");
                    break;
                case SmsType.LMS:
                    param.Add("msg_type", "5");
                    break;
                case SmsType.FAX:
                    param.Add("msg_type", "2");
                    break;
            }

            param.Add("sender", recive_number);
            param.Add("msg_subject", sms_subject);
            param.Add("msg_contents", sms_contents);
            // A null schedule or the literal "0000-00-00 00:00:00" means send now, so the local
            // time is filled in using the 24-hour HH format. Any other text is passed through
            // unchanged.
            param.Add("send_time", dtSchedule == null || dtSchedule == "0000-00-00 00:00:00" ? System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : dtSchedule);
            param.Add("fax_file", strFaxFile);

            JArray array = new JArray();
            // recv_name is indexed in step with recv_number, so it needs at least as many entries;
            // otherwise an IndexOutOfRangeException is thrown before any request is made.
            for (int ix = 0; ix < recv_number.Length; ix++)
            {
                JObject objData = new JObject();
                objData.Add("call_no", recv_number[ix]);
                objData.Add("call_name", recv_name[ix]);

                array.Add(objData);
            }

            param.Add("reciver_list", array);

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnSendCountData> myResultObj = myApiService.CallAPI<ReturnSendCountData>("/sms/", ApiService.RequestMethod.POST, param);
            // Failure is recognised only when Status is ERROR and Data is absent. In that case the
            // message is logged and -1 returned in place of a count.
            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
                return -1;
            }
            // On success the result is the send_count value from the server's response.
            return myResultObj.Data.SendCount;
        }

        /// <summary>
        /// 번호 생성을 요청한다.
        /// </summary>
        /// <returns></returns>
        public static ApiReturnData<ReturnTaxInsert> MakeTaxNum(string strWebId, string strOserial, string strOnames, string strRegsDate)
        {
            JObject param = new JObject();
            param.Add("method_type", "make_seq");
            param.Add("webid", strWebId);
            // Dashes are stripped from the business number, so 123-45-67890 is sent as 1234567890.
            param.Add("moserial", strOserial.Replace("-", ""));
            param.Add("monames", strOnames);
            param.Add("regs_date", strRegsDate);

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnTaxInsert> myResultObj = myApiService.CallAPI<ReturnTaxInsert>("/tax/", ApiService.RequestMethod.POST, param);

            // Both branches return the whole response, so the caller reads IssuSeqno and IssuId
            // from Data or checks Status itself. The error branch only adds a log entry.
            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
                return myResultObj;
            }
            return myResultObj;
        }

        /// <summary>
        /// 전자 세금계산서를 전송한다.
        /// </summary>
        public static string SendTax(DataRow drData, string strIssuSEQNO, string strIssuId, string strTaxOption, string strReqStatCode, string strBuyr_GB, string strgetR, string signeddata)
        {
            JObject param = new JObject();
            param.Add("method_type", "send_tax");
            // Every column read below must exist in the row, or the DataRow indexer throws before
            // the request is sent.
            param.Add("webid", drData["sweb_id"].ToString()); //웹ID
            param.Add("issu_seqno", strIssuSEQNO);//시퀀스번호
            param.Add("issu_id", strIssuId); //중복방지ID
            param.Add("selr_mgr_id3", drData["tax_number"].ToString()); //핸디상 세금계산서번호
            // pdate must have at least ten characters; the first ten, with dashes removed, become
            // an eight-digit year-month-day value.
            param.Add("regs_date", drData["pdate"].ToString().Substring(0, 10).Replace("-", "")); //거래일자
            param.Add("tax_type", strTaxOption); //세금계산서 구분
            // The pay type is left-padded to two characters, so 1 becomes 01.
            param.Add("pops_code", drData["pay_type"].ToString().PadLeft(2, '0')); //결제코드
            param.Add("selr_corp_no", drData["moserial"].ToString().Replace("-", "")); //(공급자)사업자번호
            param.Add("selr_corp_nm", drData["monames"].ToString()); //(공급자)상호
            param.Add("selr_ceo", drData["moname"].ToString()); //(공급자)대표
            param.Add("selr_addr", drData["moaddress1"].ToString() + " " + drData["moaddress2"].ToString()); //(공급자)주소
            param.Add("selr_buss_cons", drData["mooption1"].ToString()); //(공급자)업태
            param.Add("selr_buss_type", drData["mooption2"].ToString()); //(공급자)종목
            param.Add("buyr_corp_no", drData["oserial"].ToString().Replace("-", "")); //(공급받는자)사업자번호
            param.Add("buyr_corp_nm", drData["onames"].ToString()); //(공급받는자)상호
            param.Add("buyr_ceo", drData["oname"].ToString()); //(공급받는자)대표
            param.Add("buyr_addr", drData["oaddress1"].ToString() + " " + drData["oaddress2"].ToString());// (공급받는자)주소
            param.Add("buyr_buss_cons", drData["ooption1"].ToString());// (공급받는자)업태
            param.Add("buyr_buss_type", drData["ooption2"].ToString()); //(공급받는자)종목
            // The amounts go through com_clong without separators, which rounds them to whole
            // numbers: 1234.5 becomes 1235.
            param.Add("totl_amt", com_clong(drData["total_price"].ToString(), false)); //합계금액
            param.Add("chrg_amt", com_clong(drData["supply_price"].ToString(), false)); //공급가액
            param.Add("tax_amt", com_clong(drData["tax_price"].ToString(), false)); //세액
            param.Add("mody_code", drData["MODY_CODE"].ToString()); //수정사유코드
            param.Add("req_stat_code", strReqStatCode); //상태코드
            param.Add("selr_chrg_email", drData["moemail"].ToString()); //(공급자)담당자이메일
            param.Add("note1", drData["memos"].ToString());//(비고)
            param.Add("buyr_chrg_email1", drData["oemail"].ToString()); //(공급받는자)담당자이메일
            param.Add("buyr_gb", strBuyr_GB); //(공급받는자)구분
            // An atype of "1" maps to bill_type "2", and any other value, including empty, maps to
            // "1".
            param.Add("bill_type", drData["atype"].ToString() == "1" ? "2" : "1"); //승인여부
            param.Add("user_r", strgetR); //유저정보
            param.Add("sgin_data", signeddata); //서명데이터
            param.Add("snd_mal_yn", "Y"); //메일전송여부
            param.Add("snd_sms_yn", "N"); //SMS전송여부
            param.Add("snd_fax_yn", "N"); //FAX전송여부

            JArray array = new JArray();
            // Exactly four detail slots, with suffixes 0 to 3, are read.
            for (int ix = 0; ix < 4; ix++)
            {
                try
                {
                    JObject objData = new JObject();

                    //품목이 있을경우에만 삽입
                    if (drData["month_" + ix].ToString() != "" && drData["month_" + ix].ToString() != "00" && drData["day_" + ix].ToString() != "" && drData["product_" + ix].ToString() != "")
                    {
                        // seq_no is one-based while the column suffix is zero-based, so slot 0 is
                        // sent as item 1.
                        objData.Add("seq_no", ix + 1);//순번
                        objData.Add("month", drData["month_" + ix].ToString());//월
                        objData.Add("day", drData["day_" + ix].ToString()); //일
                        objData.Add("buy_date", drData["pdate"].ToString().Substring(0, 10).Replace("-", ""));//거래일자
                        objData.Add("item_name", drData["product_" + ix].ToString()); //품목명
                        // Empty amounts become "0" and commas are stripped, so 1,200 is sent as
                        // 1200.
                        objData.Add("unit_price", drData["price_" + ix].ToString() == "" ? "0" : decom(drData["price_" + ix].ToString())); //단가
                        objData.Add("item_qty", drData["unit_" + ix].ToString() == "" ? "0" : decom(drData["unit_" + ix].ToString())); //수량
                        objData.Add("item_amt", drData["supply_" + ix].ToString() == "" ? "0" : decom(drData["supply_" + ix].ToString())); //공급가액
                        objData.Add("item_tax", drData["tax_" + ix].ToString() == "" ? "0" : decom(drData["tax_" + ix].ToString()));//세액
                    }
                    // A slot that fails the item test still adds an empty JObject, so details
                    // holds four entries whenever the request is sent.
                    array.Add(objData);
                }
                catch (Exception e)
                {
                    // A missing detail column or a short pdate ends up here. The error is logged,
                    // the row's RowError is set, and that text is returned without calling the
                    // API.
                    CallApiService.exception("ITIS_ISSU_DETAIL" + ix + " 전송 error\n" + e.ToString());
                    drData.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                    return drData.RowError;
                }
            }

            param.Add("details", array);

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnTaxInsert> myResultObj = myApiService.CallAPI<ReturnTaxInsert>("/tax/", ApiService.RequestMethod.POST, param);

            // The method returns an empty string on success and the server's message on failure,
            // so callers tell the outcomes apart by that value.
            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
                return myResultObj.err_message;
            }

            return "";
        }

        /// <summary>
        /// 세금계산서 전송현황을 가져온다.
        /// </summary>
        /// <returns></returns>
        public static ReturnTaxStatus[] GetTaxStatus(string strWebId, string strBillType, string strDateStart, string strDateEnd)
        {
            JObject param = new JObject();
            param.Add("method_type", "tax_status");
            param.Add("webid", strWebId);
            param.Add("bill_type", strBillType);
            param.Add("date_start", strDateStart);
            param.Add("date_end", strDateEnd);

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnTaxStatus[]> myResultObj = myApiService.CallAPI<ReturnTaxStatus[]>("/tax/", ApiService.RequestMethod.POST, param);

            // The error branch logs and falls through to null. A response without Data also ends
            // in null.
            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
            }
            else
            {
                ReturnTaxStatus[] list = myResultObj.Data;
                if (list != null)
                {
                    return list;
                }
            }

            return null;
        }

        /// <summary>
        /// 전자 세금계산서 메일 재전송을 요청한다.
        /// </summary>
        public static ApiReturnData<ReturnSendReMail> SendReMail(string strWebId, string strIssuId, string strSelrCorpNo, string strResAddr, string strSndGb)
        {
            JObject param = new JObject();
            param.Add("method_type", "send_re_mail");
            param.Add("webid", strWebId); //웹ID
            param.Add("issu_id", strIssuId); //공급자 고유 ID
            param.Add("corp_no", strSelrCorpNo);
            param.Add("snd_gb", strSndGb);
            param.Add("res_addr", strResAddr);

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnSendReMail> myResultObj = myApiService.CallAPI<ReturnSendReMail>("/tax/", ApiService.RequestMethod.POST, param);

            // As in MakeTaxNum, the full response is returned either way, and the error branch
            // only adds a log entry.
            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
                return myResultObj;
            }
            return myResultObj;
        }

        /// <summary>
        /// 번호 생성을 요청한다.
        /// </summary>
        /// <returns></returns>
        public static ApiReturnData<ReturnTranInsert> MakeTranNum(string strWebId, string strOserial, string strOnames)
        {
            // This is the same make_seq request as MakeTaxNum, but it goes to /tran/, has no
            // regs_date, and is typed to ReturnTranInsert.
            JObject param = new JObject();
            param.Add("method_type", "make_seq");
            param.Add("webid", strWebId);
            param.Add("moserial", strOserial.Replace("-", ""));
            param.Add("monames", strOnames);

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnTranInsert> myResultObj = myApiService.CallAPI<ReturnTranInsert>("/tran/", ApiService.RequestMethod.POST, param);

            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
                return myResultObj;
            }
            return myResultObj;
        }

        /// <summary>
        /// 전자 거래명세서를 전송한다.
        /// </summary>
        public static string SendTran(JObject jobj)
        {
            // method_type is added to the caller's own object, so passing the same JObject twice
            // throws on the duplicate key. Build a new object for each call.
            jobj.Add("method_type", "send_tran");

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnTaxInsert> myResultObj = myApiService.CallAPI<ReturnTaxInsert>("/tran/", ApiService.RequestMethod.POST, jobj);

            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
                return myResultObj.err_message;
            }

            // Success returns null here, unlike SendTax, which returns an empty string, so callers
            // test for null.
            return null;
        }

        /// <summary>
        /// 거래명세서 전송현황을 가져온다.
        /// </summary>
        /// <returns></returns>
        public static ReturnTranStatus[] GetTranStatus(string strWebId, string strDateStart, string strDateEnd)
        {
            JObject param = new JObject();
            param.Add("method_type", "tran_status");
            param.Add("webid", strWebId);
            param.Add("date_start", strDateStart);
            param.Add("date_end", strDateEnd);

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnTranStatus[]> myResultObj = myApiService.CallAPI<ReturnTranStatus[]>("/tran/", ApiService.RequestMethod.POST, param);

            // As in GetTaxStatus, a logged error or missing Data both return null.
            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
            }
            else
            {
                ReturnTranStatus[] list = myResultObj.Data;
                if (list != null)
                {
                    return list;
                }
            }

            return null;
        }

        /// <summary>
        /// 이메일을 전송한다.
        /// </summary>
        public static string SendEmail(ClsSendEmail sendData)
        {
            JObject param = new JObject();
            param.Add("ord_keyindex", sendData.ord_keyindex);
            // An empty order date is replaced with the literal "0000-00-00", while a null date is
            // passed as is.
            param.Add("ord_adate", sendData.ord_adate == "" ? "0000-00-00" : sendData.ord_adate);
            param.Add("web_id", sendData.webid);
            param.Add("snd_nm", sendData.snd_nm);
            param.Add("snd_mail", sendData.snd_mail);
            param.Add("res_nm", sendData.res_nm);
            param.Add("res_mail", sendData.res_mail);
            param.Add("file_nm", sendData.file_name);
            param.Add("snd_gb", sendData.snd_gb);
            param.Add("mail_subject", sendData.mail_subject);
            param.Add("mail_message", sendData.mail_message);

            ApiService myApiService = new ApiService();
            // Data is read as a plain string, and null is returned when the response or its Data
            // is missing.
            ApiReturnData<string> myResultObj = myApiService.CallAPI<string>("/email/", ApiService.RequestMethod.POST, param);

            if (myResultObj != null && myResultObj.Data != null)
            {
                return myResultObj.Data;
            }

            return null;
        }

        /// <summary>
        /// 전자메일 전송현황을 가져온다.
        /// </summary>
        /// <returns></returns>
        public static ReturnEmailStatus[] GetEmailStatus(string strWebId, string strSndGb, string strDateStart, string strDateEnd)
        {
            JObject param = new JObject();
            param.Add("method_type", "mail_status");
            param.Add("webid", strWebId);
            param.Add("snd_gb", strSndGb);
            param.Add("date_start", strDateStart);
            param.Add("date_end", strDateEnd);

            ApiService myApiService = new ApiService();
            ApiReturnData<ReturnEmailStatus[]> myResultObj = myApiService.CallAPI<ReturnEmailStatus[]>("/email/", ApiService.RequestMethod.POST, param);

            // This uses the same null-on-failure pattern as the other status queries, with no
            // error distinguished from an empty result.
            if (myResultObj.Status == "ERROR" && myResultObj.Data == null)
            {
                CallApiService.exception(myResultObj.err_message);
            }
            else
            {
                ReturnEmailStatus[] list = myResultObj.Data;
                if (list != null)
                {
                    return list;
                }
            }

            return null;
        }

        /// <summary>
        /// 강제백업 기간을 선택가능하도록 서버시간과 강제백업 가능일을 비교하여 반환한다
        /// </summary>
        public static ReturnDataBackupPeriod GetDataBackupPeriod(string strWebId)
        {
            ApiService myApiService = new ApiService();
            // The backup period is looked up by the webid query value alone, and null is returned
            // when no Data arrives.
            ApiReturnData<ReturnDataBackupPeriod> myResultObj = myApiService.CallAPI<ReturnDataBackupPeriod>("/backup/" + "?webid=" + strWebId, ApiService.RequestMethod.GET, null);

            if (myResultObj != null && myResultObj.Data != null)
            {
                return myResultObj.Data;
            }

            return null;
        }

        /// <summary>
        /// The web ID and password are posted to /cloud/ as a login request. The server's Data
        /// string is returned, or null when it is absent.
        /// </summary>
        public static string GetUserRegister(string strWebId, string strWebPass)
        {
            ApiService service = new ApiService();

            JObject param = new JObject();
            param.Add("webid", strWebId);
            param.Add("webpass", strWebPass);
            param.Add("method_type", "login");

            ApiReturnData<string> myResultObj = service.CallAPI<string>("/cloud/", ApiService.RequestMethod.POST, param);

            if (myResultObj != null && myResultObj.Data != null)
            {
                return myResultObj.Data;
            }

            return null;
        }

        /// <summary>
        /// 클라우드 사용시간 여부를 체크한다.
        /// </summary>
        public static ReturnCloudDbEndDateTime GetCloudDateTime(string strCloudDbName)
        {
            ApiService myApiService = new ApiService();
            // The cloud database name goes into the query string as given. A missing response
            // gives null, so callers must check before reading EndDate or CloudUserType.
            ApiReturnData<ReturnCloudDbEndDateTime> myResultObj = myApiService.CallAPI<ReturnCloudDbEndDateTime>("/cloud/" + "?cloud_db_name=" + strCloudDbName, ApiService.RequestMethod.GET, null);

            if (myResultObj != null && myResultObj.Data != null)
            {
                return myResultObj.Data;
            }

            return null;
        }


        /// <summary>
        /// This posts a company_list request for the web ID and returns the array from Data, or
        /// null.
        /// </summary>
        public static ReturnCompanyList[] GetCloudCompanyList(string strWebId)
        {
            ApiService service = new ApiService();

            JObject param = new JObject();
            param.Add("webid", strWebId);
            param.Add("method_type", "company_list");

            ApiReturnData<ReturnCompanyList[]> myResultObj = service.CallAPI<ReturnCompanyList[]>("/cloud/", ApiService.RequestMethod.POST, param);

            if (myResultObj != null && myResultObj.Data != null)
            {
                return myResultObj.Data;
            }

            return null;
        }

        /// <summary>
        /// 숫자에 1000단위 ,표시하기
        /// </summary>
        /// <param name="aa">숫자</param>
        /// <param name="com">','표시여부</param>
        /// <returns></returns>
        public static string com_clong(string aa, bool com)
        {
            // Blank or whitespace-only input is returned unchanged. A null aa throws here, before
            // the try.
            if (aa.Trim() == "")
            {
                return aa;
            }

            try
            {
                if (com)
                {
                    // The lookbehind needs a digit before the split point, and the lookahead needs
                    // a run of digit triples to the end of the string, so commas are inserted from
                    // the right. 1234567 becomes 1,234,567, and -1234 becomes -1,234.
                    return Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None);
                }
                else
                {
                    return Roundup(aa, 0);
                }
            }
            catch (Exception ee)
            {
                // Any exception is logged, and the original text is returned.
                exception(ee.ToString());
            }
            return aa;
        }

        private static string Roundup(string value, int digits)
        {
            try
            {
                // Text that is not a number, such as abc, makes the catch below return the input
                // unchanged.
                double nData = System.Convert.ToDouble(value);

                int nSign = Math.Sign(nData);
                double power = Math.Pow(10, digits);
                // Rounding is half away from zero: the absolute value is rounded and the sign
                // restored, so -2.5 gives floor(2.5 + 0.5) = 3 and then -3. With digits 0, power
                // is 1.
                double nTemp = Math.Floor(Math.Abs(nData) * power + .5);
                double nResult = (nSign * nTemp) / power;

                return nResult.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// 숫자에 ','제거
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string decom(string str)
        {
            // Only commas are removed, and a null str throws.
            return str.Replace(",", "");
        }

        /// <summary>
        /// 오류 내용을 err.log 파일에 기록한다.
        /// </summary>
        /// <param name="ee"></param>
        public static void exception(string ee)
        {
            try
            {
                DataSet aa = new DataSet();
                // The log is a DataSet stored as XML. The existing file is read back, a log table
                // with a list column is added when missing, a new row is appended, and the whole
                // file is rewritten, so it grows with every call.
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                {
                    aa.ReadXml(Application.StartupPath + @"\err.log");
                }
                if (!aa.Tables.Contains("log"))
                {
                    aa.Tables.Add("log");
                }
                if (!aa.Tables["log"].Columns.Contains("list"))
                {
                    aa.Tables["log"].Columns.Add("list");
                }
                DataRow dr = aa.Tables["log"].NewRow();
                // Each entry holds the local time, a newline, and then the message.
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                aa.Tables["log"].Rows.Add(dr);
                // WriteXml rewrites the whole file. Any failure while reading or writing is
                // swallowed by the empty catch, so logging never throws to the caller.
                aa.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch { }
        }
    }
}
