// Stand-in for the service's /tax/ area. GET answers the server date (CallApiService.GetServerDateTime).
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
            return Result.Error("unknown method_type: " + method);
        }
    }
}
