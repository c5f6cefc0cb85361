using System;
using System.Data;

namespace selvalin
{
    /// <summary>
    /// The label sheet rptBarcode prints: table barcodeDT, one row per line of five labels, each label
    /// with its code (barcode1-5), name (name1-5) and option text (option1-5).
    /// </summary>
    [Serializable]
    public class ds_barcode : DataSet
    {
        public ds_barcode()
        {
            DataSetName = "ds_barcode";
            DataTable dt = new DataTable("barcodeDT");
            foreach (string col in new string[] { "barcode", "name", "option" })
            {
                for (int i = 1; i <= 5; i++)
                {
                    dt.Columns.Add(col + i, typeof(string));
                }
            }
            Tables.Add(dt);
        }

        public DataTable barcodeDT
        {
            get { return Tables["barcodeDT"]; }
        }
    }
}
