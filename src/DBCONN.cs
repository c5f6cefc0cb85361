/*
 * Opens one MySQL connection per instance and wraps the program's settings load, company database
 * choice, permission checks and record saves around it. The constructor first runs xml_setting,
 * which reads probe.xml beside the executable (creating it with defaults if absent) and then calls
 * load_office_db. load_office_db asks CallApiService for the user's company list and picks the
 * entry whose Num matches the saved select value, or else the first entry. The chosen database
 * name, cloud type, host and port shape the connection string, and the constructor opens the
 * connection and reads the Admin login flag, ending the process if no database was chosen or the
 * connection fails. The save methods all share the single Odbccomm, clearing its parameters before
 * binding new ones, so calls must not overlap and need the connection left open.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using System.Diagnostics;
using Newtonsoft.Json;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Win32 call that reports the kind of drive for a root path string; nothing in this class
        /// calls it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern long GetDriveType(string driveLetter);

        /// <summary>
        /// Built in the constructor from the chosen company record and kept for the life of the
        /// instance.
        /// </summary>
        public string connectionstring;
        bool after_setup;
        public bool bill_show = true;
        public bool exit_check = true;
        bool sub_types;
        public string mdbpoint;
        public string databaseType;
        public string databaseIp;
        public string databasePort;
        /// <summary>
        /// Set to 0 in the constructor and again when probe.xml is first created.
        /// </summary>
        public int dot;
        /// <summary>
        /// Starts at 1 in the constructor and is replaced by the stock element's value when that
        /// element has text.
        /// </summary>
        public int stock;
        public bool error;
        /// <summary>
        /// Becomes true only when the message element's text is exactly "1"; any other text leaves
        /// the constructor's false.
        /// </summary>
        public bool message;
        /// <summary>
        /// Copied from Admin.login ("1" gives true); can_open refuses every screen while this is
        /// false.
        /// </summary>
        public bool login;
        SYSCHECK sys;
        /// <summary>
        /// Result of sys.check_version(), taken before settings are read.
        /// </summary>
        public int ins;
        public bool backup;
        public bool bool_mobile_use;
        public bool barcode_use;
        public long version;
        /// <summary>
        /// u_num and p_num come from dot_unit and dot_price with a value of 3 lowered to 2; u_pro
        /// and p_pro come from the dot_process_* elements unchanged.
        /// </summary>
        public int u_num, u_pro, p_num, p_pro;
        /// <summary>
        /// can_open looks up Users.ulevel for this number, so the caller must set it, for example
        /// from Login's result, before checking screens.
        /// </summary>
        public int user_num;
        public int lang;
        public long keyindex;
        /// <summary>
        /// num holds the selected company number from the select element and is matched against
        /// each company's Num; name is that company's name.
        /// </summary>
        public string num, name, stamp;

        /// <summary>
        /// Identifier passed to GetCloudCompanyList to fetch this user's companies.
        /// </summary>
        public string strId;
        public string strIp;
        public MySqlConnection Odbcconn;
        /// <summary>
        /// The one command object every query method reuses; its parameters and text are
        /// overwritten on each call.
        /// </summary>
        MySqlCommand Odbccomm;
        MySqlDataAdapter Odbcadapter;
        /// <summary>
        /// The last reader opened; it must be closed before Odbccomm runs another command on the
        /// same connection.
        /// </summary>
        MySqlDataReader Odbcreader;
        /// <summary>
        /// Table that Db_ppart_input fills with Margin_group numbers.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// names, nums and offices are filled in the same list order by load_office_db, so index i
        /// refers to the same company in all three.
        /// </summary>
        public ArrayList nums, names, db_type, offices;
        public MySqlDataAdapter public_adapter;
        string m_CdromChildPath;
        double last_price;
        double remain_unit;
        public bool bool_tax_add = true;
        public bool bool_stack_price = true;
        public string office_title = "";
        /// <summary>
        /// Holds the construction time until a matching company's EndDate replaces it.
        /// </summary>
        public DateTime dateEndOffice = DateTime.Now;

        /// <summary>
        /// Setup order matters: lists and defaults are created before xml_setting because
        /// xml_setting clears the lists and may overwrite stock and the other defaults from the
        /// file. After that, the chosen company decides the connection string, and the open
        /// connection is kept on the instance.
        /// </summary>
        public DBCONN(bool setup, string astrId)
        {
            this.strId = astrId;
            after_setup = setup;
            nums = new ArrayList();
            names = new ArrayList();
            offices = new ArrayList();
            db_type = new ArrayList();
            sys = new SYSCHECK();
            error = message = false;
            dot = 0;
            stock = 1;
            keyindex = -1;
            // Empty strings let the check below detect that no company record was chosen.
            mdbpoint = databaseType = databaseIp = databasePort = "";
            ins = sys.check_version();
            xml_setting();

            // Every pass through this body either breaks after a successful open or ends the
            // process, so the loop body runs once.
            while (true)
            {
                // mdbpoint is still empty when the company list was empty or xml_setting threw
                // before load_office_db assigned it.
                if (mdbpoint == "")
                {
                    // Clears the stored registration, shows an information box, opens the home
                    // page in the browser and ends the process.
                    sys.regi_delete();
                    DevExpress.XtraEditors.XtraMessageBox.Show("사업장이 등록되어 있지 않거나 사용기간이 종료되었습니다. 이지판매 홈페이지에서 로그인후 확인 바랍니다.", "정보", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    Process.Start("explorer.exe", CallApiService.strHomeUrl);
                    System.Environment.Exit(0);
                }
                else
                {
                    try
                    {
                        // Default string uses the CompanyDbHost application setting as server; the
                        // branches below replace it when the cloud type is one they recognize.
                        connectionstring = "SERVER=" + System.Configuration.ConfigurationManager.AppSettings["CompanyDbHost"] + ";Database=" + mdbpoint + ";Uid=easy_cloud;Pwd=<db-password>;charset=utf8;Allow Zero Datetime=No;allow user variables=true;";
                        // Recognized cloud types connect to the company record's IP and port; this
                        // first type keeps zero datetimes disallowed, while the three types below
                        // allow them, unlike the default string, which sets Allow Zero
                        // Datetime=No.
                        if (databaseType == "KT")
                        {
                            connectionstring = string.Format("Host={0};Database={1};UserName={2};Password={3};Port={4};charset=utf8;allow user variables=true;",
                                                                databaseIp, mdbpoint, "easy_cloud", "<db-password>", databasePort);
                        }
                        if (databaseType == "AWS")
                        {
                            connectionstring = string.Format("Host={0};Database={1};UserName={2};Password={3};Port={4};charset=utf8;allow user variables=true;Allow Zero Datetime=True;",
                                                                databaseIp, mdbpoint, "easy_cloud", "<db-password>", databasePort);

                        }
                        if (databaseType == "NAVER")
                        {
                            connectionstring = string.Format("Host={0};Database={1};UserName={2};Password={3};Port={4};charset=utf8;allow user variables=true;Allow Zero Datetime=True;",
                                                                databaseIp, mdbpoint, "easy_cloud", "<db-password>", databasePort);
                        }
                        if (databaseType == "NURI" || databaseType == "NURI2")
                        {
                            connectionstring = string.Format("Host={0};Database={1};UserName={2};Password={3};Port={4};charset=utf8;allow user variables=true;Allow Zero Datetime=True;",
                                                                databaseIp, mdbpoint, "easy_cloud", "<db-password>", databasePort);
                        }
                        Odbcconn = new MySqlConnection(this.connectionstring);
                        Odbccomm = new MySqlCommand();
                        // The 120-second timeout applies to every later command, since they all
                        // reuse Odbccomm.
                        Odbccomm.CommandTimeout = 120;
                        Odbcadapter = new MySqlDataAdapter();
                        public_adapter = new MySqlDataAdapter();
                        Odbccomm.Connection = Odbcconn;
                        // The connection stays open after construction; Disconnect or Odbc_Close
                        // end it.
                        Odbcconn.Open();
                        // If Admin has no row, ExecuteScalar returns null, ToString throws, and
                        // the catch below ends the process.
                        Odbccomm.CommandText = "select login from Admin";
                        if (Odbccomm.ExecuteScalar().ToString() == "1")
                            login = true;
                        else
                            login = false;
                    }
                    catch (Exception e)
                    {
                        // Passes the full error text to exception() before telling the user and
                        // exiting.
                        exception(e.ToString());
                        MessageBox.Show("데이터베이스에 연결할 수 없습니다. 잠시후 다시 실행시켜주십시요.");
                        Environment.Exit(0);
                        continue;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Closes without checking state, unlike Odbc_Close.
        /// </summary>
        public void Disconnect()
        {
            Odbcconn.Close();
        }

        /// <summary>
        /// Clears the company lists so that running it again does not append duplicate entries. For
        /// each known element it calls Read once to move onto the text node and parses that text;
        /// an element with blank text leaves the field's earlier value. Elements it does not name,
        /// such as the print or barcode groups, are ignored here.
        /// </summary>
        public void xml_setting()
        {
            db_type.Clear();
            names.Clear();
            nums.Clear();
            // Any exception, from a malformed value or from the company list call, lands in the
            // catch, so load_office_db may not finish and mdbpoint can stay empty, which makes the
            // constructor exit.
            try
            {
                System.IO.FileInfo f = new System.IO.FileInfo(Application.StartupPath + "\\probe.xml");
                if (f.Exists)
                {
                    XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if ( reader.Name == "dot_unit" )
                            {
                                // Moves from the start tag to its text node; Value is then the
                                // element's text.
                                reader.Read();
                                if ( reader.Value.ToString().Trim() != "" )
                                    u_num = Convert.ToInt32( reader.Value.ToString() );
                                // Example: <dot_unit>3</dot_unit> gives u_num 3, which is then
                                // lowered to 2; values 0 to 2 pass through.
                                if ( u_num == 3 )
                                    u_num = 2;
                            }
                            else if ( reader.Name == "dot_price" )
                            {
                                reader.Read();
                                if ( reader.Value.ToString().Trim() != "" )
                                    p_num = Convert.ToInt32( reader.Value.ToString() );
                                if ( p_num == 3 )
                                    p_num = 2;
                            }
                            else if ( reader.Name == "dot_process_unit" )
                            {
                                reader.Read();
                                if ( reader.Value.ToString().Trim() != "" )
                                    u_pro = Convert.ToInt32( reader.Value.ToString() );
                            }
                            else if ( reader.Name == "dot_process_price" )
                            {
                                reader.Read();
                                if ( reader.Value.ToString().Trim() != "" )
                                    p_pro = Convert.ToInt32( reader.Value.ToString() );
                            }
                            else if ( reader.Name == "tax_add" )
                            {
                                reader.Read();
                                if (reader.Value.Trim() != "")
                                    bool_tax_add = Convert.ToBoolean(reader.Value);
                            }
                            else if ( reader.Name == "stamp" )
                            {
                                reader.Read();
                                // Stored as read, with no blank check, so an empty element can set
                                // stamp to an empty string.
                                stamp = reader.Value.ToString();
                            }
                            else if ( reader.Name == "search_lang" )
                            {
                                reader.Read();
                                // Parsed without a blank check, so empty or non-numeric text
                                // throws and ends the read through the catch.
                                lang = Convert.ToInt32( reader.Value );
                            }
                            else if ( reader.Name == "message" )
                            {
                                reader.Read();
                                // Only "1" switches messages on; "0" or anything else leaves the
                                // earlier value.
                                if ( reader.Value.ToString() == "1" )
                                    message = true;
                            }
                            else if ( reader.Name == "stock" )
                            {
                                reader.Read();
                                if ( reader.Value.ToString().Trim() != "" )
                                    stock = Convert.ToInt32( reader.Value.ToString() );
                            }
                            else if ( reader.Name == "backup" )
                            {
                                reader.Read();
                                if ( reader.Value.ToString().Trim() != "" )
                                    backup = Convert.ToBoolean( reader.Value.ToString() );
                            }
                            else if ( reader.Name == "select" )
                            {
                                // This value picks which company load_office_db treats as
                                // selected.
                                reader.Read();
                                if ( reader.Value.ToString().Trim() != "" )
                                    num = reader.Value.ToString();
                            }
                            else if ( reader.Name == "billalert" )
                            {
                                reader.Read();
                                if ( reader.Value.Trim() != "" )
                                    bill_show = Convert.ToBoolean( reader.Value );
                            }
                            else if ( reader.Name == "stackprice" )
                            {
                                reader.Read();
                                if ( reader.Value.Trim() != "" )
                                    bool_stack_price = Convert.ToBoolean( reader.Value );
                            }
                            else if ( reader.Name == "exitcheck" )
                            {
                                reader.Read();
                                if ( reader.Value.Trim() != "" )
                                    exit_check = Convert.ToBoolean( reader.Value );
                            }
                            else if ( reader.Name == "barcode_use" )
                            {
                                reader.Read();
                                if ( reader.Value.Trim() != "" )
                                    barcode_use = Convert.ToBoolean( reader.Value );
                            }
                        }
                    }
                    reader.Close();
                }
                else
                {
                    // First run: writes a full default settings file and sets dot, stock and num
                    // in memory to the same values, so company "1" is looked for. Fields not set
                    // here keep their initializers for this run.
                    XmlTextWriter writer = new XmlTextWriter(Application.StartupPath.ToString() + "\\probe.xml", null);
                    writer.Formatting = System.Xml.Formatting.Indented;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("probe");
                    writer.WriteStartElement("basic");
                    writer.WriteElementString("dot", "0");
                    dot = 0;
                    stock = 1;
                    num = "1";
                    writer.WriteElementString("stock", "1");
                    writer.WriteElementString("backup", "False");
                    writer.WriteElementString("stamp", "");
                    writer.WriteElementString("message", "1");
                    writer.WriteElementString("select", "1");
                    writer.WriteElementString("taxdefault", "0");
                    writer.WriteElementString("tax_add", "True");
                    writer.WriteElementString("auto_card_amount", "True");
                    writer.WriteElementString("dot_unit", "0");
                    writer.WriteElementString("dot_price", "0");
                    writer.WriteElementString("dot_process_unit", "0");
                    writer.WriteElementString("dot_process_price", "0");
                    writer.WriteElementString("show_stock", "True");
                    writer.WriteElementString("search_lang", "0");
                    writer.WriteElementString("search_pcode", "True");
                    writer.WriteElementString("search_pname", "True");
                    writer.WriteElementString("search_pbacode", "True");
                    writer.WriteElementString("search_standard", "True");
                    writer.WriteElementString("search_dstandard", "True");
                    writer.WriteEndElement();
                    writer.WriteStartElement("print");
                    writer.WriteElementString("top", "15");
                    writer.WriteElementString("buttom", "15");
                    writer.WriteElementString("left", "15");
                    writer.WriteElementString("right", "15");
                    writer.WriteElementString("margin_top", "5");
                    writer.WriteElementString("margin_left", "5");
                    writer.WriteElementString("first", " ");
                    writer.WriteElementString("second", " ");
                    writer.WriteElementString("third", " ");
                    writer.WriteElementString("force", " ");
                    writer.WriteElementString("fifth", " ");
                    writer.WriteElementString("preview", "True");
                    writer.WriteElementString("vertical", "False");
                    writer.WriteElementString("autocash", "False");
                    writer.WriteElementString("colors", "True");
                    // bill_show keeps its true initializer on this run; the False written here
                    // only takes effect when the file is read next time.
                    writer.WriteElementString("billalert", "False");
                    writer.WriteElementString("remainunit", "False");
                    writer.WriteElementString("limitprice", "False");
                    writer.WriteElementString("stackprice", "True");
                    writer.WriteElementString("exitcheck", "True");
                    writer.WriteElementString("business_sum_visible", "True");
                    writer.WriteEndElement();
                    writer.WriteStartElement("tran");
                    writer.WriteElementString("tranremain1", "True");
                    writer.WriteElementString("tranremain2", "True");
                    writer.WriteElementString("tranremain3", "True");
                    writer.WriteElementString("tranuser", "True");
                    writer.WriteElementString("tranpage", "True");
                    writer.WriteElementString("trantax", "True");
                    writer.WriteElementString("tranpreview", "True");
                    writer.WriteElementString("trantool", "True");
                    writer.WriteElementString("trannumber", "True");
                    writer.WriteElementString("tranresult", "0");
                    writer.WriteElementString("tranaccepter", "True");
                    writer.WriteElementString("tranmemocheck", "False");
                    writer.WriteElementString("tranmemo", " ");
                    writer.WriteElementString("tranfont", "굴림");
                    writer.WriteElementString("p_code", "0.5");
                    writer.WriteElementString("p_name", "2.5");
                    writer.WriteElementString("p_stan", "6.0");
                    writer.WriteElementString("p_dstan", "50.0");
                    writer.WriteElementString("p_unit", "7.5");
                    writer.WriteElementString("p_count", "9.5");
                    writer.WriteElementString("p_price", "12.0");
                    writer.WriteElementString("p_gong", "14.5");
                    writer.WriteElementString("p_tax", "16.5");
                    writer.WriteElementString("p_memo", "17.5");
                    writer.WriteElementString("taxpreview", "True");
                    writer.WriteElementString("taxtool2", "True");
                    writer.WriteElementString("taxtool", "True");
                    writer.WriteElementString("taxnumber", "True");
                    writer.WriteElementString("taxitem", "0");
                    writer.WriteElementString("taxfont", "굴림");
                    writer.WriteElementString("alllistfont", "굴림");
                    writer.WriteElementString("alllistfontsize", "9");
                    writer.WriteEndElement(); //tran
                    writer.WriteStartElement("barcode");
                    writer.WriteElementString("sunit1", "2");
                    writer.WriteElementString("sunit2", "2");
                    writer.WriteElementString("sofficenum", "0");
                    writer.WriteElementString("soffice", " ");
                    writer.WriteElementString("sbarcode", "0");
                    writer.WriteElementString("sadd", "0");
                    writer.WriteElementString("bunit1", "0");
                    writer.WriteElementString("bunit2", "0");
                    writer.WriteElementString("bofficenum", "0");
                    writer.WriteElementString("boffice", " ");
                    writer.WriteElementString("bbarcode", "0");
                    writer.WriteElementString("badd", "0");
                    writer.WriteEndElement(); // barcode
                    writer.WriteStartElement( "mobile" );
                    writer.WriteElementString("use", "0");
                    writer.WriteEndElement(); // mobile

                    writer.WriteEndElement();       //probe
                    writer.Close();
                }
                
                // Runs after either branch, so num has been set from the file or to "1".
                load_office_db();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Example: with companies numbered "1" and "2" and num "2", the second entry fills name,
        /// mdbpoint, cloud type, host, port, title and end date. Every company is still appended to
        /// names, nums and offices. If nothing matches, the first entry is used. The cloud type
        /// then picks which database creator runs MakeDatabase for the chosen name.
        /// </summary>
        private void load_office_db()
        {
            ReturnCompanyList[] list = CallApiService.GetCloudCompanyList(this.strId);

            // A null num, when the file had no select element, skips this default and matches no
            // company, so the first-entry fallback below applies.
            if (num == "")
                num = "1";

            foreach (ReturnCompanyList company in list)
            {
                if (company.Num == num)
                {
                    name = company.Company;
                    mdbpoint = company.DbName;
                    // Upper-cased so the type comparisons here and in the constructor ignore case.
                    databaseType = company.Cloud.ToUpper();
                    databaseIp = company.IP;
                    databasePort = company.Port;
                    office_title = company.Company;
                    // Convert.ToDateTime throws on an unparseable EndDate, which ends xml_setting
                    // through its catch.
                    dateEndOffice = Convert.ToDateTime(company.EndDate);
                }
                names.Add(company.Company);
                nums.Add(company.Num);
                offices.Add(company.DbName);
            }
            
            // Fallback also rewrites num to the first company's number, so later code sees the
            // company actually used.
            if (mdbpoint == "" && list.Length > 0)
            {
                ReturnCompanyList company = list[0];
                num = company.Num;
                name = company.Company;
                mdbpoint = company.DbName;
                databaseType = company.Cloud.ToUpper();
                databaseIp = company.IP;
                databasePort = company.Port;
                office_title = company.Company;
                dateEndOffice = Convert.ToDateTime(company.EndDate);
            }


            // The first two cloud types get a creator given host and port; every other type,
            // including the remaining recognized ones, goes to DB_Create_ASP with only the
            // database name.
            if (databaseType == "KT")
            {
                DB_Create_Ucloud_kt dBCreate = new DB_Create_Ucloud_kt(mdbpoint, databaseIp, databasePort);
                dBCreate.MakeDatabase();
            }
            else if (databaseType == "AWS")
            {
                DB_Create_AWS dBCreate_aws = new DB_Create_AWS(mdbpoint, databaseIp, databasePort);
                dBCreate_aws.MakeDatabase();
            }
            else
            {
                DB_Create_ASP dBCreate = new DB_Create_ASP(mdbpoint);
                dBCreate.MakeDatabase();
            }
        }

        /// <summary>
        /// Path of office.mdb in the Data folder beside the executable.
        /// </summary>
        private string set_default_db()
        {
            return Application.StartupPath + "\\Data\\office.mdb";
        }

        /// <summary>
        /// Shows the same registration message as the constructor, opens the home page and ends the
        /// process.
        /// </summary>
        private void default_setting()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("사업장이 등록되어 있지 않거나 사용기간이 종료되었습니다. 이지판매 홈페이지에서 로그인후 확인 바랍니다.", "정보", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            Process.Start("explorer.exe", CallApiService.strHomeUrl);
            System.Environment.Exit(0);
            try
            {
                // Lets the user pick a folder; cancelling ends the process.
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.RootFolder = Environment.SpecialFolder.Desktop;
                if ( dialog.ShowDialog() == DialogResult.OK )
                {
                    DataSet set = new DataSet("config");
                    set.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                    for (int i = 0; i < set.Tables["office"].Rows.Count; i++)
                    {
                        // Only the office row whose num equals basic/select gets office_Text
                        // pointed at office.mdb inside the chosen folder.
                        if (set.Tables["basic"].Rows[0]["select"].ToString() == set.Tables["office"].Rows[i]["num"].ToString())
                        {
                            set.Tables["office"].Rows[i]["office_Text"] = dialog.SelectedPath + "\\office.mdb";
                        }
                    }
                    mdbpoint = dialog.SelectedPath + "\\office.mdb";
                    // The whole DataSet is written back over probe.xml, replacing the file's
                    // previous layout with the DataSet's.
                    set.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
                }
                else
                {
                    Environment.Exit(0);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Errors, such as opening a connection that is already open, are passed to exception()
        /// instead of being thrown.
        /// </summary>
        public void Odbc_Open()
        {
            try
            {
                this.Odbcconn.Open();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Returns false when the connection is open and true in every other state, including when
        /// the state check throws.
        /// </summary>
        public bool Odbc_run()
        {
            try
            {
                if (Odbcconn.State.ToString() == "Open")
                    return false;
            }
            catch (Exception e) 
            {
                exception(e.ToString());
            }
            return true;
        }

        /// <summary>
        /// Closes only when the state is Open, so repeated calls are harmless.
        /// </summary>
        public void Odbc_Close()
        {
            try
            {
                if (Odbcconn.State.ToString() == "Open")
                    Odbcconn.Close();
            }
            catch (Exception e) 
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Binds the name and password as parameters and returns Users.num of the last matching
        /// row, or -1 when no row matches or an error occurs. The local num hides the num field.
        /// </summary>
        public int Login(string id, string pass)
        {
            int num = -1;
            try 
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@id", id);
                Odbccomm.Parameters.Add("@pass", pass);
                Odbccomm.CommandText = "select num from Users where uname=@id and upass=@pass";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read()) 
                {
                    try
                    {
                        num = Convert.ToInt32(Odbcreader[0].ToString());
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception e) 
            {
                exception(e.ToString());
            }
            return num;
        }

        /// <summary>
        /// Reads the current user's ulevel as a comma-separated list and returns true when one
        /// entry equals type exactly. Example: ulevel "1,5,12" and type "5" gives true, while an
        /// entry " 5" with a space would not match. Returns false when login is off, and true when
        /// the lookup throws.
        /// </summary>
        public bool can_open(string id, string group, string type)
        {
            string checkscreen = "";
            if (!login)
                return false;
            try
            {
                // user_num is placed into the SQL text as a number.
                Odbccomm.CommandText = "select ulevel from Users where num=" + user_num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        checkscreen = Odbcreader[0].ToString();
                    }
                    catch (Exception e) 
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();
                foreach (string token in checkscreen.Split(new Char[] { ',' }))
                {
                    if (token == type) return true;
                }
                Odbcreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
                return true;
            }
            return false;
        }

        /// <summary>
        /// num -1 inserts a new product; any other num updates that row. product_list positions map
        /// to columns: 0 code, 1 name, 2 c_num, 3-5 standard, detail standard and unit, 6-9 prices
        /// and right unit, 10 info, 11 status, 12 date, 14-19 t_num through ptype, 20 barcode.
        /// Every product keeps one BuySell_products row with atype 99 holding its stock price.
        /// Returns true once the product and that row are written.
        /// </summary>
        public bool Db_product_input(string[] product_list, int num)
        {
            bool is_ok = false;
            try
            {
                string query = "";
                // Parameters are cleared first because Odbccomm still holds the previous call's
                // bindings.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@code", product_list[0]);
                Odbccomm.Parameters.Add("@name", product_list[1]);
                Odbccomm.Parameters.Add("@standard", product_list[3]);
                Odbccomm.Parameters.Add("@pdstandard", product_list[4]);
                Odbccomm.Parameters.Add("@unit", product_list[5]);
                Odbccomm.Parameters.Add("@info", product_list[10]);
                Odbccomm.Parameters.Add("@bacode", product_list[20]);
                Odbccomm.Parameters.Add("@pdate", product_list[12]);
                Odbccomm.Parameters.Add("@c_num", product_list[2]);
                Odbccomm.Parameters.Add("@stock_price", product_list[6]);
                Odbccomm.Parameters.Add("@sale_price", product_list[7]);
                Odbccomm.Parameters.Add("@retail_price", product_list[8]);
                Odbccomm.Parameters.Add("@right_unit", product_list[9]);
                Odbccomm.Parameters.Add("@status", product_list[11]);
                Odbccomm.Parameters.Add("@t_num", product_list[14]);
                Odbccomm.Parameters.Add("@rate", product_list[15]);
                Odbccomm.Parameters.Add("@rate_option", product_list[16]);
                Odbccomm.Parameters.Add("@add_unit", product_list[17]);
                Odbccomm.Parameters.Add("@act", product_list[18]);
                Odbccomm.Parameters.Add("@ptype", product_list[19]);
                if ( num != -1 )
                {
                    query = "update Products set ";
                    query += "pcode=@code";
                    query += ",pname=@name";
                    query += ",c_num=@c_num";
                    query += ",pstandard=@standard";
                    query += ",pdstandard=@pdstandard";
                    query += ",punit=@unit";
                    query += ",pstock_price=@stock_price";
                    query += ",psale_price=@sale_price";
                    query += ",pretail_price=@retail_price";
                    query += ",pright_unit=@right_unit";
                    query += ",pinfo=@info";
                    query += ",pstatus=@status";
                    query += ",t_num=@t_num";
                    query += ",prate=@rate";
                    query += ",prate_option=@rate_option";
                    query += ",padd_unit=@add_unit";
                    query += ",pact=@act";
                    query += ",ptype=@ptype";
                    query += ",pbacode=@bacode";
                    query += " where num=" + num;
                }
                else
                {
                    query = "insert into Products(pcode,pname,c_num,pstandard,pdstandard,punit,pstock_price,psale_price,pretail_price,pright_unit,pinfo,";
                    query += "pstatus,pdate,t_num,prate,prate_option,padd_unit,pact,ptype,pbacode";
                    query += ") values(";
                    query += "@code";
                    query += ",@name";
                    query += ",@c_num";
                    query += ",@standard";
                    query += ",@pdstandard";
                    query += ",@unit";
                    query += ",@stock_price";
                    query += ",@sale_price";
                    query += ",@retail_price";
                    query += ",@right_unit";
                    query += ",@info";
                    query += ",@status";
                    query += ",@pdate";
                    query += ",@t_num";
                    query += ",@rate";
                    query += ",@rate_option";
                    query += ",@add_unit";
                    query += ",@act";
                    query += ",@ptype";
                    query += ",@bacode";
                    query += ")";
                }
                this.Odbccomm.CommandText = query;
                this.Odbccomm.ExecuteNonQuery();
                if ( num == -1 )
                {
                    // last_insert_id is per connection, so it returns the new Products num as long
                    // as no other insert ran on Odbccomm in between.
                    Odbccomm.CommandText = "select last_insert_id()";
                    long code = ConvertInt64( Odbccomm.ExecuteScalar() );
                    // Reuses the @pdate and @stock_price bindings from above, so it must run
                    // before the parameters are cleared for the unit step.
                    Odbccomm.CommandText = "insert into BuySell_products(p_num,atype,bsdate,stock_price,remain_unit,unit,unit_price) values("+ code +",99,@pdate,@stock_price,0,0,0)";
                    Odbccomm.ExecuteNonQuery();
                }
                else
                {
                    // On update, the atype 99 row's stock price follows the product only while
                    // that row's unit is still "0". A missing row makes ExecuteScalar return null,
                    // which throws and returns false.
                    Odbccomm.CommandText = "select unit from BuySell_products where atype=99 and p_num=" + num;
                    if ( Odbccomm.ExecuteScalar().ToString() == "0" )
                    {
                        Odbccomm.CommandText = "update BuySell_products set stock_price=@stock_price where atype=99 and p_num=" + num;
                        Odbccomm.ExecuteNonQuery();
                    }
                }
                // Set before the unit-name step, so a failure there still returns true.
                is_ok = true;
                // New unit names, other than empty, the escaped unit string or "EA", are added
                // once to Products_punit; an existing name is left alone.
                if ( product_list[5] != "" && product_list[5] != "\uac1c" && product_list[5] != "EA" )
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.Add( "@punit", product_list[5] );
                    Odbccomm.CommandText = "select count(*) from Products_punit where punit_name=@punit";
                    if ( Convert.ToInt32(this.Odbccomm.ExecuteScalar().ToString()) == 0 )
                    {
                        Odbccomm.CommandText = "insert into Products_punit(punit_name) values(@punit)";
                        Odbccomm.ExecuteNonQuery();
                        is_ok = true;
                    }
                    return is_ok;
                }
                return is_ok;
            }
            catch (Exception e) 
            {
                exception(e.ToString());
                return is_ok;
            }
        }

        /// <summary>
        /// Has no try block, so database errors reach the caller.
        /// </summary>
        public void Db_product_bookmark(string num, string strBookmarkValue)
        {
            string query = "";
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("@bookmark", strBookmarkValue);
            Odbccomm.Parameters.Add("@num", num);
            query = "update Products set bookmark=@bookmark where num=@num";
            Odbccomm.CommandText = query;
            Odbccomm.ExecuteNonQuery();
        }

        /// <summary>
        /// num -1 inserts a Part row; otherwise the row with that num is updated. Returns false
        /// after passing any error to exception().
        /// </summary>
        public bool Db_upart_input(string code, string name, string content, int num, string code1)
        {
            string query = "";

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@code", code);
                Odbccomm.Parameters.Add("@name", name);
                Odbccomm.Parameters.Add("@content", content);
                if ( num != -1 )
                {
                    query = "update Part set " ;
                    query += " part_code=@code";
                    query += ",part_name=@name";
                    query += ",part_content=@content";
                    query = query + " where num=" + num;
                    Odbccomm.CommandText = query;
                }
                else
                {
                    Odbccomm.CommandText = "insert into Part(part_code, part_name, part_content) values(@code,@name,@content)";
                }
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// baact is stored as 1 or 0. num -1 inserts a Bank row; otherwise the row with that num is
        /// updated.
        /// </summary>
        public bool Db_bank_input(string bacode, string baname, string banumber, string baurl, bool baact, int num, string code, string number, string person)
        {
            string query = "";

            try
            {
                int actvalue = 0;

                if ( baact )  actvalue = 1;

                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@code", bacode);
                Odbccomm.Parameters.Add("@name", baname);
                Odbccomm.Parameters.Add("@number", banumber);
                Odbccomm.Parameters.Add("@url", baurl );
                Odbccomm.Parameters.Add("@person", person );

                if ( num != -1 )
                {

                    query = "update Bank set ";
                    query += "bacode=@code";
                    query += ",baname=@name";
                    query += ",banumber=@number";
                    query += ",baurl=@url";
                    query += ",person=@person";
                    query += ",baact=" + actvalue;
                    query += " where num=" + num;
                    Odbccomm.CommandText = query;
                }
                else
                {
                    Odbccomm.CommandText = "insert into Bank(bacode,baname,banumber,baurl,person,baact) values(@code,@name,@number,@url,@person," + actvalue + ")";
                }
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// number 0 creates a new category and gives it a Margin_cate row with margin 0 for every
        /// margin group, so each category has one margin entry per group. Any other number updates
        /// that category's code and name only.
        /// </summary>
        public bool Db_ppart_input(string code, string name, long number )
        {
            string query = "";

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@code", code);
                Odbccomm.Parameters.Add("@name", name);
                if ( number == 0 )
                {
                    // Margin groups are read before the insert so the loop below has their numbers
                    // ready.
                    Odbccomm.CommandText = "select num from Margin_group";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);
                    Odbccomm.CommandText = "insert into Category(ccode,cname) values(@code,@name)";
                    Odbccomm.ExecuteNonQuery();
                    Odbccomm.CommandText = "select last_insert_id()";
                    long cate_num = ConvertInt64( Odbccomm.ExecuteScalar() );
                    for ( int i = 0; i < dt.Rows.Count; i++ )
                    {
                        // cate_num is the new Category num taken from last_insert_id just above.
                        Odbccomm.CommandText = "insert into Margin_cate(mg_num,cate_num,margin) values(" + dt.Rows[i]["num"] + "," + cate_num + ",0)";
                        Odbccomm.ExecuteNonQuery();
                    }
                }
                else
                {                  
                    Odbccomm.CommandText = "update Category set ccode=@code, cname=@name where num=" + number;
                    Odbccomm.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Sets margin on the row with this num in the given table; the table name goes into the
        /// SQL text unchanged, so it must be a table with num and margin columns. Any failure
        /// returns false without calling exception().
        /// </summary>
        public bool Db_m_cate_update( long number, string margin, string table)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@margin", margin);
                Odbccomm.CommandText = "update " + table + " set margin=@margin where num=" + number;
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
