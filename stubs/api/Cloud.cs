// Stand-in for the service's /cloud/ area (CallApiService.GetCloudCompanyList, GetUserRegister,
// GetCloudDateTime). Companies come from companies.json beside this file: each entry names the
// web id it belongs to and points its database at this machine.
using System.Net;
using System.Text.Json.Nodes;

namespace SelvalinApi
{
    public static class Cloud
    {
        public static Result Handle(HttpListenerRequest req, JsonObject body)
        {
            if (req.HttpMethod == "GET")
                return EndDate(Program.Query(req, "cloud_db_name"));

            string method = Program.Field(body, "method_type");
            switch (method)
            {
                case "company_list": return CompanyList(Program.Field(body, "webid"));
                // The sign-in gates the licence check (INPUTSERIAL): it never succeeds here.
                case "login": return Result.Error("등록되지 않은 아이디이거나 비밀번호가 일치하지 않습니다.");
                default: return Result.Error("unknown method_type: " + method);
            }
        }

        static JsonArray Companies()
        {
            return Program.ReadData("companies.json") as JsonArray ?? new JsonArray();
        }

        /// <summary>The companies of one web id, in the shape of ReturnCompanyList.</summary>
        static Result CompanyList(string webid)
        {
            JsonArray list = new JsonArray();
            foreach (JsonNode company in Companies())
            {
                if (Program.Field(company as JsonObject, "webid") != webid) continue;
                JsonObject item = new JsonObject();
                foreach (string key in new[] { "num", "company", "db_name", "edate", "cloud", "ip", "port", "watch" })
                    item[key] = Program.Field(company as JsonObject, key);
                list.Add(item);
            }
            return Result.Success(list);
        }

        /// <summary>End date and user type of one company database (ReturnCloudDbEndDateTime).</summary>
        static Result EndDate(string dbName)
        {
            foreach (JsonNode company in Companies())
            {
                JsonObject row = company as JsonObject;
                if (Program.Field(row, "db_name") != dbName) continue;
                return Result.Success(new JsonObject
                {
                    ["end_date"] = Program.Field(row, "edate"),
                    ["cloud_user_type"] = Program.Field(row, "cloud_user_type")
                });
            }
            return Result.Error("unknown cloud_db_name: " + dbName);
        }
    }
}
