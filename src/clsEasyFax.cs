using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace easypanme2015Cloud
{
    internal static class NamespaceHolder { }
}

namespace selvalin
{
    /// <summary>
    /// The web id of the company's cloud account, used for point, e-mail and send calls.
    /// </summary>
    public static class clsEasyFax
    {
        public static string WebID { get; set; } = "";

        /// <summary>
        /// Uploads a file of the application folder to the FTP server of the FtpServer setting,
        /// into the folder named by type, and returns the name it has there ("" when it failed).
        /// </summary>
        public static string FtpUpload(string localFile, FtpType type)
        {
            string server = System.Configuration.ConfigurationManager.AppSettings["FtpServer"] ?? "";
            string remote = type.ToString().ToLower() + "/" + localFile;
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(new Uri(server), remote));
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["FtpUser"] ?? "anonymous",
                    System.Configuration.ConfigurationManager.AppSettings["FtpPassword"] ?? "");
                byte[] data = File.ReadAllBytes(Path.Combine(Application.StartupPath, localFile));
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                }
                return remote;
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return "";
            }
        }
    }

    /// <summary>
    /// One e-mail to send through CallApiService.SendEmail.
    /// </summary>
    public class ClsSendEmail
    {
        public long ord_keyindex;
        public string ord_adate = "";
        public string webid = "";
        public string snd_nm = "";
        public string res_nm = "";
        public string snd_mail = "";
        public string res_mail = "";
        public string file_name = "";
        public string mail_subject = "";
        public string mail_message = "";
        public int snd_gb;
    }
}
