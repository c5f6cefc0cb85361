/*
 * Creates a MySQL database whose name comes from the constructor and fills it from a template
 * schema on the same host. The constructor opens an admin connection to the server's mysql
 * database, at the host named by the CreateDbHost setting. MakeDatabase works on that connection
 * and, once it has switched to the new schema, calls createTable if no Admin table is found.
 * createTable opens a second connection to the template, copies each table's definition, empties
 * the copies, seeds seven of them through settingData, then closes both connections. Errors are
 * written to err.log by exception.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data;

namespace selvalin {
    public class DB_Create_ASP {
        /// <summary>
        /// Opened in the constructor on the mysql database; USE in MakeDatabase later makes the new
        /// schema its default.
        /// </summary>
        MySqlConnection conn;
        /// <summary>
        /// Created only by ConnectStructData inside createTable; null until then.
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
        /// Target schema name; MakeDatabase also uses it as the user name in the grant row.
        /// </summary>
        string strDbName = "";
        string strMessage = "";

        /// <summary>
        /// The connection opens here, so an unreachable host or a refused login throws from the
        /// constructor itself, outside any catch.
        /// </summary>
        public DB_Create_ASP(string astrDbName) {
            strDbName = astrDbName;
            conn = new MySqlConnection("Host=" + System.Configuration.ConfigurationManager.AppSettings["CreateDbHost"] + ";" +
                                       "Database=mysql;" +
                                       "UserName=easy_cloud;" +
                                       "Password=<DB_PASSWORD>;" +       
                                       "charset=euckr;allow user variables=true;");
            comm = new MySqlCommand();
            comm.Connection = conn;
            adapter = new MySqlDataAdapter(comm);
            conn.Open();
        }

        /// <summary>
        /// Runs in order: schema, grant row, flush, USE, then tables. The first failure is logged,
        /// skips all later steps and returns false.
        /// </summary>
        public bool MakeDatabase() {

            object rows = null;

            try {
                comm.Parameters.Clear();
                // Added once and used by both statements below that refer to @DbName.
                comm.Parameters.AddWithValue("@DbName", strDbName);

                //스키마 확인.
                comm.CommandText = "select schema_name from information_schema.schemata where schema_name = @DbName;";
                // ExecuteScalar gives null when no row matches, so null means the schema doesn't
                // exist yet.
                rows = comm.ExecuteScalar();
                if (rows == null) {
                    // Backticks in the name are doubled so it stays one quoted identifier: a`b
                    // becomes `a``b`.
                    comm.CommandText = "Create database `" + strDbName.Replace("`", "``") + "`;";
                    comm.ExecuteNonQuery();
                }
                // Reset so the table check starts from null; if that check throws, rows would
                // otherwise still hold the schema name and createTable would be skipped.
                rows = null;

                //스키마 유저 확인
                comm.CommandText = "select count(*) from db where Db=@DbName;";
                // With mysql as the default database, db here is mysql.db; "0" means no grant row
                // names this schema.
                if (comm.ExecuteScalar().ToString() == "0") {
                    //유저 추가
                    comm.CommandText = @"REPLACE INTO mysql.db
                (Host, Db, User, Select_priv, Insert_priv, Update_priv, Delete_priv, Create_priv, Drop_priv, Grant_priv, References_priv, Index_priv, Alter_priv, Create_tmp_table_priv, Lock_tables_priv, Create_view_priv, Show_view_priv, Create_routine_priv, Alter_routine_priv, Execute_priv, Event_priv, Trigger_priv)
                VALUES
                ('%', @DbName, @DbName, 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'N', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'N', 'N', 'Y', 'Y');
                ";
                    // Writes the grant straight into mysql.db for user strDbName from any host
                    // ('%'), with every listed privilege Y except Grant_priv, Alter_routine_priv
                    // and Execute_priv. REPLACE overwrites a row with the same key rather than
                    // failing.
                    comm.ExecuteNonQuery();
                }

                //권한적용 셋팅
                comm.CommandText = "flush privileges;";
                // Rows written directly into grant tables take effect only after the server
                // reloads them; this runs whether or not a row was just added.
                comm.ExecuteNonQuery();
                
                //스키마 셋팅
                comm.CommandText = "use `" + strDbName.Replace("`", "``") + "`;";
                // Changes this connection's default database, so the unqualified names in
                // createTable and settingData (CREATE TABLE, TRUNCATE, INSERT INTO, UPDATE Admin)
                // act on the new schema.
                comm.ExecuteNonQuery();
                // Drops @DbName so it doesn't carry into later commands.
                comm.Parameters.Clear();

                //테이블 셋팅.
                try {
                    // Any error from this check is swallowed, which leaves rows null and so leads
                    // to table creation.
                    comm.CommandText = "show tables like 'Admin%'";
                    // LIKE 'Admin%' matches any table whose name starts with Admin; the result is
                    // the first name found, or null.
                    rows = comm.ExecuteScalar();
                }
                catch { }

                // createTable's result is ignored; an exception it throws outside its per-table
                // try reaches the catch below and makes MakeDatabase return false.
                if (rows == null) {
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
        
        /// <summary>
        /// Lists the template's tables, recreates each in the target and empties it, seeds the
        /// listed tables, stamps Admin.regdate, then closes both connections. Errors for a single
        /// table are logged and the loop goes on; errors elsewhere propagate to MakeDatabase. It
        /// returns true whenever it returns.
        /// </summary>
        private bool createTable() {
            ConnectStructData();
            DataTable dt = new DataTable("tablelist");
            commStruct.CommandText = string.Format(@"SELECT table_name FROM information_schema.tables WHERE table_schema = '{0}';", strSchemaDbName);
            adapterStruct.Fill(dt);
            foreach (DataRow dr in dt.Rows) {
                try {
                    DataTable dtSchema = new DataTable("TableSchema");
                    // The second column of SHOW CREATE TABLE's result, read below as [0][1], holds
                    // the full CREATE statement.
                    commStruct.CommandText = string.Format("show create table {0}.{1}", strSchemaDbName, dr[0].ToString());
                    adapterStruct.SelectCommand = commStruct;
                    adapterStruct.Fill(dtSchema);

                    // IF NOT EXISTS lets a table that already exists in the target stay as it is
                    // instead of failing.
                    comm.CommandText = dtSchema.Rows[0][1].ToString().Replace("CREATE TABLE", "CREATE TABLE IF NOT EXISTS");
                    comm.ExecuteNonQuery();
                    // 새로 생성하는 시스템이므로 초기설정되어있는 값들 지워준다.
                    comm.CommandText = string.Format("TRUNCATE {0}", dr[0].ToString());
                    // TRUNCATE also runs when the table already existed, so its existing rows are
                    // removed as well.
                    comm.ExecuteNonQuery();
                }
                catch(System.Exception ee) {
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
            

            // Runs after seeding, so every copied Admin row gets the server's current time as
            // regdate.
            comm.CommandText = "UPDATE Admin SET regdate=now();";
            comm.ExecuteNonQuery();

           
            // conn is closed too, so after a table build this instance can no longer run commands.
            connStruct.Close(); ;
            conn.Close();
            return true;
        }
       
        /// <summary>
        /// Uses the same CreateDbHost host and account as conn but opens on the template schema,
        /// immediately.
        /// </summary>
        private void ConnectStructData() {
            connStruct = new MySqlConnection("Host=" + System.Configuration.ConfigurationManager.AppSettings["CreateDbHost"] + ";" +
                                             "Database=" + strSchemaDbName + ";" +
                                             "UserName=easy_cloud;" +
                                             "Password=<DB_PASSWORD>;" +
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
                        // Dump of each parameter name and value for the log; the count is repeated
                        // on every line.
                        foreach (MySqlParameter p in comm.Parameters) {
                            s += "\n" + comm.Parameters.Count + "|" + p.ParameterName + " = " + p.Value + "";
                        }
                        // The entry holds the row index, the parameter dump, the table name, the
                        // first column's name, type and value, the message and the full exception
                        // text.
                        this.exception("dt라인넘버:" + i + "?\n" + s + "\n" + strTableName + "|" + dt.Columns[0].ColumnName + "(" + dt.Columns[0].DataType.Name + ") " + dr[0].ToString() + "    " + e.Message + "(" + i + ")\n" + e.ToString());

                        try {
                            // Second attempt with the same parameters; any error from it is
                            // dropped without logging.
                            comm.ExecuteNonQuery();
                        }
                        catch { }
                    }
                }
            }
            catch (System.Exception ee) {
                // Catches errors from building the statement, outside the per-row try.
                this.exception(ee.ToString());
            }
        }

        /// <summary>
        /// Same append-to-err.log routine as in the other classes: read the whole file, add one
        /// timestamped row to "log", write it all back, swallow any error.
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
