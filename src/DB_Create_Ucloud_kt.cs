/*
 * Sets up a MySQL database for a given name on a given host. It connects to the server's mysql
 * schema and creates the database if it is absent. It then inserts matching rows into mysql.db and
 * mysql.user. When the target has no Admin table, it copies every table definition and selected
 * seed rows from the easy_init schema on a second server. The constructor opens conn and
 * MakeDatabase drives the rest; once createTable has run, conn is closed, so MakeDatabase cannot
 * be repeated on that instance. Failures are appended to err.log instead of being thrown.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace selvalin
{
    public class DB_Create_Ucloud_kt
    {
        /// <summary>
        /// conn, comm and adapter target the destination server. The three *Struct fields target
        /// the template server and are only created in ConnectStructData.
        /// </summary>
        private MySqlConnection conn;
        private MySqlConnection connStruct;
        private MySqlCommand comm;
        private MySqlCommand commStruct;
        private MySqlDataAdapter adapter;
        private MySqlDataAdapter adapterStruct;
        /// <summary>
        /// The name of the schema whose tables and seed rows are copied.
        /// </summary>
        string strSchemaDbName = "easy_init";
        string strDbName = "";
        public DB_Create_Ucloud_kt(string astrDbName, string strDBIP, string strPort)
        {
            strDbName = astrDbName;
            // The initial database is mysql, so the grant tables db and user can be queried by
            // bare name. Because the constructor opens the connection, connection errors throw
            // from here rather than from MakeDatabase.
            conn = new MySqlConnection(string.Format("Host={0};Database={1};UserName={2};Password={3};Port={4};charset=euckr;allow user variables=true;", strDBIP, "mysql", "easy_cloud", "<db-password>", strPort));
            comm = new MySqlCommand();
            comm.Connection = conn;
            adapter = new MySqlDataAdapter(comm);
            conn.Open();
        }
        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it, so a`b becomes `a``b`.
        /// This lets the database name be used as an identifier in CREATE DATABASE and USE.
        /// </summary>
        private static string QuoteIdentifier(string strName)
        {
            return "`" + strName.Replace("`", "``") + "`";
        }
        public bool MakeDatabase()
        {
            try
            {
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@dbName", strDbName);
                // SHOW DATABASES LIKE treats % and _ as wildcards and \ as the escape character.
                // These are escaped so the pattern matches only the exact name, for example my_db
                // becomes my\_db. The backslash is escaped first so the escapes added afterwards
                // are not doubled.
                comm.Parameters.AddWithValue("@dbPattern", strDbName.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_"));
                comm.CommandText = "show databases like @dbPattern;";
                // ExecuteScalar returns null when no database matched the pattern.
                if (comm.ExecuteScalar() == null)
                {
                    comm.CommandText = "Create database " + QuoteIdentifier(strDbName) + ";";
                    comm.ExecuteNonQuery();
                }

                // The table name resolves against the mysql schema, so this checks whether a
                // db-level grant row already exists for the name.
                comm.CommandText = "select count(*) from db where Db=@dbName;";
                if (comm.ExecuteScalar().ToString() == "0")
                {
                    // Grants access from any host ('%') to the account named after the database.
                    // All listed privileges are Y except Grant, Alter_routine and Execute.
                    comm.CommandText = @"REPLACE INTO mysql.db
                (Host, Db, User, Select_priv, Insert_priv, Update_priv, Delete_priv, Create_priv, Drop_priv, Grant_priv, References_priv, Index_priv, Alter_priv, Create_tmp_table_priv, Lock_tables_priv, Create_view_priv, Show_view_priv, Create_routine_priv, Alter_routine_priv, Execute_priv, Event_priv, Trigger_priv)
                VALUES
                ('%', @dbName, @dbName, 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'N', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'N', 'N', 'Y', 'Y');
                "; comm.ExecuteNonQuery();
                }
                // The account name equals the database name, and the check matches the user for
                // any host.
                comm.CommandText = "select count(*) from user where user=@dbName;";
                if (comm.ExecuteScalar().ToString() == "0")
                {
                    // Every global privilege is N, so the account depends on the db-level row
                    // above. The password hash is produced by PASSWORD(), with the native password
                    // plugin.
                    comm.CommandText = @"REPLACE INTO mysql.user
                (Host, User, Password, Select_priv, Insert_priv, Update_priv, Delete_priv, Create_priv, Drop_priv, Reload_priv, Shutdown_priv, Process_priv, File_priv, Grant_priv, References_priv, Index_priv, Alter_priv, Show_db_priv, Super_priv, Create_tmp_table_priv, Lock_tables_priv, Execute_priv, Repl_slave_priv, Repl_client_priv, Create_view_priv, Show_view_priv, Create_routine_priv, Alter_routine_priv, Create_user_priv, Event_priv, Trigger_priv, Create_tablespace_priv, ssl_type, ssl_cipher, x509_issuer, x509_subject, max_questions, max_updates, max_connections, max_user_connections, plugin, authentication_string, password_expired)
                VALUES
                ('%', @dbName, password('<db-user-password>'), 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', '', '', '', '', 0, 0, 0, 0, 'mysql_native_password', '', 'N');
                ";
                    comm.ExecuteNonQuery();
                    // Rows written directly into the grant tables take effect only after FLUSH
                    // PRIVILEGES.
                    comm.CommandText = "flush privileges;";
                    comm.ExecuteNonQuery();
                }
                // Switches the default database on conn to the new one, so the unqualified table
                // names later used in createTable and settingData refer to it.
                comm.CommandText = "use " + QuoteIdentifier(strDbName);
                comm.ExecuteNonQuery();
                // Any table whose name starts with Admin counts as already set up, and the
                // template copy is skipped. ExecuteScalar returns null when no table matches.
                comm.CommandText = "show tables like 'Admin%'";
                if (comm.ExecuteScalar() == null)
                {
                    createTable();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// For each table in the template schema, reads its SHOW CREATE TABLE text, rewrites it to
        /// CREATE TABLE IF NOT EXISTS, runs it on the target and then truncates the target table. A
        /// failure on one table is logged and the loop moves on. After that, seven named tables
        /// receive template rows, Admin.regdate is stamped, and both connections are closed.
        /// </summary>
        private bool createTable()
        {
            ConnectStructData();
            DataTable dt = new DataTable("tablelist");
            commStruct.CommandText = string.Format("SELECT table_name FROM information_schema.tables WHERE table_schema = '{0}';", strSchemaDbName);
            adapterStruct.Fill(dt);

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    DataTable dt2 = new DataTable("TableSchema");
                    commStruct.CommandText = string.Format("show create table {0}.{1}", strSchemaDbName, dr[0].ToString());
                    adapterStruct.SelectCommand = commStruct;
                    adapterStruct.Fill(dt2);

                    // Column 1 of the SHOW CREATE TABLE result holds the statement text, and
                    // column 0 holds the table name.
                    comm.CommandText = dt2.Rows[0][1].ToString().Replace("CREATE TABLE", "CREATE TABLE IF NOT EXISTS");
                    // TRUNCATE is unqualified, so it relies on the USE issued in MakeDatabase.
                    comm.ExecuteNonQuery(); comm.CommandText = string.Format("TRUNCATE {0}", dr[0].ToString());
                    comm.ExecuteNonQuery();
                }
                catch (Exception  e)
                {
                    exception(e.ToString());
                }
            }

            // Only these tables receive template rows; every other copied table stays empty.
            settingData("Admin");
            settingData("Cash");
            settingData("Check_db");
            settingData("Item");
            settingData("Part");
            settingData("Products_punit");
            settingData("com_code");
            // Sets regdate on every Admin row to the server's now() after seeding.
            comm.CommandText = "UPDATE Admin SET regdate=now();";
            comm.ExecuteNonQuery();
            connStruct.Close();
            conn.Close();
            return true;
        }
        private void ConnectStructData()
        {
            // The template host and port come from the TemplateDbHost and TemplateDbPort app
            // settings, while the user name matches the one used for the target server.
            connStruct = new MySqlConnection(string.Format("Host={0};Database={1};UserName={2};Password={3};Port={4};charset=euckr;allow user variables=true;", System.Configuration.ConfigurationManager.AppSettings["TemplateDbHost"], strSchemaDbName, "easy_cloud", "<db-password>", System.Configuration.ConfigurationManager.AppSettings["TemplateDbPort"]));
            commStruct = new MySqlCommand();
            commStruct.Connection = connStruct;
            adapterStruct = new MySqlDataAdapter(commStruct);
            connStruct.Open();
        }
        /// <summary>
        /// Copies every row of a template table into the table of the same name on the target. It
        /// uses a parameterized INSERT whose column list and @-parameter names are taken from the
        /// template's columns.
        /// </summary>
        private void settingData(string strTableName)
        {
            DataTable dt = new DataTable(strTableName);
            commStruct.CommandText = string.Format("SELECT * FROM {0}.{1}", strSchemaDbName, strTableName);
            adapterStruct.Fill(dt);
            // An empty template table leaves the target table untouched.
            if (dt == null || dt.Rows.Count == 0) return;
            try
            {
                comm.Parameters.Clear();
                string strQry = "INSERT INTO " + strTableName + " (";
                string strValue = " VALUES(";

                foreach (DataColumn dc in dt.Columns)
                {
                    strQry += dc.ColumnName + ",";
                    strValue += "@" + dc.ColumnName + ",";
                }
                // Trims the trailing comma left by the loop. For example, columns a and b give
                // "INSERT INTO T (a,b) " and " VALUES(@a,@b) ".
                strQry = strQry.Substring(0, strQry.Length - 1);
                strValue = strValue.Substring(0, strValue.Length - 1);
                strQry += ") ";
                strValue += ") ";

                comm.CommandText = strQry + strValue;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow thisdr = dt.Rows[i];
                    try
                    {
                        comm.Parameters.Clear();
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            // Values are converted by column type. DateTime becomes "yyyy-MM-dd
                            // HH:mm:ss" text, and the listed numeric types become their ToString
                            // text. For both, an empty ToString (a DBNull cell) is sent as DBNull
                            // so the target stores NULL. All other types are sent as text, where
                            // DBNull becomes an empty string.
                            if (dt.Columns[j].DataType.Name == "DateTime"
                                )
                            {
                                if (thisdr[j].ToString() == "")
                                    comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, DBNull.Value);
                                else
                                    comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, Convert.ToDateTime(thisdr[j]).ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            else if (dt.Columns[j].DataType.Name == "Int32" || dt.Columns[j].DataType.Name == "Int16" || dt.Columns[j].DataType.Name == "Int64" || dt.Columns[j].DataType.Name == "Decimal" || dt.Columns[j].DataType.Name == "Long" || dt.Columns[j].DataType.Name == "Double")
                            {
                                if (thisdr[j].ToString() == "")
                                    comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, DBNull.Value);
                                else
                                    comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, thisdr[j].ToString());
                            }
                            else
                            {
                                comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, thisdr[j].ToString());
                            }
                        }
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception ee)
                    {
                        // Builds a list of every parameter name and value for the failing row,
                        // then logs it with the row index, the table name and the first column's
                        // value.
                        string strError = "";
                        foreach (MySqlParameter pm in comm.Parameters)
                        {
                            strError += "\n" + comm.Parameters.Count + "|" + pm.ParameterName + " = " + pm.Value;
                        }
                        exception("dt라인넘버:" + i + "?\n" + strError + "\n" + strTableName + "|" + dt.Columns[0].ColumnName + "(" + dt.Columns[0].DataType.Name + ") " + thisdr[0].ToString() + "    " + ee.Message + "(" + i + ")\n" + ee.ToString());
                        // Runs the same insert once more, ignores any second failure, and
                        // continues with the next row.
                        try { comm.ExecuteNonQuery(); } catch (Exception) { }
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Appends a timestamped entry to err.log in the application folder, stored as an XML
        /// DataSet. The whole file is read, one row is added, and the file is rewritten. Any
        /// failure while logging is ignored, so this method never throws.
        /// </summary>
        public void exception(string ee)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                FileInfo fi = new FileInfo(Application.StartupPath + @"\err.log");
                if (fi.Exists)
                {
                    ds.ReadXml(Application.StartupPath + @"\err.log");
                }


                // A missing file, log table or list column is created here, so the first write
                // sets up the structure instead of failing.
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                System.Data.DataRow sqlRow = ds.Tables["log"].NewRow();

                sqlRow["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(sqlRow);

                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }
    }

}
