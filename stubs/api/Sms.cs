// Stand-in for the service's /sms/ area (CallApiService.LoadSendNumberList, SendSms). Messages are
// recorded in easy_api.sms_send, one row a receiver, instead of being sent; the answer is the
// number recorded. GET lists the web id's registered sender numbers (easy_api.sms_sender, which
// only a test fills: registration is a web page of the service).
using System;
using System.Net;
using System.Text.Json.Nodes;

namespace SelvalinApi
{
    public static class Sms
    {
        public static Result Handle(HttpListenerRequest req, JsonObject body)
        {
            string webid = req.HttpMethod == "GET" ? Program.Query(req, "webid") : Program.Field(body, "webid");
            if (webid == "") return Result.Error("웹ID가 없습니다.");
            using (var conn = Store.Open())
            {
                Store.Command(conn, @"CREATE TABLE IF NOT EXISTS sms_sender (webid varchar(50) NOT NULL, call_no varchar(20) NOT NULL, PRIMARY KEY (webid, call_no));
CREATE TABLE IF NOT EXISTS sms_send (num int NOT NULL AUTO_INCREMENT, webid varchar(50), msg_type varchar(2), sender varchar(20), msg_subject varchar(255), msg_contents text, send_time varchar(20), fax_file varchar(255), call_no varchar(20), call_name varchar(100), sdate datetime, PRIMARY KEY (num))").ExecuteNonQuery();
                if (req.HttpMethod == "GET")
                {
                    var senders = new JsonArray();
                    using (var reader = Store.Command(conn, "SELECT call_no FROM sms_sender WHERE webid=@w", "@w", webid).ExecuteReader())
                        while (reader.Read())
                            senders.Add(new JsonObject { ["call_no"] = reader.GetString(0) });
                    return Result.Success(senders);
                }
                if (Program.Field(body, "msg_contents") == "" && Program.Field(body, "fax_file") == "") return Result.Error("보낼 내용이 없습니다.");
                int count = 0;
                if (body["reciver_list"] is JsonArray receivers)
                    foreach (JsonNode r in receivers)
                    {
                        string no = r is JsonObject o ? Program.Field(o, "call_no").Replace("-", "") : "";
                        if (no == "") continue;
                        Store.Command(conn, "INSERT INTO sms_send (webid, msg_type, sender, msg_subject, msg_contents, send_time, fax_file, call_no, call_name, sdate) VALUES (@w, @t, @s, @j, @c, @tm, @f, @n, @nm, NOW())",
                            "@w", webid, "@t", Program.Field(body, "msg_type"), "@s", Program.Field(body, "sender"), "@j", Program.Field(body, "msg_subject"), "@c", Program.Field(body, "msg_contents"),
                            "@tm", Program.Field(body, "send_time"), "@f", Program.Field(body, "fax_file"), "@n", no, "@nm", Program.Field((JsonObject)r, "call_name")).ExecuteNonQuery();
                        count++;
                    }
                if (count == 0) return Result.Error("받는 사람이 없습니다.");
                return Result.Success(new JsonObject { ["send_count"] = count });
            }
        }
    }
}
