/*
 * Creates a MySQL database on a server given by host and port, and fills it from a template schema
 * that may sit on another server. The constructor opens an admin connection to the mysql database
 * on the given server. MakeDatabase creates the schema if it is missing, adds a grant row and,
 * when missing, a server account with the schema's name, then switches to the schema and calls
 * createTable if no Admin table is found. createTable reads the template through a second
 * connection set up from AppSettings, copies table definitions, empties them, seeds seven tables
 * through settingData, and closes both connections. Errors are appended to err.log by exception.
 */
using System;
using System.Data.Odbc;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data;

namespace selvalin {
    public class DB_Create_AWS {
        /// <summary>
        /// Admin connection, opened in the constructor on the target server's mysql database.
        /// </summary>
        MySqlConnection conn;
        /// <summary>
        /// Template connection, created only inside createTable through ConnectStructData; null
        /// until then.
        /// </summary>
        MySqlConnection connStruct;
        MySqlCommand comm;
        MySqlCommand commStruct;

        MySqlDataAdapter adapter;
        MySqlDataAdapter adapterStruct;

        /// <summary>
        /// Template schema whose table definitions and seed rows are copied.
        /// </summary>
        string strSchemaDbName = "easy_init";
        /// <summary>
        /// Target schema name, also used as the user name for both the grant row and the account
        /// row.
        /// </summary>
        string strDbName = "";

        /// <summary>
        /// strDBIP and strPort are placed into the connection string as given; the connection opens
        /// here, so failure throws from the constructor, outside any catch.
        /// </summary>
        public DB_Create_AWS(string astrDbName, string strDBIP, string strPort) {
            strDbName = astrDbName;
            conn = new MySqlConnection("Host=" + strDBIP + ";" +
                                       "Database=mysql;" +
                                       "UserName=easy_cloud;" +
                                       "Password=<DB_PASSWORD>;" +
                                       "Port=" + strPort + ";" +
                                       "charset=euckr;allow user variables=true;");
            comm = new MySqlCommand();
            comm.Connection = conn;
            adapter = new MySqlDataAdapter(comm);
            conn.Open();
        }

        /// <summary>
        /// Runs in order: schema, grant row, account, USE, then tables. The first failure is logged
        /// and skips all later steps. The method returns true on success and false after a
        /// failure.
        /// </summary>
        public bool MakeDatabase() {
            try {
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@DbName", strDbName);
                // Escapes LIKE wildcards so SHOW DATABASES matches the name literally: shop_1
                // becomes shop\_1 and matches only shop_1, not shopX1. The backslash is escaped
                // first so the backslashes added for _ and % are not doubled again.
                comm.Parameters.AddWithValue("@DbPattern", strDbName.Replace("\\", "\\\\").Replace("_", "\\_").Replace("%", "\\%"));

                //스키마 확인.
                comm.CommandText = "show databases like @DbPattern;";
                // ExecuteScalar gives null when no database matches, so the schema is created only
                // when missing; backticks in the name are doubled to keep it one identifier.
                if (comm.ExecuteScalar() == null) { 
                    comm.CommandText = "Create database `" + strDbName.Replace("`", "``") + "`;";
                    comm.ExecuteNonQuery();
                }

                //스키마 유저 확인
                comm.CommandText = "select count(*) from db where Db=@DbName;";
                // With mysql as the default database, db is mysql.db; "0" means no grant row names
                // this schema yet.
                if (comm.ExecuteScalar().ToString() == "0") {
                    //유저 추가
                    comm.CommandText = @"REPLACE INTO mysql.db
                (Host, Db, User, Select_priv, Insert_priv, Update_priv, Delete_priv, Create_priv, Drop_priv, Grant_priv, References_priv, Index_priv, Alter_priv, Create_tmp_table_priv, Lock_tables_priv, Create_view_priv, Show_view_priv, Create_routine_priv, Alter_routine_priv, Execute_priv, Event_priv, Trigger_priv)
                VALUES
                ('%', @DbName, @DbName, 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'N', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'N', 'N', 'Y', 'Y');
                ";
                    // Grants the schema's privileges to user strDbName from any host ('%'): all Y
                    // except Grant_priv, Alter_routine_priv and Execute_priv.
                    comm.ExecuteNonQuery();
                }

                //서버 계정 확인 (트리거 권한은 mysql.user 에 넣어야 한다)
                comm.CommandText = "select count(*) from user where user=@DbName;";
                // Looks for an account with this user name on any host; "0" adds one with host
                // '%', the password hashed by the server's password() function, plugin
                // mysql_native_password, and only Trigger_priv set to Y among the global
                // privileges. The column list has to match the server's mysql.user table; if a
                // listed column is absent, the statement throws and MakeDatabase returns false.
                if (comm.ExecuteScalar().ToString() == "0") {
                    comm.CommandText = @"REPLACE INTO mysql.user
                                                      (Host, User, Password, 
                                                      Select_priv, Insert_priv, Update_priv, Delete_priv, Create_priv, 
                                                      Drop_priv, Reload_priv, Shutdown_priv, Process_priv, File_priv, 
                                                      Grant_priv, References_priv, Index_priv, Alter_priv,  Show_db_priv, 
                                                      Super_priv, Create_tmp_table_priv, Lock_tables_priv, Execute_priv, Repl_slave_priv, 
                                                      Repl_client_priv, Create_view_priv, Show_view_priv, Create_routine_priv, Alter_routine_priv, 
                                                      Create_user_priv, Event_priv, Trigger_priv, Create_tablespace_priv, ssl_type, 
                                                      ssl_cipher, x509_issuer, x509_subject, max_questions, max_updates, 
                                                      max_connections, max_user_connections, plugin, authentication_string, password_expired)
                                                    VALUES
                                                      ('%', @DbName, password('<USER_PASSWORD>'), 
                                                      'N', 'N', 'N', 'N', 'N',
                                                      'N', 'N', 'N', 'N', 'N',
                                                      'N', 'N', 'N', 'N', 'N', 
                                                      'N', 'N', 'N', 'N', 'N', 
                                                      'N', 'N', 'N', 'N', 'N', 
                                                      'N', 'N', 'Y', 'N', '', 
                                                      '', '', '', 0, 0,
                                                      0, 0, 'mysql_native_password', '', 'N');";
                    comm.ExecuteNonQuery();

                    comm.CommandText = "flush privileges";
                    // Reloads the grant tables, picking up both the account and any grant row just
                    // written; it runs only when an account was added.
                    comm.ExecuteNonQuery();
                }

                //스키마 셋팅
                comm.CommandText = "use `" + strDbName.Replace("`", "``") + "`";
                // Changes this connection's default database, so the unqualified names used by
                // createTable and settingData refer to the new schema.
                comm.ExecuteNonQuery();
                // Later commands carry no leftover @DbName or @DbPattern.
                comm.Parameters.Clear();

                //테이블 셋팅.

                comm.CommandText = "show tables like 'Admin%'";

                // No inner try here: an error in this check goes to the outer catch and returns
                // false. Null means no table whose name starts with Admin.
                if (comm.ExecuteScalar() == null) {
                    //테이블 생성
                    createTable();
                }
            }
            catch (System.Exception ee) {
                this.exception(ee.ToString());
                return false;
            }

            return true;
        }

