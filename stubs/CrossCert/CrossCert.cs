// Stand-in for the CrossCert certificate ActiveX control (AXCROSSCERTLib), which cannot be had here.
// It keeps local test certificates: one RSA key per business (or resident) number, stored as
// "<number>.key" in the certificate folder (env CROSSCERT_DIR, else "NPKI" beside the program).
// The picker (GetUserDn) takes the first certificate of that folder; no certificate = cancel.
// MakeTaxXMLDSIG signs the XML with the certificate's key (RSA, SHA-256, base64).
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AXCROSSCERTLib
{
    public interface AxCrossCert
    {
        int SetCommonInfoFromVal(string caIp, int caPort, string ldapIp, int ldapPort, string crlIp, int crlPort, string crlDn, string useCrl, string policies);
        int SetUBIKeyInfo(string version, string provider, string module, string downloadUrl);
        int SetPKCSInform(int store, int count, int ldap, int cmp, int corporate, int rType, int spare1, int spare2, string cipher);
        string GetUserDn();
        string GetRFromKey(string userDn, string password);
        int ValidCert_VID(string userDn, string r, string idn);
        string MakeTaxXMLDSIG(string userDn, string password, string xml, int option);
    }

    public class AxCrossCertClass : AxCrossCert
    {
        private const string DnSuffix = ",ou=test,o=CrossCert stand-in,c=KR";
        private string policies = "";

        /// <summary>The folder of the local test certificates.</summary>
        public static string CertDir
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("CROSSCERT_DIR");
                return string.IsNullOrEmpty(dir) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NPKI") : dir;
            }
        }

        /// <summary>Makes a local test certificate for a business number; returns its DN.</summary>
        public static string CreateTestCertificate(string number)
        {
            number = number.Replace("-", "");
            Directory.CreateDirectory(CertDir);
            using (var rsa = new RSACryptoServiceProvider(2048))
                File.WriteAllText(Path.Combine(CertDir, number + ".key"), rsa.ToXmlString(true));
            return "cn=" + number + DnSuffix;
        }

        public int SetCommonInfoFromVal(string caIp, int caPort, string ldapIp, int ldapPort, string crlIp, int crlPort, string crlDn, string useCrl, string policies)
        {
            this.policies = policies ?? "";
            return this.policies == "" ? -1 : 0;
        }

        public int SetUBIKeyInfo(string version, string provider, string module, string downloadUrl)
        {
            return 0;
        }

        public int SetPKCSInform(int store, int count, int ldap, int cmp, int corporate, int rType, int spare1, int spare2, string cipher)
        {
            return 0;
        }

        public string GetUserDn()
        {
            if (!Directory.Exists(CertDir)) return "";
            string file = Directory.GetFiles(CertDir, "*.key").OrderBy(f => f).FirstOrDefault();
            return file == null ? "" : "cn=" + Path.GetFileNameWithoutExtension(file) + DnSuffix;
        }

        public string GetRFromKey(string userDn, string password)
        {
            string number = Number(userDn);
            return number != null && File.Exists(KeyFile(number)) ? number : "";
        }

        public int ValidCert_VID(string userDn, string r, string idn)
        {
            string number = Number(userDn);
            return number != null && number == r && r == (idn ?? "").Replace("-", "") ? 0 : -1;
        }

        public string MakeTaxXMLDSIG(string userDn, string password, string xml, int option)
        {
            string number = Number(userDn);
            if (number == null || !File.Exists(KeyFile(number)) || string.IsNullOrEmpty(xml)) return "";
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(File.ReadAllText(KeyFile(number)));
                return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(xml), "SHA256"));
            }
        }

        private static string Number(string userDn)
        {
            if (userDn == null || !userDn.StartsWith("cn=") || !userDn.EndsWith(DnSuffix)) return null;
            return userDn.Substring(3, userDn.Length - 3 - DnSuffix.Length);
        }

        private static string KeyFile(string number)
        {
            return Path.Combine(CertDir, number + ".key");
        }
    }
}
