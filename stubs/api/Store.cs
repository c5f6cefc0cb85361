// Stand-in storage of the web service: its own tables in the local MariaDB database easy_api
// (points and their use, e-mails taken for sending), made on first use. Tests read and set them.
using System;
using MySqlConnector;

namespace SelvalinApi
{
    public static class Store
    {
        static readonly string Server = "Server=127.0.0.1;Uid=easy_cloud;Pwd=<db-password>;CharSet=utf8;";
        static bool ready;

        public static MySqlConnection Open()
        {
            if (!ready)
            {
                using (MySqlConnection boot = new MySqlConnection(Server))
                {
                    boot.Open();
                    new MySqlCommand(@"CREATE DATABASE IF NOT EXISTS easy_api DEFAULT CHARACTER SET utf8;
CREATE TABLE IF NOT EXISTS easy_api.point (webid varchar(50) NOT NULL, mb_point int NOT NULL DEFAULT 0, PRIMARY KEY (webid));
CREATE TABLE IF NOT EXISTS easy_api.point_use (num int NOT NULL AUTO_INCREMENT, webid varchar(50), use_point int, use_type varchar(20), use_context varchar(255), udate datetime, PRIMARY KEY (num));
CREATE TABLE IF NOT EXISTS easy_api.email_send (num int NOT NULL AUTO_INCREMENT, web_id varchar(50), ord_keyindex bigint, ord_adate varchar(10), snd_nm varchar(100), snd_mail varchar(100), res_nm varchar(100), res_mail varchar(100), file_nm varchar(255), snd_gb int, mail_subject varchar(255), mail_message text, sdate datetime, PRIMARY KEY (num));", boot).ExecuteNonQuery();
                }
                ready = true;
            }
            MySqlConnection conn = new MySqlConnection(Server + "Database=easy_api;");
            conn.Open();
            return conn;
        }

        public static MySqlCommand Command(MySqlConnection conn, string sql, params object[] nameValues)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return cmd;
        }
    }
}
