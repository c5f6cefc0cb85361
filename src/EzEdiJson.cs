//dll추가 http://www.nuget.org/packages/Newtonsoft.Json/4.0.8
// EasyGet edi 
namespace selvalin
{
    #region Dataentry

    /// <summary>
    /// [EZCloud SetInvSpecChk]   (전자세금계산서 결과조회)
    /// </summary>
    public class ReturnTaxStatus
    {
        /// <summary>
        /// Each attribute in these classes ties its property to the exact snake_case key in the
        /// service's JSON. Renaming the C# property leaves the wire name alone, but editing the
        /// attribute string changes which key is read.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("issu_id")]
        public string IssuId { get; set; }

        /// <summary>
        /// Status and error codes stay as strings, so callers compare the text exactly as received
        /// rather than a parsed number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("stat_code")]
        public string StatCode { get; set; }

        [Newtonsoft.Json.JsonProperty("err_msg")]
        public string ErrMsg { get; set; }

        [Newtonsoft.Json.JsonProperty("err_cd")]
        public string ErrCode { get; set; }

        [Newtonsoft.Json.JsonProperty("rcv_view_yn")]
        public string RcvViewYn { get; set; }
    }

    /// <summary>
    /// [EZCloud ReSendMail]   (이메일 재발송)
    /// </summary>
    public class ReturnSendReMail
    {
        /// <summary>
        /// Both sequence values are kept as text. If a key is absent from the response, the
        /// property stays null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("mail_seqno")]
        public string MailSeqNo { get; set; }

        [Newtonsoft.Json.JsonProperty("issu_seqno")]
        public string IssuSeqNo { get; set; }
    }

    /// <summary>
    /// [EZCloud InsertOrd]   (송장전달)
    /// </summary>
    public class ReturnTranInsert
    {
        [Newtonsoft.Json.JsonProperty("erp_seq")]
        public string ErpSeq { get; set; }

        /// <summary>
        /// Here the C# name already matches the snake_case key, so the attribute and the property
        /// name agree.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("err_message")]
        public string err_message { get; set; }
    }

    /// <summary>
    /// [EZCloud SetTransSpecChk]   (계산서 거래명세서 결과조회)
    /// </summary>
    public class ReturnTranStatus
    {
        /// <summary>
        /// Shares the status, error and view-flag keys with ReturnTaxStatus but adds the erp_seq
        /// and trans_stat_seq keys. Reading this response into ReturnTaxStatus would silently drop
        /// those two, since unknown keys are ignored under default settings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("erp_seq")]
        public string ErpSeq { get; set; }

        [Newtonsoft.Json.JsonProperty("trans_stat_seq")]
        public string TransStatSeq { get; set; }

        [Newtonsoft.Json.JsonProperty("stat_code")]
        public string StatCode { get; set; }

        [Newtonsoft.Json.JsonProperty("err_msg")]
        public string ErrMsg { get; set; }

        [Newtonsoft.Json.JsonProperty("err_cd")]
        public string ErrCode { get; set; }

        [Newtonsoft.Json.JsonProperty("rcv_view_yn")]
        public string RcvViewYn { get; set; }
    }

    #endregion

    #region Admin

    /// <summary>
    /// [EZCloud 회사리스트]   (회사리스트 가져오기)
    /// </summary>
    public class ReturnCompanyList
    {
        /// <summary>
        /// Every field here is text, including the port and the edate value read into EndDate.
        /// Nothing is parsed or checked during deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("num")]
        public string Num { get; set; }

        [Newtonsoft.Json.JsonProperty("company")]
        public string Company { get; set; }

        [Newtonsoft.Json.JsonProperty("db_name")]
        public string DbName { get; set; }

        [Newtonsoft.Json.JsonProperty("edate")]
        public string EndDate { get; set; }

        [Newtonsoft.Json.JsonProperty("cloud")]
        public string Cloud { get; set; }

        [Newtonsoft.Json.JsonProperty("ip")]
        public string IP { get; set; }

        [Newtonsoft.Json.JsonProperty("port")]
        public string Port { get; set; }

        [Newtonsoft.Json.JsonProperty("watch")]
        public string Watch { get; set; }
    }

    /// <summary>
    /// [EZCloud 이메일상태]   (이메일상태(계산서,송장) - 승인건)
    /// </summary>
    public class ReturnEmailStatus
    {
        [Newtonsoft.Json.JsonProperty("num")]
        public string Num { get; set; }

        /// <summary>
        /// This is the only non-string property among these classes. A JSON null or non-numeric
        /// ord_keyindex makes deserialization throw, while a missing key leaves 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ord_keyindex")]
        public long OrdKeyIndex { get; set; }

        [Newtonsoft.Json.JsonProperty("ord_adate")]
        public string OrdAdate { get; set; }

        [Newtonsoft.Json.JsonProperty("web_id")]
        public string WebId { get; set; }

        [Newtonsoft.Json.JsonProperty("snd_nm")]
        public string SndNm { get; set; }

        [Newtonsoft.Json.JsonProperty("res_nm")]
        public string ResNm { get; set; }

        [Newtonsoft.Json.JsonProperty("file_nm")]
        public string FileNm { get; set; }

        [Newtonsoft.Json.JsonProperty("snd_mail")]
        public string SndMail { get; set; }

        [Newtonsoft.Json.JsonProperty("res_mail")]
        public string ResMail { get; set; }

        [Newtonsoft.Json.JsonProperty("snd_gb")]
        public string SndGb { get; set; }

        [Newtonsoft.Json.JsonProperty("snd_stat")]
        public string SndStat { get; set; }

        [Newtonsoft.Json.JsonProperty("rcv_view_yn")]
        public string RcvViewYn { get; set; }
    }

    /// <summary>
    /// [EZCloud 데이터백업 해당하는 기간]  (백업해당기간 뿌려주기)
    /// </summary>
    public class ReturnDataBackupPeriod
    {
        /// <summary>
        /// Both bounds stay as strings in whatever format the service sends. No date parsing
        /// happens here, so any range comparison is left to the caller.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("date_start")]
        public string DateStart { get; set; }

        [Newtonsoft.Json.JsonProperty("date_end")]
        public string DateEnd { get; set; }
    }
    #endregion

    #region DaouOffice

    /// <summary>
    /// Carries no JsonProperty attributes, so under default settings these lower-case property
    /// names are written as the JSON keys themselves. Renaming any of them, reciver_list included,
    /// changes the request body.
    /// </summary>
    public class DaouSend
    {
        public string webid { get; set; }
        public string msg_type { get; set; }
        public string sender { get; set; }
        public string msg_subject { get; set; }
        public string msg_contents { get; set; }
        /// <summary>
        /// Serialized as a JSON array of objects with call_no and call_name keys. A null array is
        /// written as null under default settings.
        /// </summary>
        public PhoneList[] reciver_list { get; set; }
        public string send_time { get; set; }
        public string fax_file { get; set; }
    }

    public class PhoneList
    {
        /// <summary>
        /// Without attributes, the property names call_no and call_name are the keys each array
        /// entry carries.
        /// </summary>
        public string call_no { get; set; }
        public string call_name { get; set; }
    }

    #endregion 
}
