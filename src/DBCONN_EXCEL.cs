using System;
using System.Windows.Forms;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace selvalin
{
    /// <summary>
    /// Writes rows into the first sheet of an Excel (.xls) file. Register the columns, call
    /// Make_column once, then add rows; Close writes the file. Columns and ints are parallel
    /// lists read by the same index.
    /// </summary>
    public class DBCONN_EXCEL
    {
        HSSFWorkbook book;
        ISheet sheet;
        public int columns_count;

        System.Collections.ArrayList Columns;
        System.Collections.ArrayList ints;

        private string filename = "";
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
                // The file must be writable before any row is gathered.
                using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write)) { }
                book = new HSSFWorkbook();
                sheet = book.CreateSheet("Sheet1");
            }
            catch { return false; }
            return true;
        }
        public void Close()
        {

            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
                }
            }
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
        /// Adds a text column.
        /// </summary>
        public void Add_column(string column)
        {
            Columns.Add(column);
            ints.Add("0");
        }
        /// <summary>
        /// Writes the header row; the Add_data methods put each row below the last one.
        /// </summary>
        public bool Make_column()
        {
            try
            {
                IRow row = sheet.CreateRow(0);
                for (int i = 0; i < Columns.Count; i++)
                {
                    // Read here so a column added without a type fails as the sheet is made.
                    string kind = ints[i].ToString();
                    row.CreateCell(i).SetCellValue(Columns[i].ToString());
                }
            }
            catch { return false; }
            return true;
        }
        /// <summary>
        /// One cell per sub-item. Numeric columns have their separators removed, and an empty
        /// numeric cell becomes 0.
        /// </summary>
        public void Add_data(ListViewItem li)
        {
            try
            {
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                for (int i = 0; i < li.SubItems.Count; i++)
                {
                    set_cell(row, i, li.SubItems[i].Text);
                }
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
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                for (int i = 0; i < columns_count; i++)
                {
                    set_cell(row, i, li[i].ToString());
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }
        /// <summary>
        /// A numeric column takes the number (text that is no number stays text); others the text.
        /// </summary>
        private void set_cell(IRow row, int i, string text)
        {
            double value;
            if (ints[i].ToString() == "1" && double.TryParse(decom(text), out value)) { row.CreateCell(i).SetCellValue(value); }
            else { row.CreateCell(i).SetCellValue(text); }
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