        //*** 경고 : 하드코딩.        
        private bool createTable() {
            // Opens the template connection; every statement on commStruct below depends on it.
            ConnectStructData();
            DataTable dt = new DataTable("tablelist");
            commStruct.CommandText = string.Format(@"SELECT table_name FROM information_schema.tables WHERE table_schema = '{0}';", strSchemaDbName);
            // The template's table list comes from information_schema on the template server.
            adapterStruct.Fill(dt);
            foreach (DataRow dr in dt.Rows) {
                try {
                    DataTable dtSchema = new DataTable("TableSchema");
                    commStruct.CommandText = string.Format("show create table {0}.{1}", strSchemaDbName, dr[0].ToString());
                    adapterStruct.SelectCommand = commStruct;
                    adapterStruct.Fill(dtSchema);

                    // The second column of SHOW CREATE TABLE's result holds the CREATE statement;
                    // IF NOT EXISTS leaves a table that already exists in the target as it is.
                    comm.CommandText = dtSchema.Rows[0][1].ToString().Replace("CREATE TABLE", "CREATE TABLE IF NOT EXISTS");

                    comm.ExecuteNonQuery();
                    // 새로 생성하는 시스템이므로 초기설정되어있는 값들 지워준다.
                    comm.CommandText = string.Format("TRUNCATE {0}", dr[0].ToString());
                    // Runs even when the table already existed, so its rows are removed as well;
                    // an error for one table is logged and the loop goes on to the next.
                    comm.ExecuteNonQuery();
                }
                catch (System.Exception ee) {
                    this.exception(ee.ToString());
                }
            }

            // Only these seven tables receive template rows; the other copied tables stay empty.
            settingData("Admin");
            settingData("Cash");
            settingData("Check_db");
            settingData("Item");
            settingData("Part");
            settingData("Products_punit");
            settingData("com_code");

            // Runs after seeding, so every copied Admin row gets the target server's current time
            // as regdate.
            comm.CommandText = "UPDATE Admin SET regdate=now();";
            comm.ExecuteNonQuery();

           
            // conn is closed as well, so after a table build this instance can no longer run
            // commands.
            connStruct.Close(); ;
            conn.Close();
            return true;
        }
       
