namespace selvalin
{
    using Newtonsoft.Json;

    /// <summary>
    /// APi 호출 공통 응답 데이터
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ApiReturnData<T>
    {
        /// <summary>
        /// 시간정보
        /// </summary>
        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        /// <summary>
        /// 응답속도(미리세컨드단위)
        /// </summary>
        [JsonProperty("response_time_ms")]
        public string ResponseTimeMs { get; set; }

        /// <summary>
        /// 조회결과코드(OK / ERROR)
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// 오류메시지
        /// </summary>
        [JsonProperty("err_message")]
        public string err_message { get; set; }

        /// <summary>
        /// Api 응답 데이터
        /// </summary>
        [JsonProperty("data")]
        public T Data { get; set; }
    }

    /// <summary>
    /// 서버 현재시간
    /// </summary>
    public class ReturnServerDateTime
    {
        /// <summary>
        /// 현재시간 yyyy-MM-dd hh:mm:ss
        /// </summary>
        [JsonProperty("now_time")]
        public string NowTime { get; set; }
    }

    /// <summary>
    /// 클라우드 사용기간(클라우드 DB)
    /// </summary>
    public class ReturnCloudDbEndDateTime
    {
        /// <summary>
        /// 클라우드 사용만료일
        /// </summary>
        [JsonProperty("end_date")]
        public string EndDate { get; set; }

        /// <summary>
        /// 클라우드 사용자 타입(Q: 무료, T : 체험, N : 정상)
        /// </summary>
        [JsonProperty("cloud_user_type")]
        public string CloudUserType { get; set; }
    }

    /// <summary>
    /// 회원 포인트 정보
    /// </summary>
    public class ReturnUserPointData
    {
        /// <summary>
        /// 현재 포인트
        /// </summary>
        [JsonProperty("mb_point")]
        public string MemberPoint { get; set; }

        /// <summary>
        /// 회원 ID
        /// </summary>
        [JsonProperty("mb_id")]
        public string MemberId { get; set; }
    }

    /// <summary>
    /// 전송 요청 건수
    /// </summary>
    public class ReturnSendCountData
    {
        /// <summary>
        /// 전송요청건수
        /// </summary>
        [JsonProperty("send_count")]
        public int SendCount { get; set; }
    }

    /// <summary>
    /// Reply data for the make_seq, send_tax and send_tran requests made in CallApiService.
    /// </summary>
    public class ReturnTaxInsert
    {
        /// <summary>
        /// This is the same issu_seqno key that SendTax sends with its sequence-number argument.
        /// </summary>
        [JsonProperty("issu_seqno")]
        public string IssuSeqno { get; set; }

        [JsonProperty("issu_id")]
        public string IssuId { get; set; }

        /// <summary>
        /// This is separate from the envelope's err_message. CallApiService only checks the
        /// envelope's Status and err_message.
        /// </summary>
        [JsonProperty("err_message")]
        public string err_message { get; set; }
    }

}
