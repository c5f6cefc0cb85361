using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraPivotGrid;

namespace selvalin
{
    /// <summary>
    /// Writes rows into a sheet through SQL statements. Register the columns, call Make_column
    /// once, then add rows. Columns and ints are parallel lists read by the same index.
    /// </summary>
    public class DBCONN_EXCEL
    {
        MySqlConnection Econn;
        MySqlCommand Ecomm;
        public int columns_count;

        System.Collections.ArrayList Columns;
        System.Collections.ArrayList ints;

        private string filename = "";
        private string comm_header = "";
        public DBCONN_EXCEL()
        {
            Columns = new System.Collections.ArrayList();
            ints = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Returns false on any failure instead of throwing.
        /// </summary>
        public bool Connect(string file)
        {
            try
            {
                filename = file;
                string ODB = "Provider=Microsoft.Jet.Odbc.4.0;Data Source=" + filename + ";Extended Properties='Excel 8.0;HDR=YES'";
                Econn = new MySqlConnection(ODB);
                Econn.Open();
                Ecomm = new MySqlCommand();
                Ecomm.Connection = Econn;
            }
            catch { return false; }
            return true;
        }
        public void Close()
        {

            try
            { Econn.Close(); }
            catch (Exception ee) { exception(ee.ToString()); }


        }
        /// <summary>
        /// intss "1" marks a numeric column, and any other value makes it text.
        /// </summary>
        public void Add_column1(string column, string intss)
        {
            Columns.Add(column);
            ints.Add(intss);
        }
        /// <summary>
        /// Adds a name without a type entry, even though Make_column and the Add_data methods read
        /// ints at every column index.
        /// </summary>
        public void Add_column(string column)
        {
            Columns.Add(column);
        }
        public bool Make_column()
        {
            try
            {
                // Builds both the CREATE TABLE statement and the INSERT prefix. Add_data relies on
                // comm_header, so this must run first.
                string aa = "CREATE TABLE [Sheet1] (";
                comm_header = "INSERT INTO[Sheet1$](";
                for (int i = 0; i < Columns.Count; i++)
                {
                    if (ints[i].ToString() == "1")
                    {
                        aa += "[" + Columns[i] + "] float ,";
                    }
                    else { aa += "[" + Columns[i] + "] nvarchar ,"; }

                    comm_header += "[" + Columns[i] + "]" + ",";
                }
                // Drops the trailing comma the loop leaves behind.
                aa = aa.Substring(0, aa.Length - 1) + ")";
                comm_header = comm_header.Substring(0, comm_header.Length - 1) + ") VALUES(";
                Ecomm.CommandText = aa;
                Ecomm.ExecuteNonQuery();
            }
            catch { return false; }
            return true;
        }
        /// <summary>
        /// Adds one parameter per sub-item. Numeric columns have their separators removed, and an
        /// empty numeric cell becomes "0".
        /// </summary>
        public void Add_data(ListViewItem li)
        {
            try
            {
                Ecomm.CommandText = comm_header;
                // The command is reused for every row, so the previous row's values are cleared
                // first.
                Ecomm.Parameters.Clear();
                for (int i = 0; i < li.SubItems.Count; i++)
                {
                    if (ints[i].ToString() == "1") { Ecomm.Parameters.AddWithValue("@" + i, decom(li.SubItems[i].Text)); }
                    else { Ecomm.Parameters.AddWithValue("@" + i, li.SubItems[i].Text); }
                    Ecomm.CommandText += "@" + i + ",";
                }
                Ecomm.CommandText = Ecomm.CommandText.Substring(0, Ecomm.CommandText.Length - 1) + ")";
                Ecomm.ExecuteNonQuery();
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }
        /// <summary>
        /// Reads columns_count values, which the caller sets. It must not exceed the number of
        /// registered columns.
        /// </summary>
        public void Add_data_grid(System.Data.DataRow li)
        {
            try
            {
                Ecomm.CommandText = comm_header;
                Ecomm.Parameters.Clear();
                for (int i = 0; i < columns_count; i++)
                {
                    if (ints[i].ToString() == "1") { Ecomm.Parameters.Add(i.ToString(), decom(li[i].ToString())); }
                    else { Ecomm.Parameters.Add(i.ToString(), li[i].ToString()); }
                    Ecomm.CommandText += ":" + i + ",";
                }
                Ecomm.CommandText = Ecomm.CommandText.Substring(0, Ecomm.CommandText.Length - 1) + ")";
                Ecomm.ExecuteNonQuery();
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }
        public string decom(string str)
        {
            if (str == "") { return "0"; }
            return str.Replace(",", "");
        }
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet econfssset = new System.Data.DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\" + "err.log").Exists)
                {
                    econfssset.ReadXml(Application.StartupPath + "\\" + "err.log");
                }
                if (!econfssset.Tables.Contains("log")) { econfssset.Tables.Add("log"); }
                if (!econfssset.Tables["log"].Columns.Contains("list")) { econfssset.Tables["log"].Columns.Add("list"); }
                System.Data.DataRow ex = econfssset.Tables["log"].NewRow();
                ex["list"] = DateTime.Now.ToString() + "\n" + ee;
                econfssset.Tables["log"].Rows.Add(ex);
                econfssset.WriteXml(Application.StartupPath + "\\" + "err.log");
            }
            catch { }
        }
    }
}
