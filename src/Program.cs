/*
 * Starts the application: it fixes the thread culture's date format, checks registration and, if
 * that fails, asks for a serial before opening MAIN with the resulting id.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace selvalin
{
    public static class Program
    {
        /// <summary>
        /// Registration check, then the main window for the registered web id.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SetCulture();

            SYSCHECK sys = new SYSCHECK();
            string id = sys.strId;
            // Any result other than 1 needs the serial dialog. Cancelling it ends the program
            // without a main window, and on OK the dialog's strId replaces the one read by
            // SYSCHECK.
            if (sys.check_version() != 1)
            {
                INPUTSERIAL serial = new INPUTSERIAL();
                if (serial.ShowDialog() != DialogResult.OK)
                    return;
                id = serial.strId;
            }
            else
                id = sys.strId;
            Application.Run(new MAIN(id));
        }

        /// <summary>
        /// Dates pasted into SQL must read yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public static void SetCulture()
        {
            // The culture is cloned because cultures from GetCultureInfo are read-only. Setting
            // DefaultThreadCurrentCulture too covers threads started later, so a plain
            // DateTime.ToString() gives dashes and a 24-hour clock on them as well.
            CultureInfo culture = (CultureInfo)CultureInfo.GetCultureInfo("ko-KR").Clone();
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            culture.DateTimeFormat.DateSeparator = "-";
            Thread.CurrentThread.CurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
        }
    }
}