        /// <summary>
        /// The template is read from the host and port set in App.config (TemplateDbHost, TemplateDbPort), independent of the strDBIP and strPort
        /// given to the constructor. Source and target can therefore be different servers.
        /// </summary>
        private void ConnectStructData() {
            // Opens immediately on the template schema; the port comes from configuration and is
            // inserted as text.
            connStruct = new MySqlConnection("Host=" + System.Configuration.ConfigurationManager.AppSettings["TemplateDbHost"] + ";" +
                                             "Database=" + strSchemaDbName + ";" +
                                             "UserName=easy_cloud;" +
                                             "Password=<DB_PASSWORD>;" +
                                             "Port=" + System.Configuration.ConfigurationManager.AppSettings["TemplateDbPort"] + ";" +
                                             "charset=euckr;allow user variables=true;");
            commStruct = new MySqlCommand();
            commStruct.Connection = connStruct;
            adapterStruct = new MySqlDataAdapter(commStruct);
            connStruct.Open();
        }

       
        private void settingData(string strTableName) {
            DataTable dt = new DataTable(strTableName);
            commStruct.CommandText = string.Format("SELECT * FROM {0}.{1}", strSchemaDbName, strTableName);
            adapterStruct.Fill(dt);

            // Fill always leaves a table; an empty template table means nothing to copy.
            if (dt == null || dt.Rows.Count == 0)
                return;
            try {
                comm.Parameters.Clear();
                string sql = "INSERT INTO " + strTableName + " (";
                string values = " VALUES(";

                foreach (DataColumn dc in dt.Columns) {
                    sql += dc.ColumnName + ",";
                    values += "@" + dc.ColumnName + ",";
                }
                // Drops the trailing comma; at least one column exists here, because the table has
                // rows.
                sql = sql.Substring(0, sql.Length - 1);
                values = values.Substring(0, values.Length - 1);

                sql += ") ";
                values += ") ";

                comm.CommandText = sql + values;

                for (int i = 0; i < dt.Rows.Count; i++) {
                    DataRow dr = dt.Rows[i];

                    try {
                        // Cleared for each row, since the parameter names repeat.
                        comm.Parameters.Clear();

                        for (int j = 0; j < dt.Columns.Count; j++) {
                            // DateTime values go as "yyyy-MM-dd HH:mm:ss" text; a NULL reads as an
                            // empty string through DBNull's ToString, so it stays NULL.
                            if (dt.Columns[j].DataType.Name == "DateTime") {
                                if (dr[j].ToString() == "")
                                    comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, DBNull.Value);
                                else
                                    comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, Convert.ToDateTime(dr[j]).ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            else if (dt.Columns[j].DataType.Name == "Int32" ||
                                     dt.Columns[j].DataType.Name == "Int16" ||
                                     dt.Columns[j].DataType.Name == "Int64" ||
                                     dt.Columns[j].DataType.Name == "Decimal" ||
                                     dt.Columns[j].DataType.Name == "Long" ||
                                     dt.Columns[j].DataType.Name == "Double") {
                                // Numeric values go as their text form, with NULL kept as NULL in
                                // the same way.
                                if (dr[j].ToString() == "")
                                    comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, DBNull.Value);
                                else
                                    comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, dr[j].ToString());

                            }
                            else {
                                // Every other type is sent as its text form, so a NULL in such a
                                // column arrives as an empty string rather than NULL.
                                comm.Parameters.AddWithValue("@" + dt.Columns[j].ColumnName, dr[j].ToString());
                            }

                        }

                        comm.ExecuteNonQuery();
                    }
                    catch (Exception e) {
                        string s = "";
                        // Collects each parameter name and value for the log entry; the count is
                        // repeated on every line.
                        foreach (MySqlParameter p in comm.Parameters) {
                            s += "\n" + comm.Parameters.Count + "|" + p.ParameterName + " = " + p.Value + "";
                        }
                        // The entry holds the row index, the parameter dump, the table name, the
                        // first column's name, type and value, the message and the full exception
                        // text.
                        this.exception("dt라인넘버:" + i + "?\n" + s + "\n" + strTableName + "|" + dt.Columns[0].ColumnName + "(" + dt.Columns[0].DataType.Name + ") " + dr[0].ToString() + "    " + e.Message + "(" + i + ")\n" + e.ToString());
                    }
                }
            }
            catch (System.Exception ee) {
                // Catches errors from building the statement, outside the per-row try.
                this.exception(ee.ToString());
            }
        }

        /// <summary>
        /// Appends one entry to err.log by reading the whole file into a DataSet, adding a
        /// timestamped row to its "log" table and writing it all back; a missing file or table
        /// starts fresh, and any error is swallowed.
        /// </summary>
        public void exception(string ee) {
            try {
                DataSet dt_ex = new DataSet();
                if ((new System.IO.FileInfo(Application.StartupPath + "\\err.log")).Exists) {
                    dt_ex.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!dt_ex.Tables.Contains("log"))
                    dt_ex.Tables.Add("log");

                if (!dt_ex.Tables["log"].Columns.Contains("list"))
                    dt_ex.Tables["log"].Columns.Add("list");

                DataRow dr_ex = dt_ex.Tables["log"].NewRow();
                dr_ex["list"] = DateTime.Now.ToString() + "\n" + ee;
                dt_ex.Tables["log"].Rows.Add(dr_ex);
                dt_ex.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch {
            }
        }
    }
}
