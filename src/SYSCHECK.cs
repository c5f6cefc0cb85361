/*
 * Checks the application's licence and reads machine details such as the host name, addresses,
 * adapter MACs, Windows product name and .NET Framework version. It also sets Internet Explorer
 * emulation for this executable. check_version gets the stored id and key pair from regi_value.
 * regi_value reads it from an XML cache file beside the executable, or loads it once from the
 * current user's registry key and writes that cache. The key is decoded by zion_runner through the
 * symmetric zion cipher and compared with the id. Failures in most methods are swallowed and
 * appended to err.log by exception, so callers see empty strings, false or 0 rather than
 * exceptions.
 */
using System.Text;
using Microsoft.Win32;
using System.Management;
using System.Net;

using System.Data;
using System.Windows.Forms;
using System.IO;
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace selvalin
{
    public class SYSCHECK
    {
        //1 = OK
        //0 = Integration error
        //-2 =  NOT FOUND SERIAL

        public int ins = 0;
        string sys;

        #region registry
        /// <summary>
        /// Holds the stored id after check_version finds a non-empty one.
        /// </summary>
        public string strId = "";

        /// <summary>
        /// 프로그램 설정 값 디렉토리 경로
        /// </summary>
        private string regist = @"SOFTWARE\EasyPanme2015Cloud";

        /// <summary>
        /// 프로그램 설정 값 파일명
        /// </summary>
        private string strFileName = "easypanme2015Cloud.bin";
        #endregion

        #region 맥 어 드 레 스 체크

        /// <summary>
        /// 호스트명, ip주소, 맥어드레스 리턴
        /// </summary>
        /// <returns></returns>
        public string[] MacAddress()
        {
            // Slot 0 is the host name, slot 1 the addresses and slot 2 the MACs; all start empty
            // so += can append.
            string[] mac ={ "", "", "" };

            mac[0] = System.Net.Dns.GetHostName();

            System.Net.IPAddress[] addr = Dns.GetHostByName(mac[0]).AddressList;

            for (int i = 0; i < addr.Length; i++)
            {
                // Every address gets a leading bar, so two addresses A and B give "|A|B", and no
                // address leaves "".
                mac[1] += "|" + addr[i].ToString();
            }

            // Any WMI failure is swallowed, leaving slot 2 empty or holding whatever MACs were
            // read before the failure.
            try
            {
                ManagementObjectSearcher commandLine = new ManagementObjectSearcher("SELECT MACAddress FROM Win32_NetworkAdapter");
                foreach (ManagementObject line in commandLine.Get())
                {
                    if (line["MACAddress"] != null)
                        mac[2] += line["MACAddress"].ToString();
                }
            }
            catch
            {
            }



            return mac;
        }

        #endregion

        #region 레지스트리 정보 처리
        /// <summary>
        /// 레지스트리에 정보 값 넣기
        /// </summary>
        /// <param name="insert"></param>
        /// <returns></returns>
        public bool regi_insert(string[] insert)
        {

            try
            {
                // Builds a one-table, one-row DataSet so regi_value can read it back by the table
                // name "registry" and the column names.
                DataSet aaa = new DataSet();
                aaa.Tables.Add("registry");

                aaa.Tables["registry"].Columns.Add("regi_date");
                aaa.Tables["registry"].Columns.Add("wid_value");
                aaa.Tables["registry"].Columns.Add("cert_value");

                DataRow bb = aaa.Tables["registry"].NewRow();

                // The timestamp is written with the current culture's format and is not read back
                // by regi_value.
                bb["regi_date"] = DateTime.Now.ToString();
                // The caller must pass at least two entries: index 0 is the id and index 1 is the
                // encoded key.
                bb["wid_value"] = insert[0];
                bb["cert_value"] = insert[1];
                aaa.Tables["registry"].Rows.Add(bb);


                // WriteXml replaces any existing cache file, so the file only ever holds this one
                // row.
                aaa.WriteXml(Application.StartupPath + "\\\\" + strFileName);



                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

         /// <summary>
        /// 레지스트리 정보 가져오기
        /// </summary>
        /// <returns></returns>
        public string[] regi_value()
        {
            string[] returnvalue = { "", "" };
            RegistryKey hkSW = null;

            try
            {
                // The cache file takes priority; the registry is consulted only when it is absent,
                // which regi_delete arranges.
                if (!(new FileInfo(Application.StartupPath + "\\\\" + strFileName).Exists))
                {
                    //파일이 없을 시 만들어줌
                    // 레지스트리 설정파일 없으면 레지스트리에서 정보 가져오기
                    hkSW = Registry.CurrentUser;
                    // CreateSubKey opens the key or creates an empty one, so a first run falls
                    // into the ValueCount check rather than failing.
                    hkSW = hkSW.CreateSubKey(regist);


                    if (hkSW == null || hkSW.ValueCount == 0)
                    {
                        ins = -2;
                        return returnvalue;
                    }

                    // A key that has values but lacks "id" or "keys" throws here; the catch logs
                    // it and may return a half-filled array.
                    returnvalue[0] = hkSW.GetValue("id").ToString();
                    returnvalue[1] = hkSW.GetValue("keys").ToString();

                    // Caches the registry pair to the file so later calls take the file branch.
                    regi_insert(returnvalue);


                    return returnvalue;
                }
                else
                {
                    //파일에서 읽기

                    DataSet ds = new DataSet();
                    ds.ReadXml(Application.StartupPath + "\\\\" + strFileName);

                    // Only the first row is read, matching the single row regi_insert writes.
                    returnvalue[0] = ds.Tables["registry"].Rows[0]["wid_value"].ToString();
                    returnvalue[1] = ds.Tables["registry"].Rows[0]["cert_value"].ToString();

                    return returnvalue;



                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return returnvalue;
        }

        /// <summary>
        /// Registry값을 제거(정보를 변경해 주기 위해)
        /// </summary>
        public void regi_delete()
        {
            if (new FileInfo(Application.StartupPath + "\\\\" + strFileName).Exists)
            {
                // Deleting the cache makes the next regi_value reload the id and key from the
                // registry.
                new FileInfo(Application.StartupPath + "\\\\" + strFileName).Delete();
            }
        }
        #endregion

        #region 비트 연산 암호화 표준
        /// <summary>
        /// 비트 연산 암호화 표준
        /// </summary>
        /// <param name="inp"></param>
        /// <returns></returns>
        public char[] zion(char[] inp)
        {
            // Uses the RC4 key schedule and generator: a 256-entry permutation is shuffled by the
            // key, then each step swaps two entries and yields a byte. That byte is XORed into the
            // input. Applying it twice with the same key restores the input, so the same method
            // serves both directions.
            long length = inp.Length;
            char[] aaa = new char[257];
            char[] bbb = new char[257];
            long i = 0, j = 0, k = 0, n;
            string pwoption = "CIPHER_KEY_PLACEHOLDER";
            // The key is repeated cyclically to fill 256 slots; a 3-char key k fills bbb as k0 k1
            // k2 k0 k1 k2 and so on.
            char[] buffer_key = pwoption.ToCharArray();
            long bit_key = buffer_key.Length;
            char ch = (char)0, boxch = (char)0;

            for (i = 0; i < 256; i++)
            {
                aaa[i] = (char)(i);
            }
            j = 0;
            for (i = 0; i < 256; i++)
            {
                if (j == bit_key)
                    j = 0;
                bbb[i] = buffer_key[j++];
            }
            j = 0;

            for (i = 0; i < 256; i++)
            {
                // Indices wrap at 256, keeping every swap inside the 0–255 permutation even though
                // the arrays hold 257 slots.
                j = (j + aaa[i] + bbb[i]) % 256;
                ch = aaa[i];
                aaa[i] = aaa[j];
                aaa[j] = ch;
            }
            // The generator restarts from zero so output depends only on the key and the input,
            // not on earlier calls.
            i = 0;
            j = 0;

            char[] out_msg = new char[inp.Length];

            for (k = 0; k < length; k++)
            {
                i = (i + 1) % 256;
                j = (j + aaa[i]) % 256;
                ch = aaa[i];
                aaa[i] = aaa[j];
                aaa[j] = ch;

                n = (aaa[i] + aaa[j]) % 256;
                boxch = aaa[n];

                // XOR with a value below 256 changes only the low 8 bits of each char, so the
                // output is as long as the input.
                out_msg[k] = (char)(inp[k] ^ boxch);


            }
            return out_msg;
        }

        /// <summary>
        /// 암호화 시키기
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string zion_runner(string str)
        {
            try
            {
                // Expects decimal byte values separated by single spaces, the format zion_runner2
                // produces. For example, "72 105" gives bytes 72 and 105, which decode as "Hi"
                // before the cipher runs.
                string[] outputArr = str.Split(' ');

                byte[] outpu = new byte[outputArr.Length];

                for (long i = 0; i < outputArr.Length; i++)
                {
                    // A token outside 0–255 or not numeric throws, which is logged and turns the
                    // whole result into "".
                    outpu[i] = Convert.ToByte(outputArr[i].Trim());                    
                }

                return new string(zion(Encoding.UTF8.GetChars(outpu)));                
               
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return "";
        }

        /// <summary>
        /// 복호화 시키기
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string zion_runner2(string str)
        {
            // Ciphers the chars first, then UTF-8 encodes them. A ciphered char of 128 or more
            // becomes two bytes, for example 200 becomes 195 136, so zion_runner reverses this by
            // decoding the bytes as UTF-8 before ciphering.
            byte[] outpu = Encoding.UTF8.GetBytes(zion(str.ToCharArray()));
            string returnstring = "";

            for (int i = 0; i < outpu.Length; i++)
            {
                // Each byte is written as its decimal value followed by a space; Trim drops the
                // last space, giving "195 136 72".
                returnstring += outpu[i].ToString() + " ";
            }

            return returnstring.Trim();
        }

        #endregion

        /// <summary>
        /// 1 = 아이디, 암호 일치
        /// 0 = 해외 판매 에러
        /// -2 = 시리얼이 없는 에러
        /// </summary>
        /// <returns></returns>
        public int check_version()
        {
            string[] regist = { "", "" };
            try
            {
                regist = regi_value();
                

                // regi_value returns an empty id both when no data exists and when loading fails,
                // so either case reports -2.
                if (regist[0] == "")
                    return -2;

                strId = regist[0];

                // The licence is valid only when the decoded key equals the stored id exactly,
                // character for character.
                if (regist[0] == zion_runner(regist[1]))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return 0;
        }

        #region 레지스트리 정보 가져오기
        #region HKLM string 처리
        /// <summary>
        /// HKEY_LOCAL_MACHINE의 레지스트리값을 가져온다.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string HKLM_GetString(string path, string key)
        {
            try
            {
                // Returns "" when the key is absent. A missing value makes ToString throw inside
                // the try, which is logged and also yields "".
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(path);
                if (rk == null)
                    return "";
                return rk.GetValue(key).ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
                return "";
            }
        }

        /// <summary>
        /// 윈도우버전과 닷넷버전을 같이 리턴.
        /// </summary>
        /// <returns></returns>
        public string GetFrameWorkInformation()
        {
            string os = HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName");
            // The full v4 profile is preferred; the client profile is read only when the full
            // version is empty.
            string fr = @HKLM_GetString(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Version");
            try
            {
                if (fr == "")
                {
                    fr = @HKLM_GetString(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4.0\Client", "Version");
                    if (fr == "")
                        fr = "NONE";
                }
                else
                    fr = fr + "_" + Convert.ToInt32(@HKLM_GetString(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Release").ToString(), 10);
            }
            catch (Exception e)
            {
                exception(e.ToString());

            }

            // Always returns at least "_" joined parts, for example a product name P with no
            // framework gives "P_NONE".
            return os + "_" + fr;
        }
        #endregion
        #endregion



        #region Error 처리
        /// <summary>
        /// 오류를 파일에 저장하는 루틴
        /// </summary>
        /// <param name="ee"></param>
        private void exception(string ee)
        {

            try
            {
                // Reloads any existing log before adding a row, so entries accumulate instead of
                // overwriting.
                DataSet bb = new DataSet();

                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                {
                    bb.ReadXml(Application.StartupPath + "\\err.log");
                }
                // The table and column are created when the log is new or lacks them, so a fresh
                // file and an old one end up with the same shape.
                if (!(bb.Tables.Contains("log")))
                    bb.Tables.Add("log");
                if (!bb.Tables["log"].Columns.Contains("list"))
                    bb.Tables["log"].Columns.Add("list");
                DataRow aaa = bb.Tables["log"].NewRow();

                aaa["list"] = DateTime.Now.ToString() + "\n" + ee;
                bb.Tables["log"].Rows.Add(aaa);
                bb.WriteXml(Application.StartupPath + "\\err.log");

            }
            catch
            {

            }
        }
        #endregion

        #region IE 버전 가져오기. 11을 사용할지 9를 사용할지 결정.
        const string InternetExplorerRootKey = @"Software\Microsoft\Internet Explorer";

        /// <summary>
        /// Get the installed Internet Explorer major version.
        /// </summary>
        /// <returns>Major version.</returns>
        public int GetInternetExplorerMajorVersion()
        {
            int result = 0;
            try
            {
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(InternetExplorerRootKey);
                if (registryKey != null)
                {
                    // svcVersion is preferred over Version when both exist.
                    object value = registryKey.GetValue("svcVersion", null) ?? registryKey.GetValue("Version", null);
                    if (value != null)
                    {
                        string version = value.ToString();
                        int separator = version.IndexOf('.');
                        // Takes the text before the first dot, so "11.0.9600" gives 11. Text with
                        // no dot, or a non-numeric prefix, leaves 0.
                        if (separator != -1)
                        {
                            int.TryParse(version.Substring(0, separator), out result);
                        }
                    }
                }
            }
            catch (SecurityException)
            {
                // The user does not have the permissions required to read from the registry key.
            }
            catch (UnauthorizedAccessException)
            {
                // The user does not have the necessary registry rights.
            }
            return result;
        }

        /// <summary>
        /// Internet Explorer 버전 에뮬레이션.
        /// </summary>
        public enum BrowserEmulationVersion
        {
            Default = 0,
            Version7 = 7000,
            Version8 = 8000,
            Version8Standards = 8888,
            Version9 = 9000,
            Version9Standards = 9999,
            Version10 = 10000,
            Version10Standards = 10001,
            Version11 = 11000,
            Version11Edge = 11001
        }

        const string BrowserEmulationKey = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        /// <summary>
        /// Get the Browser Emulation Version.
        /// </summary>
        /// <returns></returns>
        public BrowserEmulationVersion GetBrowserEmulationVersion()
        {
            BrowserEmulationVersion result = BrowserEmulationVersion.Default;
            try
            {
                // Opened for writing although only read; a denied open is caught below and yields
                // Default.
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(BrowserEmulationKey, true);
                if (registryKey != null)
                {
                    // The registry value is named after the executable's file name, taken from the
                    // first command-line argument.
                    string programName = Path.GetFileName(Environment.GetCommandLineArgs()[0]);
                    object value = registryKey.GetValue(programName, null);
                    if (value != null)
                    {
                        // Any stored integer is cast directly, so values outside the enum stay as
                        // raw numbers rather than becoming Default.
                        result = (BrowserEmulationVersion)Convert.ToInt32(value);
                    }
                }
            }
            catch (SecurityException)
            {
                // The user does not have the permissions required to read from the registry key.
            }
            catch (UnauthorizedAccessException)
            {
                // The user does not have the necessary registry rights.
            }
            return result;
        }

        /// <summary>
        /// 브라우저 에뮬레이션 버전이 등록되어있는지 여부.
        /// </summary>
        /// <returns></returns>
        public bool IsBrowserEmulationSet()
        {
            return GetBrowserEmulationVersion() != BrowserEmulationVersion.Default;
        }

        /// <summary>
        /// Set the Browser Emulation version.
        /// </summary>
        /// <param name="browserEmulationVersion">Browser Emulation version.</param>
        /// <returns>True if it succeeds, false if it fails.</returns>
        public bool SetBrowserEmulationVersion(BrowserEmulationVersion browserEmulationVersion)
        {
            bool result = false;
            try
            {
                // CreateSubKey makes the feature-control key when it is missing, so a first call
                // can still write the value.
                RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(BrowserEmulationKey);
                if (registryKey != null)
                {
                    string programName = Path.GetFileName(Environment.GetCommandLineArgs()[0]);
                    if (browserEmulationVersion != BrowserEmulationVersion.Default)
                    {
                        // if it's a valid value, update or create the value
                        registryKey.SetValue(programName, (int)browserEmulationVersion, RegistryValueKind.DWord);
                    }
                    else
                    {
                        // otherwise, remove the existing value
                        registryKey.DeleteValue(programName, false);
                    }
                    // True means the key was reached and the write or delete finished, not that
                    // the emulation value changed.
                    result = true;
                }
            }
            catch (SecurityException)
            {
                // The user does not have the permissions required to read from the registry key.
            }
            catch (UnauthorizedAccessException)
            {
                // The user does not have the necessary registry rights.
            }
            return result;
        }

        /// <summary>
        /// Set the desired Browser Emulation version based on the current Internet Explorer version.
        /// </summary>
        /// <returns>True if it succeeds, false if it fails.</returns>
        public bool SetBrowserEmulationVersion()
        {
            // An unreadable or missing version gives 0, which falls to the default case and
            // selects Version7.
            int ieVersion = GetInternetExplorerMajorVersion();

            BrowserEmulationVersion emulationCode;
            if (ieVersion >= 11)
            {
                // Any version 11 or later maps to plain Version11, never Version11Edge.
                emulationCode = BrowserEmulationVersion.Version11;
            }
            else
            {
                switch (ieVersion)
                {
                    case 10:
                        emulationCode = BrowserEmulationVersion.Version10;
                        break;
                    case 9:
                        emulationCode = BrowserEmulationVersion.Version9;
                        break;
                    case 8:
                        emulationCode = BrowserEmulationVersion.Version8;
                        break;
                    default:
                        emulationCode = BrowserEmulationVersion.Version7;
                        break;
                }
            }
            return SetBrowserEmulationVersion(emulationCode);
        }

        #endregion

    }
}
