// Stand-in for the service's /tran/ area (CallApiService.MakeTranNum, SendTran, GetTranStatus).
// Statements are recorded in easy_api.tran_issue instead of being mailed: make_seq opens a record
// (erp_seq), send_tran fills it and gives it its sending number (trans_stat_seq, status "1"),
// tran_status reads the records back.
using System;
using System.Net;
using System.Text.Json.Nodes;

namespace SelvalinApi
{
    public static class Tran
    {
        public static Result Handle(HttpListenerRequest req, JsonObject body)
        {
            string method = Program.Field(body, "method_type");
            string webid = Program.Field(body, "webid");
            if (req.HttpMethod != "POST") return Result.Error("unknown method_type: " + method);
            if (webid == "") return Result.Error("웹ID가 없습니다.");
            using (var conn = Store.Open())
            {
                Store.Command(conn, "CREATE TABLE IF NOT EXISTS tran_issue (erp_seq int NOT NULL AUTO_INCREMENT, trans_stat_seq varchar(40) DEFAULT '', webid varchar(50), selr_corp_no varchar(20), selr_corp_nm varchar(100), regs_date varchar(8), buyr_corp_nm varchar(100), buyr_email varchar(100), totl_amt bigint, details text, stat_code varchar(4) DEFAULT '', sdate datetime, PRIMARY KEY (erp_seq))").ExecuteNonQuery();
                switch (method)
                {
                    case "make_seq":
                        long seq = Convert.ToInt64(Store.Command(conn, "INSERT INTO tran_issue (webid, selr_corp_no, selr_corp_nm, sdate) VALUES (@w, @c, @n, NOW()); SELECT LAST_INSERT_ID();",
                            "@w", webid, "@c", Program.Field(body, "moserial"), "@n", Program.Field(body, "monames")).ExecuteScalar());
                        return Result.Success(new JsonObject { ["erp_seq"] = seq.ToString(), ["err_message"] = "" });
                    case "send_tran":
                        string erp = Program.Field(body, "erp_seq");
                        object stat = Store.Command(conn, "SELECT stat_code FROM tran_issue WHERE webid=@w AND erp_seq=@s", "@w", webid, "@s", erp).ExecuteScalar();
                        if (stat == null) return Result.Error("발행번호가 없습니다.");
                        if ((string)stat != "") return Result.Error("이미 전송된 거래명세서입니다.");
                        if (!Program.Field(body, "buyr_chrg_email1").Contains("@")) return Result.Error("받는 사람 이메일이 없습니다.");
                        long total;
                        long.TryParse(Program.Field(body, "totl_amt"), out total);
                        string sendSeq = "T" + DateTime.Now.ToString("yyyyMMdd") + Convert.ToInt64(erp).ToString("D8");
                        Store.Command(conn, "UPDATE tran_issue SET trans_stat_seq=@t, regs_date=@d, buyr_corp_nm=@b, buyr_email=@e, totl_amt=@a, details=@dt, stat_code='1', sdate=NOW() WHERE erp_seq=@s",
                            "@t", sendSeq, "@d", Program.Field(body, "regs_date"), "@b", Program.Field(body, "buyr_corp_nm"), "@e", Program.Field(body, "buyr_chrg_email1"),
                            "@a", total, "@dt", Program.Field(body, "details"), "@s", erp).ExecuteNonQuery();
                        return Result.Success(new JsonObject { ["issu_seqno"] = erp, ["issu_id"] = sendSeq });
                    case "tran_status":
                        var list = new JsonArray();
                        using (var reader = Store.Command(conn, "SELECT erp_seq, trans_stat_seq, stat_code FROM tran_issue WHERE webid=@w AND stat_code<>'' AND regs_date BETWEEN @s AND @e",
                            "@w", webid, "@s", Program.Field(body, "date_start"), "@e", Program.Field(body, "date_end")).ExecuteReader())
                            while (reader.Read())
                                list.Add(new JsonObject { ["erp_seq"] = reader.GetInt32(0).ToString(), ["trans_stat_seq"] = reader.GetString(1), ["stat_code"] = reader.GetString(2), ["err_msg"] = "", ["err_cd"] = "000000", ["rcv_view_yn"] = "N" });
                        return Result.Success(list);
                }
            }
            return Result.Error("unknown method_type: " + method);
        }
    }
}
