/*
 * Reads and changes appointment rows in Diary_view over a MySQL connection supplied by the caller.
 * The constructor builds two commands on that connection and loads every row into dt_data straight
 * away; FillData can be called again to replace dt_data. Insert, update, delete and FillData all
 * share one command, clearing its parameters and replacing its text on each call, so these calls
 * must not overlap. FillAlert uses the second command and adapter and returns its own table.
 * Failures are caught and appended to err.log by exception rather than thrown.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace selvalin
{
    public class DBCONN_SCHEDULER
    {

        /// <summary>
        /// Not opened or closed here; a data adapter's Fill opens and closes a closed connection
        /// itself, but the ExecuteNonQuery calls need it open already.
        /// </summary>
        private MySqlConnection Odbcconn;
        /// <summary>
        /// Shared by FillData and the three write methods; each sets CommandText and its parameters
        /// before executing.
        /// </summary>
        private MySqlCommand OdbccommDiary;
        /// <summary>
        /// Used only by FillAlert, through Odbcadapter.
        /// </summary>
        private MySqlCommand Odbccomm;
        /// <summary>
        /// Its SelectCommand is assigned in FillData, not in the constructor.
        /// </summary>
        private MySqlDataAdapter OdbcadapterDiary;
        private MySqlDataAdapter Odbcadapter;

        /// <summary>
        /// Replaced by a new table on each FillData call, so a reference taken earlier keeps the
        /// old rows.
        /// </summary>
        public DataTable dt_data;

        public DBCONN_SCHEDULER(MySqlConnection conn)
        {
            this.Odbcconn = conn;
            this.Odbccomm = new MySqlCommand();
            this.OdbccommDiary = new MySqlCommand();
            this.OdbcadapterDiary = new MySqlDataAdapter();
            this.Odbcadapter = new MySqlDataAdapter();

            this.Odbccomm.Connection = this.Odbcconn;
            this.OdbccommDiary.Connection = this.Odbcconn;
            this.Odbcadapter.SelectCommand = this.Odbccomm;
            // A load failure here is logged, not thrown, so a new instance can hold an empty
            // dt_data.
            this.FillData();


        }

        public void FillData()
        {

            try
            {
                // A fresh table is built before filling, so rows from a previous load are never
                // merged with the new ones.
                dt_data = new DataTable("Appointment");
                OdbcadapterDiary.SelectCommand = OdbccommDiary;
                this.OdbccommDiary.CommandText = "SELECT * FROM Diary_view";
                this.OdbcadapterDiary.Fill(dt_data);

            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
        }

        /// <summary>
        /// Both dates pass through Convert.ToDateTime and are sent as 24-hour "yyyy-MM-dd HH:mm:ss"
        /// text, so 2:05 PM is written as 14:05:00; a value that doesn't convert throws and is only
        /// logged.
        /// </summary>
        public Int64 InsertAppointment(object datetStartDate, object datetEndDate, object intAllDay, object strSubject, object strDescription, object intSatus, object intLabel, object alarm)
        {
            Int64 res = -1;

            try
            {
                // The command is shared, so parameters from the previous call must go first or
                // AddWithValue would add a second @StartDate.
                this.OdbccommDiary.Parameters.Clear();

                this.OdbccommDiary.CommandText = "INSERT INTO Diary_view (Type, StartDate, EndDate, AllDay, Subject, Description, Alarm, Status, Label, ResourceID) VALUES ";
                // Type and ResourceID are always written as 0, and UniqueID isn't listed, so this
                // statement doesn't set it.
                this.OdbccommDiary.CommandText += "(0, @StartDate, @EndDate, @AllDay, @Subject, @Description, @Alarm, @Status, @Label, 0);";


                OdbccommDiary.Parameters.AddWithValue("@StartDate", (Convert.ToDateTime(datetStartDate)).ToString("yyyy-MM-dd HH:mm:ss"));
                OdbccommDiary.Parameters.AddWithValue("@EndDate", (Convert.ToDateTime(datetEndDate)).ToString("yyyy-MM-dd HH:mm:ss"));
                OdbccommDiary.Parameters.AddWithValue("@AllDay", intAllDay);
                OdbccommDiary.Parameters.AddWithValue("@Subject", strSubject);
                OdbccommDiary.Parameters.AddWithValue("@Description", strDescription);
                OdbccommDiary.Parameters.AddWithValue("@Alarm", alarm);
                OdbccommDiary.Parameters.AddWithValue("@Status", intSatus);
                OdbccommDiary.Parameters.AddWithValue("@Label", intLabel);

                this.OdbccommDiary.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
            return res;
        }

        /// <summary>
        /// Overwrites all eight fields of the row whose UniqueID matches; if none matches, nothing
        /// changes and no error is raised.
        /// </summary>
        public void UpdateAppointment(object datetStartDate, object datetEndDate, object intAllDay, object strSubject, object strDescription, object intSatus, object intLabel, object alarm, object intUniqueID)
        {
            try
            {
                this.OdbccommDiary.Parameters.Clear();

                this.OdbccommDiary.CommandText = "UPDATE Diary_view SET StartDate=@StartDate, EndDate=@EndDate, AllDay=@AllDay, Subject=@Subject, Description=@Description, Alarm=@Alarm, Status=@Status, Label=@Label WHERE UniqueID=@UniqueID";

                OdbccommDiary.Parameters.AddWithValue("@StartDate", (Convert.ToDateTime(datetStartDate)).ToString("yyyy-MM-dd HH:mm:ss"));
                OdbccommDiary.Parameters.AddWithValue("@EndDate", (Convert.ToDateTime(datetEndDate)).ToString("yyyy-MM-dd HH:mm:ss"));
                OdbccommDiary.Parameters.AddWithValue("@AllDay", intAllDay);
                OdbccommDiary.Parameters.AddWithValue("@Subject", strSubject);
                OdbccommDiary.Parameters.AddWithValue("@Description", strDescription);
                OdbccommDiary.Parameters.AddWithValue("@Alarm", alarm);
                OdbccommDiary.Parameters.AddWithValue("@Status", intSatus);
                OdbccommDiary.Parameters.AddWithValue("@Label", intLabel);
                OdbccommDiary.Parameters.AddWithValue("@UniqueID", intUniqueID);

                this.OdbccommDiary.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
        }

        /// <summary>
        /// A null id, or one whose text is empty, skips the statement without logging anything.
        /// </summary>
        public void DeleteAppointment(object strUniqueID)
        {
            if ((strUniqueID != null) && (strUniqueID.ToString() != ""))
            {
                try
                {
                    this.OdbccommDiary.Parameters.Clear();

                    this.OdbccommDiary.CommandText = "DELETE FROM Diary_view WHERE UniqueID = @UniqueID";
                    OdbccommDiary.Parameters.AddWithValue("@UniqueID", strUniqueID);
                    this.OdbccommDiary.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    this.exception(e.ToString());
                }
            }
        }
        /// <summary>
        /// Picks alarmed rows in one of two ways: for AllDay, startdate must equal midnight of the
        /// given day; otherwise startdate is matched as text beginning with strDateTime, so a value
        /// ending at the minute matches every row in that minute, whatever the seconds. Alarm is
        /// compared with the text 'True'. On failure the returned table is empty or partly filled.
        /// </summary>
        public DataTable FillAlert(string strDateTime, bool AllDay)
        {
            DataTable dtable = new DataTable();
            try
            {
                this.Odbccomm.Parameters.Clear();
                if (AllDay)
                {
                    this.Odbccomm.CommandText = "SELECT * FROM Diary_view WHERE Alarm='True' AND startdate = @StartDate";
                    // All-day entries are found only if they start exactly at 00:00:00.
                    this.Odbccomm.Parameters.AddWithValue("@StartDate", strDateTime + " 00:00:00");
                }
                else
                {
                    this.Odbccomm.CommandText = "SELECT * FROM Diary_view WHERE Alarm='True' AND startdate like @StartDate";
                    // The appended % makes LIKE a prefix match on the text form of startdate.
                    this.Odbccomm.Parameters.AddWithValue("@StartDate", strDateTime + "%");
                }

                // Odbcadapter's SelectCommand is Odbccomm, set in the constructor.
                this.Odbcadapter.Fill(dtable);

            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
            return dtable;
        }

        /// <summary>
        /// Returns -1 when the text doesn't parse as a 64-bit integer and when aaa is null (its
        /// ToString throws), so those cases look the same as a real -1.
        /// </summary>
        public Int64 ConvertInt64(object aaa)
        {
            try
            {
                return Convert.ToInt64(aaa.ToString());
            }
            catch
            {
            }
            return -1;
        }

        /// <summary>
        /// Appends one entry by reading all of err.log as a DataSet XML file, adding a row to its
        /// "log" table and writing the whole file back. Each entry is the local time, a newline,
        /// then ee. Any error while logging is swallowed.
        /// </summary>
        public void exception(string ee)
        {
            try
            {
                DataSet dt_ex = new DataSet();
                // A missing file starts from an empty DataSet.
                if ((new System.IO.FileInfo(Application.StartupPath + "\\err.log")).Exists)
                {
                    dt_ex.ReadXml(Application.StartupPath + "\\err.log");
                }
                // These two guards let the first entry create the table and its single column.
                if (!dt_ex.Tables.Contains("log"))
                    dt_ex.Tables.Add("log");

                if (!dt_ex.Tables["log"].Columns.Contains("list"))
                    dt_ex.Tables["log"].Columns.Add("list");

                DataRow dr_ex = dt_ex.Tables["log"].NewRow();
                dr_ex["list"] = DateTime.Now.ToString() + "\n" + ee;
                dt_ex.Tables["log"].Rows.Add(dr_ex);

                dt_ex.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }
    }
}
