// Stand-in for the service's /tax/ area (CallApiService.GetServerDateTime, MakeTaxNum, SendTax,
// GetTaxStatus, SendReMail). Invoices are recorded in easy_api.tax_issue instead of going to the
// tax office: make_seq opens a record and hands out its numbers, send_tax fills it (a signed invoice
// whose amounts add up is issued, "00"), tax_status reads the records back, send_re_mail records
// the mail in easy_api.email_send.
using System;
using System.Net;
using System.Text.Json.Nodes;

namespace SelvalinApi
{
    public static class Tax
    {
        public static Result Handle(HttpListenerRequest req, JsonObject body)
        {
            if (req.HttpMethod == "GET")
                // Callers compare it with a yyyy-MM-dd date (REGISTER_TAX.2.cs).
                return Result.Success(new JsonObject { ["now_time"] = DateTime.Now.ToString("yyyy-MM-dd") });

            string method = Program.Field(body, "method_type");
            string webid = Program.Field(body, "webid");
            if (webid == "") return Result.Error("웹ID가 없습니다.");
            using (var conn = Store.Open())
            {
                Store.Command(conn, "CREATE TABLE IF NOT EXISTS tax_issue (issu_seqno int NOT NULL AUTO_INCREMENT, issu_id varchar(40), webid varchar(50), selr_corp_no varchar(20), selr_corp_nm varchar(100), regs_date varchar(8), bill_type varchar(2), buyr_corp_no varchar(20), buyr_corp_nm varchar(100), buyr_email varchar(100), totl_amt bigint, chrg_amt bigint, tax_amt bigint, mody_code varchar(4), stat_code varchar(4), rcv_view_yn char(1) DEFAULT 'N', details text, sdate datetime, PRIMARY KEY (issu_seqno))").ExecuteNonQuery();
                switch (method)
                {
                    case "make_seq":
                        long seq = Convert.ToInt64(Store.Command(conn, "INSERT INTO tax_issue (webid, selr_corp_no, selr_corp_nm, regs_date, stat_code, sdate) VALUES (@w, @c, @n, @d, '09', NOW()); SELECT LAST_INSERT_ID();",
                            "@w", webid, "@c", Program.Field(body, "moserial"), "@n", Program.Field(body, "monames"), "@d", Program.Field(body, "regs_date")).ExecuteScalar());
                        string id = Program.Field(body, "moserial") + DateTime.Now.ToString("yyyyMMdd") + seq.ToString("D6");  // 24 characters, as New_tax.issu_id holds
                        Store.Command(conn, "UPDATE tax_issue SET issu_id=@i WHERE issu_seqno=@s", "@i", id, "@s", seq).ExecuteNonQuery();
                        return Result.Success(new JsonObject { ["issu_seqno"] = seq.ToString(), ["issu_id"] = id });
                    case "send_tax":
                        return Send(conn, webid, body);
                    case "tax_status":
                        var list = new JsonArray();
                        using (var reader = Store.Command(conn, "SELECT issu_id, stat_code, rcv_view_yn FROM tax_issue WHERE webid=@w AND bill_type=@b AND regs_date BETWEEN @s AND @e",
                            "@w", webid, "@b", Program.Field(body, "bill_type"), "@s", Program.Field(body, "date_start"), "@e", Program.Field(body, "date_end")).ExecuteReader())
                            while (reader.Read())
                                list.Add(new JsonObject { ["issu_id"] = reader.GetString(0), ["stat_code"] = reader.GetString(1), ["err_msg"] = "", ["err_cd"] = "000000", ["rcv_view_yn"] = reader.GetString(2) });
                        return Result.Success(list);
                    case "send_re_mail":
                        object found = Store.Command(conn, "SELECT issu_seqno FROM tax_issue WHERE webid=@w AND issu_id=@i AND stat_code='00'", "@w", webid, "@i", Program.Field(body, "issu_id")).ExecuteScalar();
                        if (found == null) return Result.Error("발행된 세금계산서가 없습니다.");
                        if (!Program.Field(body, "res_addr").Contains("@")) return Result.Error("받는 사람 이메일이 없습니다.");
                        long mail = Convert.ToInt64(Store.Command(conn, "INSERT INTO email_send (web_id, ord_keyindex, res_mail, snd_gb, mail_subject, sdate) VALUES (@w, @k, @r, @g, '세금계산서 재발송', NOW()); SELECT LAST_INSERT_ID();",
                            "@w", webid, "@k", found, "@r", Program.Field(body, "res_addr"), "@g", Program.Field(body, "snd_gb")).ExecuteScalar());
                        return Result.Success(new JsonObject { ["mail_seqno"] = mail.ToString(), ["issu_seqno"] = found.ToString() });
                }
            }
            return Result.Error("unknown method_type: " + method);
        }

        /// <summary>Fills the record make_seq opened: refused when unsigned or when supply + tax is not the total.</summary>
        static Result Send(MySqlConnector.MySqlConnection conn, string webid, JsonObject body)
        {
            object stat = Store.Command(conn, "SELECT stat_code FROM tax_issue WHERE webid=@w AND issu_seqno=@s AND issu_id=@i",
                "@w", webid, "@s", Program.Field(body, "issu_seqno"), "@i", Program.Field(body, "issu_id")).ExecuteScalar();
            if (stat == null) return Result.Error("발행번호가 없습니다.");
            if ((string)stat != "09") return Result.Error("이미 전송된 세금계산서입니다.");
            if (Program.Field(body, "sgin_data") == "") return Result.Error("전자서명이 없습니다.");
            long total, supply, tax;
            long.TryParse(Program.Field(body, "totl_amt"), out total);
            long.TryParse(Program.Field(body, "chrg_amt"), out supply);
            long.TryParse(Program.Field(body, "tax_amt"), out tax);
            if (supply + tax != total) return Result.Error("합계금액이 공급가액과 세액의 합과 다릅니다.");
            Store.Command(conn, "UPDATE tax_issue SET regs_date=@d, bill_type=@b, buyr_corp_no=@bc, buyr_corp_nm=@bn, buyr_email=@be, totl_amt=@t, chrg_amt=@c, tax_amt=@x, mody_code=@m, details=@dt, stat_code='00', sdate=NOW() WHERE issu_seqno=@s",
                "@d", Program.Field(body, "regs_date"), "@b", Program.Field(body, "bill_type"), "@bc", Program.Field(body, "buyr_corp_no"), "@bn", Program.Field(body, "buyr_corp_nm"),
                "@be", Program.Field(body, "buyr_chrg_email1"), "@t", total, "@c", supply, "@x", tax, "@m", Program.Field(body, "mody_code"), "@dt", Program.Field(body, "details"), "@s", Program.Field(body, "issu_seqno")).ExecuteNonQuery();
            return Result.Success(new JsonObject { ["issu_seqno"] = Program.Field(body, "issu_seqno"), ["issu_id"] = Program.Field(body, "issu_id") });
        }
    }
}
