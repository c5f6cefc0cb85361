// Stand-in for the mail sender that clsSendMail.DB_Mail_Send starts (App.config MailTriggerUrl):
// each order mail queued in easypanme.INFO_SEND_MAIL and not yet taken is recorded in
// easy_api.email_send instead of being sent, and the number of mails taken is the answer.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json.Nodes;

namespace SelvalinApi
{
    public static class SendMailFile
    {
        public static Result Handle(HttpListenerRequest req)
        {
            using (var conn = Store.Open())
            {
                Store.Command(conn, "CREATE TABLE IF NOT EXISTS mail_queue_taken (num bigint NOT NULL, PRIMARY KEY (num))").ExecuteNonQuery();
                var nums = new List<long>();
                using (var reader = Store.Command(conn, "SELECT q.NUM FROM easypanme.INFO_SEND_MAIL q LEFT JOIN mail_queue_taken t ON t.num = q.NUM WHERE t.num IS NULL ORDER BY q.NUM").ExecuteReader())
                    while (reader.Read()) nums.Add(reader.GetInt64(0));
                foreach (long num in nums)
                {
                    Store.Command(conn, @"INSERT INTO email_send (web_id, ord_keyindex, ord_adate, snd_nm, snd_mail, res_nm, res_mail, file_nm, snd_gb, sdate)
SELECT WEB_ID, ORD_KEYINDEX, ORD_ADATE, SND_NM, SND_MAIL, RES_NM, RES_MAIL, FILE_NM, SND_GB, NOW() FROM easypanme.INFO_SEND_MAIL WHERE NUM = @num;
INSERT INTO mail_queue_taken (num) VALUES (@num);", "@num", num).ExecuteNonQuery();
                }
                return Result.Success(JsonValue.Create(nums.Count));
            }
        }
    }
}
