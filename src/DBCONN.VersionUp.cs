/*
 * Stores a new version number in the ver column of Check_db through the shared command object and
 * copies it into the version field.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;

namespace selvalin
{
    public partial class DBCONN
    {
        private bool version_up(long versions)
        {
            try
            {
                Odbccomm.CommandText = "update Check_db set ver=" + versions;
                Odbccomm.ExecuteNonQuery();
                // Runs only after the update succeeds, so a failed write leaves version unchanged.
                version = versions;
            }
            catch
            {
                // Any exception from the update ends up here and is reported only as false.
                return false;
            }
            return true;
        }
    }
}
