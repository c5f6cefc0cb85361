/*
 * Wraps HttpWebRequest calls to a JSON web API and turns each reply into either a JToken or a
 * typed ApiReturnData<T>. Both call methods build a request that uses the RequestMethod name as
 * the HTTP verb and writes the serialized JObject as a body only for POST. They then pass the
 * response to ProcessResponse, which captures the status code and reads the body as text. A 400
 * reply is read the same way as a success, so its JSON body reaches the caller; other error
 * statuses and network failures give null or a locally built result. Errors are shown to the user
 * through MessageBox rather than thrown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Messaging;

namespace selvalin
{
    public class ApiService
    {
        /// <summary>
        /// The base address is read from the ApiUrl app setting for each instance. CallAPI puts it
        /// in front of the relative path it receives, while CallAPItoJSON expects a full URL. If
        /// the setting is absent this is null, and the path is used alone.
        /// </summary>
        public string strAPIURL = System.Configuration.ConfigurationManager.AppSettings["ApiUrl"];
        /// <summary>
        /// The member names are sent as the HTTP method through ToString(), so they must stay
        /// spelled as valid verbs.
        /// </summary>
        public enum RequestMethod
        {
            GET,
            POST
        }
       
        /// <summary>
        /// API 호출 응답 결과를 처리
        /// </summary>
        /// <param name="response"></param>
        /// <param name="status"></param>
        /// <param name="result"></param>
        private void ProcessResponse(
            ref HttpWebResponse response, out HttpStatusCode status, out string result)
        {
            // The status is assigned before the body is read, so the caller still gets it when
            // reading the body fails.
            status = response.StatusCode;
            try
            {
                using (var stream = response.GetResponseStream())
                {
                    using (var reader = new System.IO.StreamReader(stream))
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception e)
            {
                // A null result here is treated by both callers the same as an empty body, and
                // they return null.
                result = null;
                System.Windows.Forms.MessageBox.Show("API 호출결과 Stream Reader 에러" + e.ToString());
            }
        }
        private JToken CallAPItoJSON(string strUrl, RequestMethod requestMethod, JObject objData)
        {
            string responseData = string.Empty;
            HttpStatusCode code = HttpStatusCode.NotFound;

            // Unlike CallAPI, this method uses the URL as given and attaches a bearer token from
            // CallApiService.strUserToken.
            var req = (HttpWebRequest)WebRequest.Create(strUrl);
            req.Method = requestMethod.ToString();
            req.ContentType = "application/json";
            req.Headers.Add("Authorization", "Bearer " + CallApiService.strUserToken);
            string strParam = "";
            // GET sends no body. For POST the JObject is serialized and written, and disposing the
            // writer closes the request stream before GetResponse is called.
            if (requestMethod == RequestMethod.POST)
            {
                strParam = Newtonsoft.Json.JsonConvert.SerializeObject(objData);
                using (var streamwriter = new StreamWriter(req.GetRequestStream()))
                {
                    streamwriter.Write(strParam);
                }
            }

            try
            {
                // GetResponse throws a WebException for non-success statuses, so error replies
                // arrive through the catch below.
                var response = (HttpWebResponse)req.GetResponse();
                ProcessResponse(ref response, out code, out responseData);
                response.Close();
            }
            catch (WebException exp)
            {
                HttpWebResponse badResponse = (HttpWebResponse)exp.Response;
                if (badResponse != null)
                {
                    // Only a 400 body is read. Any other error status leaves responseData empty,
                    // so the method returns null.
                    if (badResponse.StatusCode == HttpStatusCode.BadRequest)
                        ProcessResponse(ref badResponse, out code, out responseData);
                    badResponse.Close();
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            
            if (string.IsNullOrEmpty(responseData))
                return null;


            // JObject.Parse needs an object at the top level, so an array or invalid JSON body
            // throws here out to the caller.
            JObject jres = JObject.Parse(responseData);
            // Both OK and BadRequest return the parsed body, so callers must inspect its contents
            // to tell a success from an error. Other success codes such as Created fall to default
            // and return null.
            switch (code)
            {
                case HttpStatusCode.OK:
                return jres;
                case HttpStatusCode.BadRequest:
                    return jres;
                default:
                    return null;
            }
            
        }

        /// <summary>
        /// Returns the deserialized envelope, a locally built envelope when no HTTP reply arrived
        /// at all, or null when there was no body to read.
        /// </summary>
        public ApiReturnData<T> CallAPI<T>(string strUrl,RequestMethod requestMethod, JObject objData = null)
        {
            string responseData = string.Empty;
            HttpStatusCode code = HttpStatusCode.NotFound;

            // strUrl is relative here and is appended to strAPIURL with no separator added, so one
            // of the two must supply the slash.
            var req = (HttpWebRequest)WebRequest.Create(strAPIURL + strUrl);
            req.Method = requestMethod.ToString();
            req.ContentType = "application/json";
            string strParam = "";
            // Unlike CallAPItoJSON, writing the POST body happens inside the try, so a failure
            // while opening the request stream is also caught.
            try
            {
                if (requestMethod == RequestMethod.POST)
                {
                    strParam = Newtonsoft.Json.JsonConvert.SerializeObject(objData);
                    using (var streamwriter = new StreamWriter(req.GetRequestStream()))
                    {
                        streamwriter.Write(strParam);
                    }
                }
                var response = (HttpWebResponse)req.GetResponse();
                ProcessResponse(ref response, out code, out responseData);
                response.Close();
            }
            catch (WebException exp)
            {
                HttpWebResponse badResponse = (HttpWebResponse)exp.Response;
                // A null Response means no HTTP reply came back, as with a connection failure. The
                // user is told the connection is offline, and an envelope with Status "400", the
                // current local time, ResponseTimeMs "0" and Data = default(T) is returned instead
                // of null.
                if (badResponse == null)
                {
                    System.Windows.Forms.MessageBox.Show("인터넷이 오프라인 & 응답이 없음");
                    ApiReturnData<T> abc = new ApiReturnData<T>();
                    abc.Status = "400";
                    abc.Timestamp = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    abc.ResponseTimeMs = "0";
                    abc.Data = default(T);
                    return abc;
                }
                // As in CallAPItoJSON, only a 400 body is kept. For example, a 500 reply leaves
                // responseData empty and the method returns null.
                if (badResponse.StatusCode == HttpStatusCode.BadRequest)
                    ProcessResponse(ref badResponse, out code, out responseData);
                badResponse.Close();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }

            if (string.IsNullOrEmpty(responseData))
                return null;


            // The body must match the shape of ApiReturnData<T> whether the status was 200 or 400,
            // because the status code is not checked here.
            return JsonConvert.DeserializeObject<ApiReturnData<T>>(responseData);
        }

    }
}
