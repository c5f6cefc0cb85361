// Stand-in for the service's /email/ area (CallApiService.SendEmail): a mail is recorded in
// easy_api.email_send instead of being sent, and its number is the answer. A mail without a web
// id or a receiver address is refused.
using System;
using System.Net;
using System.Text.Json.Nodes;

namespace SelvalinApi
{
    public static class Email
    {
        static readonly string[] Columns = { "web_id", "ord_keyindex", "ord_adate", "snd_nm", "snd_mail", "res_nm", "res_mail", "file_nm", "snd_gb", "mail_subject", "mail_message" };

        public static Result Handle(HttpListenerRequest req, JsonObject body)
        {
            string method = Program.Field(body, "method_type");
            if (req.HttpMethod != "POST" || method != "") return Result.Error("unknown method_type: " + method);
            if (Program.Field(body, "web_id") == "") return Result.Error("웹ID가 없습니다.");
            if (!Program.Field(body, "res_mail").Contains("@")) return Result.Error("받는 사람 이메일이 없습니다.");

            using (var conn = Store.Open())
            {
                var cmd = Store.Command(conn, "INSERT INTO email_send (" + string.Join(",", Columns) + ", sdate) VALUES (@" + string.Join(",@", Columns) + ", NOW()); SELECT LAST_INSERT_ID();");
                foreach (string c in Columns)
                    cmd.Parameters.AddWithValue("@" + c, Program.Field(body, c));
                return Result.Success(JsonValue.Create(Convert.ToString(cmd.ExecuteScalar())));
            }
        }
    }
}
