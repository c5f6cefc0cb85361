/*
 * Records a client registration in the tbl_mem_check table of a SQL Server database whose host is
 * read from app settings. The constructor does all the work. It opens a connection and takes a
 * product and registration number pair from SYSCHECK. It then counts the matching rows and inserts
 * a row when none match, or updates the matched rows otherwise, stamping the current date.
 */
using System;
using System.Linq;

using System.Data.SqlClient;

namespace selvalin
{
    public class sql_connect
    {
        private SqlConnection conn;
        private SqlCommand com;
        private SqlDataReader reader;


        /// <summary>
        /// re needs at least six entries: company, president, business number, phone, email and
        /// registration date; re[2] is the key in every lookup.
        /// </summary>
        public sql_connect(string[] re)
        {
            string[] re_value = { "", "", "", "", "", "", "", "" };   //제품번호,등록번호,업체명,대표자,사업자번호,전화번호,이메일,접속수
            string connString = "workstation id=WORKSTATION01;packet size=4096;user id=<db-user>;data source=\"" + System.Configuration.ConfigurationManager.AppSettings["SqlServerHost"] + "\";persist security info=True;Connect Timeout=3;initial catalog=appdb;password=\"<db-password>\"";

            this.conn = new SqlConnection();
            this.com = new SqlCommand();

            conn.ConnectionString = connString;

            conn.Open();

            com.Connection = conn;

            // true means no matching row was found, which selects the insert branch below.
            bool result = true;

            string check = "";

            //=================================================
            // 몇명이 접속했는지 참조한다.
            //=================================================
            string[] sys_ck = new SYSCHECK().regi_value();

            //착오시 예외처리
            if (sys_ck[1] == "www.vendor.example")
            {
                sys_ck[1] = "";
            }

            com.Parameters.Clear();
            // Without both SYSCHECK numbers, rows are matched by business number alone; if that is
            // also empty, the constructor returns before any write.
            if (sys_ck[0] == "" || sys_ck[1] == "")
            {
                if (re[2] == "") return;
                check = " where Com_number=@Com_number";
                com.Parameters.Add("@Com_number", re[2]);
            }
            else
            {
                check = " where ProdNo=@ProdNo and RegNo=@RegNo and Com_number=@Com_number";
                com.Parameters.Add("@ProdNo", sys_ck[0]);
                com.Parameters.Add("@RegNo", sys_ck[1]);
                com.Parameters.Add("@Com_number", re[2]);
            }

            com.CommandText = "select count(*) from tbl_mem_check " + check + " ";
            
            try
            {
                // Any error in the count is swallowed, which leaves result true, so the insert
                // branch runs.
                if (Convert.ToInt32(com.ExecuteScalar().ToString()) > 0) result = false;
            }
            catch { }
            

            //=================================================
            // 접속여부에 따라 insert or update 처리한다.
            //=================================================
            com.Parameters.Clear();
            // Parameters are rebuilt so that every name the where clause in check may refer to is
            // present again for the update.
            com.Parameters.Add("@ProdNo", sys_ck[0]);
            com.Parameters.Add("@RegNo", sys_ck[1]);
            com.Parameters.Add("@Company", re[0]);
            com.Parameters.Add("@President", re[1]);
            com.Parameters.Add("@Com_number", re[2]);
            com.Parameters.Add("@PhoneNo", re[3]);
            com.Parameters.Add("@Email", re[4]);
            com.Parameters.Add("@Reg_date", re[5]);

            re_value[0] = sys_ck[0];
            re_value[1] = sys_ck[1];

            if (result)
            {
                com.CommandText = "insert into tbl_mem_check(ProdNo,RegNo,Company,President,Com_number,PhoneNo,Email,Reg_date) values(";
                // ToString("u") yields "yyyy-MM-dd HH:mm:ssZ", so the first ten characters keep
                // only the yyyy-MM-dd date.
                com.CommandText += "@ProdNo,@RegNo,@Company,@President,@Com_number,@PhoneNo,@Email,'" + System.DateTime.Now.ToString("u").Substring(0, 10) + "')";
            }
            else
            {
                com.CommandText = "update tbl_mem_check set ";
                com.CommandText += "ProdNo=@ProdNo,";
                com.CommandText += "RegNo=@RegNo,";
                com.CommandText += "Company=@Company,";
                com.CommandText += "President=@President,";
                com.CommandText += "Com_number=@Com_number,";
                com.CommandText += "PhoneNo=@PhoneNo,";
                com.CommandText += "Email=@Email,";
                com.CommandText += "Reg_date='" + System.DateTime.Now.ToString("u").Substring(0, 10) + "' ";
                // Reusing check makes the update touch the same rows that were counted.
                com.CommandText += check;
            }

            com.ExecuteNonQuery();
        }
    }
}
