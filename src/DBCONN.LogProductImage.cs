/*
 * Runs the log, error-handling, query-helper and product-list database calls for this class,
 * mostly through the shared Odbccomm command on Odbcconn. Most methods clear or replace that
 * command's parameters and text before running, so callers should not count on state left by an
 * earlier call. Failures usually go to exception, which either reconnects through
 * dbConnectionCheck or appends the error text to err.log. ExcuteQuery is different: it builds its
 * own connection and command. The product list methods all assemble their WHERE clause from
 * optional parts and bind the search text as a LIKE pattern.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN
    {
        public void SaveLog(string strInsertType, string strForm, string strPrice, string strLogText = "")
        {
            //InsertType=입고,출고,재고와 같은 형태의 입력타입,strIp=ip주소, strForm은 화면명(교환,반환,부가세처리)
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@l_form", strForm);
            Odbccomm.Parameters.AddWithValue("@l_type", strInsertType);
            // The price text goes through decom before binding. keyindex is written straight into
            // the SQL text, and l_date comes from the server's now().
            Odbccomm.Parameters.AddWithValue("@l_price", decom(strPrice));
            Odbccomm.Parameters.AddWithValue("@l_ip", strIp);
            Odbccomm.Parameters.AddWithValue("@l_etc", strLogText);
            Odbccomm.CommandText = " insert into log_data(l_keyindex,l_form,l_type,l_price,l_ip,l_date,l_etc) values(" + keyindex + ",@l_form, @l_type, @l_price,@l_ip, now(),@l_etc);";
            Odbccomm.ExecuteNonQuery();
        }
        public void SaveDeleteLog(string strInsertType, string strForm, string strLogText = "")
        {
            //InsertType=입고,출고,재고와 같은 형태의 입력타입,strIp=ip주소, strForm은 화면명(교환,반환,부가세처리)
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@l_form", strForm);
            Odbccomm.Parameters.AddWithValue("@l_type", strInsertType);
            Odbccomm.Parameters.AddWithValue("@l_ip", strIp);
            Odbccomm.Parameters.AddWithValue("@l_etc", strLogText);
            // The price is copied from the BuySell row with this keyindex, so this must run before
            // that row is deleted. If no row matches, the select returns nothing and no log row is
            // inserted.
            Odbccomm.CommandText = string.Format(" " +
                "INSERT INTO " +
                "   log_data(l_keyindex,l_form,l_type,l_price,l_ip,l_date,l_etc) " +
                "   select keyindex,@l_form,@l_type,total_price,@l_ip,now(),@l_etc FROM BuySell WHERE keyindex={0}", keyindex);
            Odbccomm.ExecuteNonQuery();
        }
        public bool dbConnectionCheck(bool mostAct)
        {
            try
            {
                // A live connection is kept as it is. Otherwise the connection and the shared
                // command are rebuilt, which drops any parameters and text the old command held.
                if (Odbcconn.Ping())
                {
                    return true;
                }
                else
                {
                    if (Odbcconn.State == System.Data.ConnectionState.Open)
                        Odbcconn.Close();
                    Odbcconn = new MySqlConnection(connectionstring);
                    Odbccomm = new MySqlCommand();
                    Odbccomm.Connection = Odbcconn;
                    Odbcconn.Open();
                    return true;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return false;
        }
        public void exception(string ee)
        {
            try
            {
                // These two messages are treated as a lost connection: it reconnects, tells the
                // user and returns without writing to err.log.
                if (ee.Contains("Connection must be valid and open.") || ee.Contains("Fatal error encountered during command execution."))
                {
                    dbConnectionCheck(true);
                    MessageBox.Show("서버에 재접속하였습니다. 현재 열려진 창을 닫고 다시 실행해 주십시요.");
                    return;
                }
            }
            catch { }
            try
            {
                System.Data.DataSet ds = new DataSet();
                // err.log is an XML DataSet that is read whole, given one more row and written
                // back whole. Each row is the current time, a newline, then the error text.
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                {
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!(ds.Tables["log"].Columns.Contains("list"))) ds.Tables["log"].Columns.Add("list");
                DataRow row = ds.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(row);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }
        public bool ExcuteNonQuery(string qry)
        {
           
            // result stays 0 when the query throws, so both a failure and a statement that affects
            // no rows return false. For example, an UPDATE matching 0 rows returns false.
            int result = 0;
            try
            {
                dt = new System.Data.DataTable();
                // Parameters already on the shared command are not cleared, so the query runs with
                // whatever was bound before.
                Odbccomm.CommandText = qry;

                result = Odbccomm.ExecuteNonQuery();
            }
            catch (Exception eee)
            {
                exception(eee.ToString());
            }
            if (result <= 0)
            {
                return false;
            }
            return true;
        }
        public DataTable ExcuteQuery(string qry)
        {
            // This uses a local connection and command, which hide the shared fields of the same
            // name, so the shared command's parameters and text are not touched.
            MySqlConnection connection = new MySqlConnection(this.connectionstring);
            MySqlCommand Odbccomm = new MySqlCommand();
            MySqlDataAdapter Odbcadapter = new MySqlDataAdapter();
            try
            {
                // An open shared reader is closed first.
                if (Odbcreader != null&&!Odbcreader.IsClosed)
                {
                    Odbcreader.Close();
                }
                dt = new System.Data.DataTable();
                Odbccomm.Connection = connection;
                Odbccomm.CommandText = qry;
                Odbcadapter.SelectCommand = Odbccomm;
                // Fill opens the closed connection itself and closes it again. The finally block
                // closes it if it is still open after an error.
                Odbcadapter.Fill(dt);
            }
            catch (Exception eee)
            {
                exception(eee.ToString());
            }
            finally
            {
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
            // The shared dt field is returned. After an error it is the new empty table, or
            // whatever Fill had loaded before it failed.
            return dt;
        }
        public object ExcuteScalar(string qry)
        {
            object result = null;
            try
            {
                Odbccomm.CommandText = qry;
                result = Odbccomm.ExecuteScalar();
            }
            catch (Exception eee)
            {
                exception(eee.ToString());
            }
            // A null result, a DBNull (whose text is empty), an empty string and a caught error
            // all come back as the boxed int 0. Callers therefore cannot tell "no value" from a
            // real 0.
            if (result == null || string.IsNullOrEmpty(result.ToString())) return 0;
            return result;
        }
        public DataTable GetAdminData()
        {
            // Errors are not caught here and reach the caller.
            Odbccomm.CommandText = "SELECT company_name,president,serial,cate1,cate2,phone,fax,email,zipcode,address1,address2,web_id FROM Admin";
            DataTable dt = new DataTable("data");
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dt);
            return dt;
        }
        public int GetDataUseCounter(string strStartDate, string strEndDate)
        {
            int ret = 0;
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@start_date", strStartDate);
                Odbccomm.Parameters.AddWithValue("@end_date", strEndDate);
                // BETWEEN includes both ends, so rows on the start and end dates are both counted.
                Odbccomm.CommandText = @"
                        select sum(counter) from (
                                select count(*) AS counter FROM Appear WHERE adate BETWEEN @start_date AND @end_date
                                    union 
                                select count(*) AS counter FROM BuySell_products WHERE bsdate BETWEEN @start_date AND @end_date
                        ) as countert;
                        ";
               
                // If the scalar text does not parse, TryParse leaves ret at 0. An exception also
                // returns 0 after it is logged.
                int.TryParse(Odbccomm.ExecuteScalar().ToString(), out ret);
                
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }
        public DataTable GetDataUseCounterFromLog()
        {
            DataTable dt = new DataTable("log");
            try
            {
                Odbccomm.Parameters.Clear();
                // Every row has a different table_name, so UNION keeps all six rows. The "_all"
                // rows count every row. The others count only rows whose date part equals today's
                // on the server.
                Odbccomm.CommandText = string.Format(@"
                                select 'appear_all' AS table_name, count(*) AS counter FROM Appear 
                                    union 
                                select 'appear' AS table_name, count(*) AS counter FROM Appear WHERE DATE_FORMAT(adate,'%Y-%m-%d') = DATE_FORMAT(now(),'%Y-%m-%d')
                                    union 
                                select 'bsp_all' AS table_name, count(*) AS counter FROM BuySell_products 
                                    union 
                                select 'bsp' AS table_name, count(*) AS counter FROM BuySell_products WHERE DATE_FORMAT(bsdate,'%Y-%m-%d') = DATE_FORMAT(now(),'%Y-%m-%d')
                                    union 
                                select 'log_all' AS table_name, count(*) AS counter FROM log_data 
                                    union 
                                select 'log' AS table_name, count(*) AS counter FROM log_data WHERE DATE_FORMAT(l_date,'%Y-%m-%d') = DATE_FORMAT(now(),'%Y-%m-%d');
                        ");
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        public void Db_add_products_image(Byte[] image_data)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                // Only image_data is inserted, with no p_num. Errors are logged, not rethrown.
                Odbccomm.Parameters.Add("@image_data",image_data);
                Odbccomm.CommandText = "INSERT INTO Products_image(image_data) VALUES(@image_data);";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        public DataTable Db_list_product_image()
        {
           // INNER JOIN keeps only products that have an image row, and LIMIT 0,20 returns at most
           // 20 rows.
           Odbccomm.CommandText = string.Format(@"SELECT Products.num,pcode,pname,pstandard,pdstandard,punit,image_data FROM Products 
                INNER JOIN Products_image on Products.num=Products_image.p_num limit 0,20");
            DataTable dt = new DataTable();
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dt);
            return dt;
        }
        public DataTable Db_list_product_web_image(string strWhere)
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@search", "%" + strWhere + "%");
            // LEFT OUTER JOIN keeps products without an image, with a null image_comment. The
            // filter is added only for non-empty search text, so "abc" matches any row whose
            // joined code, name and specs contain "abc". In MySQL, concat gives NULL when any of
            // its parts is NULL, so such rows never match.
            Odbccomm.CommandText = string.Format(@"SELECT Products.num,pcode,pname,pstandard,pdstandard,punit,image_comment FROM Products 
                LEFT OUTER JOIN (SELECT p_num,image_comment FROM Products_image) AS images on Products.num=images.p_num {0}", strWhere == "" ? "" : " where concat(pcode,pname,pstandard,pdstandard) like @search");
            DataTable dt = new DataTable();
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dt);
            return dt;
        }
        public DataTable Db_list_product(string strWhere, string strCategory, string strConcatString)
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@c_num", strCategory);
            Odbccomm.Parameters.AddWithValue("@search", "%" + strWhere + "%");
            // WHERE 1=1 lets each optional condition start with AND. strConcatString is placed
            // into the SQL as a column list, and the search applies only when both it and strWhere
            // are non-empty. Both parameters are bound even when their condition is left out.
            Odbccomm.CommandText = string.Format("SELECT Products.num,pbacode,pcode,pname,pstandard,pdstandard,punit FROM Products WHERE 1=1 {0} {1} ORDER BY pbacode,pcode",
             strCategory == "" ? "" : " AND c_num=@c_num",
            strConcatString != ""  && strWhere != "" ? (" AND concat(" + strConcatString + ") like @search"):"");
            DataTable dt = new DataTable();
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dt);
            return dt;
        }
        public DataTable Db_list_product_bookmark(string strWhere, string strCategory, string strConcatString)
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@c_num", strCategory);
            Odbccomm.Parameters.AddWithValue("@search", "%" + strWhere + "%");
            // Same filters as Db_list_product, but only rows with bookmark '1' are listed.
            Odbccomm.CommandText = string.Format("SELECT Products.num,pbacode,pcode,pname,pstandard,pdstandard,punit FROM Products WHERE bookmark='1' {0} {1} ORDER BY pbacode,pcode",
            strCategory == "" ? "" : " AND c_num=@c_num",
            strConcatString != "" && strWhere != "" ? (" AND concat(" + strConcatString + ") like @search" ):" ");
            DataTable dt = new DataTable();
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dt);
            return dt;
        }
        public DataTable Db_list_product_recent(string strWhere, string strCategory, string strConcatString,string o_num)
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@o_num", o_num);
            Odbccomm.Parameters.AddWithValue("@c_num", strCategory);
            Odbccomm.Parameters.AddWithValue("@search", "%" + strWhere + "%");
            // The derived table lists each product found in BuySell_products, optionally only for
            // one o_num. It is then joined back to Products, filtered like Db_list_product and
            // limited to 100 rows.
            Odbccomm.CommandText = string.Format("SELECT Products.num,pbacode,pcode,pname,pstandard,pdstandard,punit FROM "
+ "(SELECT DISTINCT p_num FROM BuySell_products WHERE 1=1 {0} ORDER BY keyindex DESC, num ASC)\r\n"
+ " AS recents \r\n"
+ " INNER JOIN Products ON Products.num = recents.p_num WHERE 1=1 {1} {2} LIMIT 0,100;",
o_num == "" ? "" : " AND o_num=@o_num",
strCategory == "" ? "" : " AND c_num=@c_num",
strConcatString != "" && strWhere != "" ? (" AND concat(" + strConcatString + ") like @search") : "");
            DataTable dt = new DataTable();
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dt);
            return dt;
        }
    }
}
