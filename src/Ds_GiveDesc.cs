using System.Data;

namespace selvalin
{
    /// <summary>
    /// The data of a payslip (give_desc): table "Info" holds the employee's line of the slip,
    /// filled by INPUTEmpSalaryStatusBatch.LOAD_SALARY.
    /// </summary>
    public class Ds_GiveDesc : DataSet
    {
        public Ds_GiveDesc()
        {
            DataSetName = "Ds_GiveDesc";
            DataTable info = Tables.Add("Info");
            foreach (string name in new string[] { "CompanyName", "title", "ucode", "uname", "email", "workingday", "sStep", "notice", "memo", "account", "ustatus", "part_name" })
            {
                info.Columns.Add(name, typeof(string));
            }
        }
    }
}
