// Stand-in for the program's web service (ApiService.strAPIURL + "/cloud/", "/tax/", ...).
// A small HttpListener bound to 127.0.0.1 that answers in the service's envelope
// {timestamp, response_time_ms, status, err_message, data}. One file per area (Cloud.cs, Tax.cs, ...).
// Usage: api [port] [data directory]   (defaults: 18080, the directory holding companies.json)
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SelvalinApi
{
    public static class Program
    {
        public static string DataDir;

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            DataDir = args.Length > 1 ? Path.GetFullPath(args[1]) : FindDataDir();

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/service/");
            listener.Start();
            Console.WriteLine("api stand-in listening on http://127.0.0.1:" + port + "/service/ (data " + DataDir + ")");

            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    try { Reply(ctx, Stopwatch.StartNew(), "ERROR", e.Message, null, 500); } catch { }
                }
            }
        }

        static string FindDataDir()
        {
            string dir = AppContext.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "companies.json")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir ?? AppContext.BaseDirectory;
        }

        static void Handle(HttpListenerContext ctx)
        {
            Stopwatch watch = Stopwatch.StartNew();
            HttpListenerRequest req = ctx.Request;
            // The path after /service/ names the area: /service/cloud/, /service/tax/ ...
            string area = req.Url.AbsolutePath.Substring("/service/".Length).Trim('/').ToLowerInvariant();

            JsonObject body = null;
            if (req.HttpMethod == "POST")
            {
                string text;
                using (StreamReader reader = new StreamReader(req.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                body = string.IsNullOrWhiteSpace(text) ? new JsonObject() : JsonNode.Parse(text) as JsonObject;
            }

            Result result;
            switch (area)
            {
                case "cloud": result = Cloud.Handle(req, body); break;
                case "tax": result = Tax.Handle(req, body); break;
                case "point": result = Point.Handle(req, body); break;
                case "email": result = Email.Handle(req, body); break;
                case "sendmail_file": result = SendMailFile.Handle(req); break;
                case "tran": result = Tran.Handle(req, body); break;
                case "sms": result = Sms.Handle(req, body); break;
                default: result = Result.Error("unknown service: " + area); break;
            }
            Reply(ctx, watch, result.Ok ? "OK" : "ERROR", result.Message, result.Data, result.Ok ? 200 : 400);
        }

        static void Reply(HttpListenerContext ctx, Stopwatch watch, string status, string message, JsonNode data, int code)
        {
            JsonObject envelope = new JsonObject
            {
                ["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ["response_time_ms"] = watch.ElapsedMilliseconds.ToString(),
                ["status"] = status,
                ["err_message"] = message ?? "",
                ["data"] = data
            };
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToJsonString());
            ctx.Response.StatusCode = code;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        /// <summary>A query-string value, or "" when absent.</summary>
        public static string Query(HttpListenerRequest req, string name)
        {
            return req.QueryString[name] ?? "";
        }

        /// <summary>A body value as text, or "" when absent.</summary>
        public static string Field(JsonObject body, string name)
        {
            JsonNode node = body == null ? null : body[name];
            if (node == null) return "";
            return node is JsonValue v && v.TryGetValue(out string s) ? s : node.ToJsonString();
        }

        public static JsonNode ReadData(string file)
        {
            string path = Path.Combine(DataDir, file);
            if (!File.Exists(path)) return null;
            return JsonNode.Parse(File.ReadAllText(path, Encoding.UTF8));
        }
    }

    public class Result
    {
        public bool Ok;
        public string Message = "";
        public JsonNode Data;

        public static Result Success(JsonNode data) { return new Result { Ok = true, Data = data }; }
        public static Result Error(string message) { return new Result { Ok = false, Message = message }; }
    }
}
