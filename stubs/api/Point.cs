// Stand-in for the service's /point/ area (CallApiService.LoadUserPoint, DeductUserPoint). Points
// are billing: a web id holds 0 points unless its row in easy_api.point says otherwise (tests set
// it). GET answers the balance; POST takes use_point off it and records the use in point_use.
using System;
using System.Net;
using System.Text.Json.Nodes;

namespace SelvalinApi
{
    public static class Point
    {
        public static Result Handle(HttpListenerRequest req, JsonObject body)
        {
            string webid = req.HttpMethod == "GET" ? Program.Query(req, "webid") : Program.Field(body, "webid");
            // No web id: the caller reads the failure as "not registered" (-1).
            if (webid == "") return Result.Error("웹ID가 없습니다.");

            using (var conn = Store.Open())
            {
                object value = Store.Command(conn, "SELECT mb_point FROM point WHERE webid=@w", "@w", webid).ExecuteScalar();
                int balance = value == null ? 0 : Convert.ToInt32(value);
                if (req.HttpMethod == "POST")
                {
                    int use;
                    int.TryParse(Program.Field(body, "use_point"), out use);
                    if (use > balance) return Result.Error("포인트가 부족합니다.");
                    balance -= use;
                    Store.Command(conn, "INSERT INTO point (webid, mb_point) VALUES (@w, @p) ON DUPLICATE KEY UPDATE mb_point=@p", "@w", webid, "@p", balance).ExecuteNonQuery();
                    Store.Command(conn, "INSERT INTO point_use (webid, use_point, use_type, use_context, udate) VALUES (@w, @u, @t, @c, NOW())",
                        "@w", webid, "@u", use, "@t", Program.Field(body, "use_type"), "@c", Program.Field(body, "use_context")).ExecuteNonQuery();
                }
                return Result.Success(new JsonObject { ["mb_point"] = balance.ToString(), ["mb_id"] = webid });
            }
        }
    }
}
