using System;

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
