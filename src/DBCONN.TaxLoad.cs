/*
 * Loads the data behind tax invoices and transaction statements: the two party blocks for
 * printing, product lines, customer office details, searchable lists of categories and margin
 * groups, and the send and issue status stored on a New_tax record. Every method runs its SQL
 * through the class's shared command, reader and adapter by overwriting CommandText, so calls must
 * not overlap and each reader is closed before the command runs again. Most failures go to
 * exception() and are swallowed, so callers get partly filled tables, arrays of empty strings or
 * false instead of an exception. tax_load_data reports problems through RowError on its first row,
 * which callers must check.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Builds a one-row table with an s* block (one party) and a c* block (the other party).
        /// When num is not empty, the Office row with that num fills the c* block. When now is
        /// true, the Admin table fills the s* block. Otherwise the New_tax record whose num is
        /// admin_num fills it. Every matching row overwrites row 0, so if a query returns several
        /// rows the last one read wins. Columns that no query reaches stay DBNull. For example,
        /// with an empty num the whole c* block stays DBNull.
        /// </summary>
        public DataTable Crystal_member(string num, int admin_num, bool now)
        {
            string query = "";
            DataRow dr;
            DataTable dt = new DataTable("users");
            dt.Columns.Add("snumber");  //사업자등록번호
            dt.Columns.Add("snames");   //상호
            dt.Columns.Add("sname");    //대표자
            dt.Columns.Add("sphone");   //전화
            dt.Columns.Add("saddress"); //주소
            dt.Columns.Add("soption1"); //업태
            dt.Columns.Add("soption2"); //업종

            dt.Columns.Add("cnumber");  //사업자등록번호
            dt.Columns.Add("cnames");   //상호
            dt.Columns.Add("cname");    //대표자
            dt.Columns.Add("cphone");   //전화
            dt.Columns.Add("caddress"); //주소
            dt.Columns.Add("coption1"); //업태
            dt.Columns.Add("coption2"); //업종
            dt.Columns.Add("sfax");     //팩스
            dt.Columns.Add("office");     //지점
            // Typed as a byte array so the binary value returned by the stamp query can be stored
            // as is; the other columns are plain string columns.
            dt.Columns.Add("stamp", System.Type.GetType("System.Byte[]"));      //회사 도장 이미지
            dt.Columns.Add("email");
            dt.Columns.Add("memos");
            dt.Columns.Add("cfax");     //팩스
            try
            {
                // The row is added before any query, so every later assignment can target Rows[0],
                // and the caller still gets one row if every query fails.
                dr = dt.NewRow();
                dt.Rows.Add(dr);
                // An empty office number skips the customer lookup entirely, leaving the c*
                // columns and cfax unset.
                if (num != "")
                {
                    query = "select oserial,onamed,oname,ophone,zipcode,oaddress1,oaddress2,ooption1,ooption2,oemail,ofax " +
                            "from Office where num=@office_num";

                    // Parameters are cleared because the shared command may still hold parameters
                    // from an earlier call.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@office_num", num);
                    Odbccomm.CommandText = query;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            dt.Rows[0]["cnumber"] = Odbcreader["oserial"].ToString();
                            dt.Rows[0]["cnames"]  = Odbcreader["onamed"].ToString();
                            dt.Rows[0]["cname"]   = Odbcreader["oname"].ToString();
                            dt.Rows[0]["cphone"]  = Odbcreader["ophone"].ToString();
                            // The two address parts are joined with a space and are not trimmed
                            // here, so an empty oaddress2 leaves a trailing space, e.g. "A" and ""
                            // give "A ".
                            dt.Rows[0]["caddress"]  = Odbcreader["oaddress1"].ToString() + " " + Odbcreader["oaddress2"].ToString();
                            dt.Rows[0]["coption1"]  = Odbcreader["ooption1"].ToString();
                            dt.Rows[0]["coption2"]  = Odbcreader["ooption2"].ToString();
                            dt.Rows[0]["email"]     = Odbcreader["oemail"].ToString();
                            dt.Rows[0]["cfax"]      = Odbcreader["ofax"].ToString();
                        }
                        catch (System.Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    // The reader must be closed before the same command executes the next query
                    // below.
                    Odbcreader.Close();
                }

                // The Admin branch fills the s* block from the company's own record and also sets
                // email. The New_tax branch does neither, so email keeps whatever the Office query
                // put there.
                if (now == true)
                {
                    query = "select serial,company_name,president,phone,fax,zipcode,address1,address2,cate1,cate2,email from Admin";

                    Odbccomm.CommandText = query;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            dt.Rows[0]["snumber"]  = Odbcreader["serial"].ToString();
                            dt.Rows[0]["snames"]   = Odbcreader["company_name"].ToString();
                            dt.Rows[0]["sname"]    = Odbcreader["president"].ToString();
                            dt.Rows[0]["sphone"]   = Odbcreader["phone"].ToString();
                            // Each part is trimmed before joining, unlike the Office and New_tax
                            // addresses, but the joined result is not, so a blank address2 still
                            // leaves a trailing space.
                            dt.Rows[0]["saddress"] = Odbcreader["address1"].ToString().Trim() + " " + Odbcreader["address2"].ToString().Trim();
                            dt.Rows[0]["soption1"] = Odbcreader["cate1"].ToString();
                            dt.Rows[0]["soption2"] = Odbcreader["cate2"].ToString();
                            dt.Rows[0]["sfax"]     = Odbcreader["fax"].ToString();
                            dt.Rows[0]["office"]   = "";
                            dt.Rows[0]["email"]    = Odbcreader["email"].ToString();
                        }
                        catch (System.Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();
                }
                else
                {
                    // Here the s* block comes from a New_tax record, and phone, fax and office are
                    // blanked because this query does not read them.
                    query = "SELECT atype,monames,moname,moserial,mooption1,mooption2,mzipcode,moaddress1,moaddress2,onames,oname,oserial,ooption1,ooption2,oaddress1,oaddress2 " +
                            "FROM New_tax where num=" + admin_num;
                        
                    Odbccomm.CommandText = query;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // atype is compared as text. Exactly "2" takes the mo* fields, and any
                            // other value, including DBNull (read as ""), takes the o* fields.
                            if (Odbcreader["atype"].ToString() == "2")
                            {
                                dt.Rows[0]["snumber"]  = Odbcreader["moserial"].ToString();
                                dt.Rows[0]["snames"]   = Odbcreader["monames"].ToString();
                                dt.Rows[0]["sname"]    = Odbcreader["moname"].ToString();
                                dt.Rows[0]["sphone"]   = "";
                                dt.Rows[0]["saddress"] = Odbcreader["moaddress1"].ToString() + " " + Odbcreader["moaddress2"].ToString();
                                dt.Rows[0]["soption1"] = Odbcreader["mooption1"].ToString();
                                dt.Rows[0]["soption2"] = Odbcreader["mooption2"].ToString();
                                dt.Rows[0]["sfax"]     = "";
                                dt.Rows[0]["office"]   = "";
                            }
                            else
                            {
                                dt.Rows[0]["snumber"]  = Odbcreader["oserial"].ToString();
                                dt.Rows[0]["snames"]   = Odbcreader["onames"].ToString();
                                dt.Rows[0]["sname"]    = Odbcreader["oname"].ToString();
                                dt.Rows[0]["sphone"]   = "";
                                dt.Rows[0]["saddress"] = Odbcreader["oaddress1"].ToString() + " " + Odbcreader["oaddress2"].ToString();
                                dt.Rows[0]["soption1"] = Odbcreader["ooption1"].ToString();
                                dt.Rows[0]["soption2"] = Odbcreader["ooption2"].ToString();
                                dt.Rows[0]["sfax"]     = "";
                                dt.Rows[0]["office"]   = "";
                            }
                        }
                        catch (System.Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();
                }

                // The memos value is loaded after the party data. LoadMemoColumnName returns "" on
                // failure, so this step does not throw for a missing value.
                dt.Rows[0]["memos"] = LoadMemoColumnName();

                // 2012.01.18 이미지를 Bit형식으로 변환해서 DB에 저장해 읽어가도록 수정함.
                try
                {
                    // The stamp has its own try block, so a failure reading the image is logged
                    // and the table built so far is still returned.
                    query = "select stamp_image from Admin";
                    Odbccomm.CommandText = query;
                    // ExecuteScalar yields the first column of the first Admin row only.
                    dt.Rows[0]["stamp"] = Odbccomm.ExecuteScalar();
                }
                catch (System.Exception ex)
                {
                    exception(ex.ToString());
                }
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }

            // The table returned always has the single row added at the start, filled as far as
            // the queries succeeded.
            return dt;    
        }

        public DataTable Crystal_member_new(int new_tax_num) // 위탁계산서 인쇄시 신규등록과 rs 고객을 임대인과 임차인으로 바꾸어줌
        {
            string query = "";
            DataRow dr;
            DataTable dt = new DataTable("users");
            dt.Columns.Add("snumber");  //사업자등록번호
            dt.Columns.Add("snames");   //상호
            dt.Columns.Add("sname");    //대표자
            dt.Columns.Add("sphone");   //전화
            dt.Columns.Add("saddress"); //주소
            dt.Columns.Add("soption1"); //업태
            dt.Columns.Add("soption2"); //업종

            dt.Columns.Add("cnumber");  //사업자등록번호
            dt.Columns.Add("cnames");   //상호
            dt.Columns.Add("cname");    //대표자
            dt.Columns.Add("cphone");   //전화
            dt.Columns.Add("caddress"); //주소
            dt.Columns.Add("coption1"); //업태
            dt.Columns.Add("coption2"); //업종
            dt.Columns.Add("sfax");     //팩스
            dt.Columns.Add("office");     //지점
            dt.Columns.Add("stamp", System.Type.GetType("System.Byte[]"));      //회사 도장 이미지
            dt.Columns.Add("memos");
            dt.Columns.Add("cfax");     //팩스
            // Dashes and surrounding spaces are removed so the serial can be compared regardless
            // of formatting, e.g. "123-45-67890" becomes "1234567890". This runs before the try
            // block, so an exception here reaches the caller instead of exception().
            string set_num = Db_load_admin_serial()[0].Replace("-", "").Trim();
            try
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);

                query = "SELECT atype,onames,oname,oserial,ooption1,ooption2,oaddress1,oaddress2,monames,moname,moserial,mooption1,mooption2,mzipcode,moaddress1,moaddress2 " +
                        "FROM New_tax where num=" + new_tax_num;

                Odbccomm.CommandText = query;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Both sides are normalised the same way. With atype "1" and a moserial
                        // equal to set_num after removing dashes, the o* party goes to the s*
                        // block and the mo* party to the c* block.
                        if (Odbcreader["atype"].ToString() == "1" && Odbcreader["moserial"].ToString().Replace("-","").Trim() == set_num) // 임대인이나 임차인
                        {
                            dt.Rows[0]["snumber"]  = Odbcreader["oserial"].ToString();
                            dt.Rows[0]["snames"]   = Odbcreader["onames"].ToString();
                            dt.Rows[0]["sname"]    = Odbcreader["oname"].ToString();
                            dt.Rows[0]["sphone"]   = "";
                            dt.Rows[0]["saddress"] = Odbcreader["oaddress1"].ToString() + " " + Odbcreader["oaddress2"].ToString();
                            dt.Rows[0]["soption1"] = Odbcreader["ooption1"].ToString();
                            dt.Rows[0]["soption2"] = Odbcreader["ooption2"].ToString();
                            dt.Rows[0]["sfax"]     = "";
                            dt.Rows[0]["office"]   = "";

                            dt.Rows[0]["cnumber"]  = Odbcreader["moserial"].ToString();
                            dt.Rows[0]["cnames"]   = Odbcreader["monames"].ToString();
                            dt.Rows[0]["cname"]    = Odbcreader["moname"].ToString();
                            dt.Rows[0]["cphone"]   = "";
                            dt.Rows[0]["caddress"] = Odbcreader["moaddress1"].ToString() + " " + Odbcreader["moaddress2"].ToString();
                            dt.Rows[0]["coption1"] = Odbcreader["mooption1"].ToString();
                            dt.Rows[0]["coption2"] = Odbcreader["mooption2"].ToString();
                        }
                        else
                        {
                            // This branch covers every other case: any atype other than "1", or
                            // atype "1" whose moserial differs from set_num. It puts the mo* party
                            // in the s* block and the o* party in the c* block.
                            dt.Rows[0]["snumber"]  = Odbcreader["moserial"].ToString();
                            dt.Rows[0]["snames"]   = Odbcreader["monames"].ToString();
                            dt.Rows[0]["sname"]    = Odbcreader["moname"].ToString();
                            dt.Rows[0]["sphone"]   = "";
                            dt.Rows[0]["saddress"] = Odbcreader["moaddress1"].ToString() + " " + Odbcreader["moaddress2"].ToString();
                            dt.Rows[0]["soption1"] = Odbcreader["mooption1"].ToString();
                            dt.Rows[0]["soption2"] = Odbcreader["mooption2"].ToString();
                            dt.Rows[0]["sfax"]     = "";
                            dt.Rows[0]["office"]   = "";

                            dt.Rows[0]["cnumber"]  = Odbcreader["oserial"].ToString();
                            dt.Rows[0]["cnames"]   = Odbcreader["onames"].ToString();
                            dt.Rows[0]["cname"]    = Odbcreader["oname"].ToString();
                            dt.Rows[0]["cphone"]   = "";
                            dt.Rows[0]["caddress"] = Odbcreader["oaddress1"].ToString() + " " + Odbcreader["oaddress2"].ToString();
                            dt.Rows[0]["coption1"] = Odbcreader["ooption1"].ToString();
                            dt.Rows[0]["coption2"] = Odbcreader["ooption2"].ToString();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                // The reader is closed before ExecuteScalar reuses the command for the stamp.
                Odbcreader.Close();

                // 2012.01.18 이미지를 Bit형식으로 변환해서 DB에 저장해 읽어가도록 수정함.
                try
                {
                    query = "select stamp_image from Admin";
                    Odbccomm.CommandText = query;
                    dt.Rows[0]["stamp"] = Odbccomm.ExecuteScalar();
                }
                catch (System.Exception ex)
                {
                    exception(ex.ToString());
                }
                // Memos are read after the stamp here, the reverse of Crystal_member. Neither read
                // depends on the other.
                dt.Rows[0]["memos"] = LoadMemoColumnName();
                
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }

        /// <summary>
        /// Returns the memos value from the first Admin row as text. DBNull becomes "". If Admin
        /// has no rows, ExecuteScalar gives null, so ToString throws, the exception is logged, and
        /// "" is returned.
        /// </summary>
        public string LoadMemoColumnName()
        {
            try
            {
                // Parameters are not cleared, but this query has no placeholders, so any leftover
                // parameters are not referenced.
                Odbccomm.CommandText = "select memos from Admin";
                string result = Odbccomm.ExecuteScalar().ToString();
                return result;
            }
            catch(System.Exception Ex)
            {
                exception(Ex.ToString());
            }

            return "";
        }

        /// <summary>
        /// Returns the category list. An empty str returns every row ordered by num. Otherwise it
        /// returns rows whose cname contains str, in no stated order. The result is also left in
        /// the shared dt field, and the next lookup replaces that field, not tables already
        /// returned.
        /// </summary>
        public DataTable Db_basic_cate2(string str)
        {
            dt = new System.Data.DataTable("cate");

            try
            {
                Odbccomm.Parameters.Clear();
                // The parameter is bound before the branch. For an empty str its value is "%%" and
                // the chosen query does not use it. For "pipe" it is "%pipe%". Any % or _ inside
                // str acts as a wildcard.
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                if (str == "")
                    Odbccomm.CommandText = "select num,ccode,cname from Category order by num";
                else
                    Odbccomm.CommandText = "select num,ccode,cname from Category where cname like @like_value";

                // The shared adapter runs the shared command. Fill creates the table's columns
                // from the result set, so the columns are num, ccode and cname.
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// This works like Db_basic_cate2 but searches Tcategory by tname. Search results carry no
        /// ORDER BY, while the full list is ordered by num.
        /// </summary>
        public DataTable Db_basic_tema2(string str)
        {
            dt = new DataTable("tema");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                if (str == "")
                    Odbccomm.CommandText = "select num,tcode,tname from Tcategory order by num";
                else
                    Odbccomm.CommandText = "select num,tcode,tname from Tcategory where tname like @like_value";

                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// This works like the other lookups, but both the full list and search results on mg_name
        /// are ordered by num.
        /// </summary>
        public DataTable Db_basic_m_group2(string str)
        {
            dt = new System.Data.DataTable("m_group");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

                if (str == "")
                    Odbccomm.CommandText = "select num,mg_code,mg_name from Margin_group order by num";
                else
                    Odbccomm.CommandText = "select num,mg_code,mg_name from Margin_group where mg_name like @like_value order by num";

                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists Margin_cate rows with the margin group name and category name looked up by number.
        /// It builds its own four string columns, so raw values are stored as text and nulls as
        /// DBNull.
        /// </summary>
        public DataTable Db_basic_m_cate2(string str)
        {
            string query = "";
            new System.Data.DataTable("cate");
            dt = new System.Data.DataTable("m_cate");
            dt.Columns.Add("num");
            dt.Columns.Add("mg");
            dt.Columns.Add("cate");
            dt.Columns.Add("margin");

            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("like_value", "%" + str + "%");

            // The LEFT OUTER JOINs keep every Margin_cate row even when its group or category
            // number has no match, and the missing names come back as null.
            query = "SELECT MC.num,mg_names,cnames,margin ";
            query += "FROM  (Margin_cate AS MC ";
            query += "LEFT OUTER JOIN ";
            query += "       (SELECT MG.num,mg_name AS mg_names ";
            query += "        FROM  Margin_group AS MG ";
            query += "       )  AS MG ON(MG.num = MC.mg_num)) ";
            query += "LEFT OUTER JOIN ";
            query += "       (SELECT CA.num,cname AS cnames ";
            query += "        FROM  Category AS CA ";
            query += "       )  AS CA ON(CA.num = MC.cate_num) ";

            // The filter uses the cnames alias produced by the category subquery, so the search
            // matches the category name, not the group name.
            if (str != "")
            {
                query += "where cnames like @like_value ";
            }

            // CommandText and parameters are set outside the try, but only execution and reading
            // are guarded.
            Odbccomm.CommandText = query;
            try
            {
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Rows whose num reads as empty (DBNull gives "") are skipped.
                        if (Odbcreader["num"].ToString() != "")
                        {
                            DataRow dr = dt.NewRow();
                            dr["num"] = Odbcreader["num"];
                            dr["mg"] = Odbcreader["mg_names"];
                            dr["cate"] = Odbcreader["cnames"];
                            dr["margin"] = Odbcreader["margin"];
                            dt.Rows.Add(dr);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// This mirrors Db_basic_m_cate2 for Margin_tcate, joined to Tcategory through tcate_num.
        /// tname is aliased as cnames so the reading loop and the filter are the same.
        /// </summary>
        public DataTable Db_basic_m_tcate2(string str)
        {
            string query = "";
            new System.Data.DataTable("tcate");
            dt = new DataTable("m_tcate");
            dt.Columns.Add("num");
            dt.Columns.Add("mg");
            dt.Columns.Add("cate");
            dt.Columns.Add("margin");

            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.Add("@like_value", "%" + str + "%");

            query = "SELECT MC.num,mg_names,cnames,margin ";
            query += "FROM  (Margin_tcate AS MC ";
            query += "LEFT OUTER JOIN ";
            query += "       (SELECT MG.num,mg_name AS mg_names ";
            query += "        FROM  Margin_group AS MG ";
            query += "       )  AS MG ON(MG.num = MC.mg_num)) ";
            query += "LEFT OUTER JOIN ";
            query += "       (SELECT CA.num,tname AS cnames ";
            query += "        FROM  Tcategory AS CA ";
            query += "       )  AS CA ON(CA.num = MC.tcate_num) ";

            if (str != "")
            {
                query += "where cnames like @like_value ";
            }

            Odbccomm.CommandText = query;
            try
            {
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["num"].ToString() != "")
                        {
                            DataRow dr = dt.NewRow();
                            dr["num"] = Odbcreader["num"];
                            dr["mg"] = Odbcreader["mg_names"];
                            dr["cate"] = Odbcreader["cnames"];
                            dr["margin"] = Odbcreader["margin"];
                            dt.Rows.Add(dr);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        // 이미 보낸 거래명세표신지 확인
        public bool tax_send_check(string num)
        {
            // Returns true for any sbill_seq other than "0", including a DBNull value, which reads
            // as "". If no record matches, ExecuteScalar gives null, ToString throws, the empty
            // catch swallows it, and the method returns false without logging.
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@tax_num", num);
                Odbccomm.CommandText = "select sbill_seq from New_tax where num=@tax_num";
                string seq = Odbccomm.ExecuteScalar().ToString();
                if (seq == "0")
                {
                    return false;
                }
                return true;
            }
            catch
            {
            }
            return false;
        }

        // 거래명세표 정보
        public DataTable tax_load_data(string tax_num)
        {
            // The Fill here is outside any try, so a failing query throws to the caller. Later
            // problems are reported through RowError on row 0, and the table is still returned.
            this.dt = null;
            dt = new System.Data.DataTable("tax_data");
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@tax_num", tax_num);
            Odbccomm.CommandText = "select * from New_tax where num=@tax_num";
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(dt);
            // Exactly one record is required. With zero rows, a blank row is added so RowError has
            // somewhere to go. With several rows, the error is set on the first and the rest stay
            // in the table.
            if (dt.Rows.Count == 1)
            {
                try
                {
                    // The column is added after Fill, so it starts as DBNull. If Admin has no rows
                    // it stays empty and triggers the web id check below.
                    dt.Columns.Add("sweb_id");
                    // @tax_num remains bound but this query does not reference it.
                    Odbccomm.CommandText = "select email,web_id from Admin";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            dt.Rows[0]["sweb_id"] = Odbcreader["web_id"].ToString();
                            // moemail is filled from Admin only while it is blank. If Admin has
                            // several rows, the first email read stays, while sweb_id takes the
                            // value from the last row read.
                            if (dt.Rows[0]["moemail"].ToString() == "") dt.Rows[0]["moemail"] = Odbcreader["email"].ToString();
                        }
                        catch (System.Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Odbcreader.Close();
                }
                catch (System.Exception ex)
                {
                    exception(ex.ToString());
                    // If reading Admin fails, the method stops with this error, and the web id and
                    // email checks below are not reached.
                    dt.Rows[0].RowError = "자사의 사업장 정보를 가져오지 못했습니다.";
                    return dt;
                }
            }
            else
            {
                if (dt.Rows.Count == 0) dt.Rows.Add(dt.NewRow());
                dt.Rows[0].RowError = "세금계산서 정보를 가져오지 못했습니다.";
                return dt;
            }
            // The checks run in order and return at the first failure: web id first, then the
            // moemail, which by now may already have been filled from Admin.
            if (dt.Rows[0]["sweb_id"].ToString() == "")
            {
                dt.Rows[0].RowError = "자사정보에 홈페이지 아이디가 설정되어 있지 않습니다. \n기초정보등록 - 자사정보등록에서 웹아이디를 설정해 주십시요.";
                return dt;
            }
            if (dt.Rows[0]["moemail"].ToString() == "")
            {
                dt.Rows[0].RowError = "자사정보에 이메일정보가 설정되어 있지 않습니다. \n기초정보등록 - 자사정보등록에서 이메일을 설정해 주십시요.";
                return dt;
            }
            // The Office email is looked up only when o_num is not "0" and the record has no
            // oemail of its own.
            if (dt.Rows[0]["o_num"].ToString() != "0" && dt.Rows[0]["oemail"].ToString() == "")
            {
                try
                {
                    // If no Office row matches, ExecuteScalar gives null, ToString throws, and the
                    // empty catch leaves oemail unchanged.
                    Odbccomm.CommandText = "select oemail from Office where num=" + dt.Rows[0]["o_num"].ToString();
                    dt.Rows[0]["oemail"] = Odbccomm.ExecuteScalar().ToString();
                }
                catch
                {
                }
            }
            // As a last resort oemail takes moemail. For example, a blank oemail with a blank
            // Office email ends up equal to moemail.
            if (dt.Rows[0]["oemail"].ToString() == "") dt.Rows[0]["oemail"] = dt.Rows[0]["moemail"];

            return dt;
        }

        // 홈택스 보낸거래명세표번호 저장
        public bool save_sbill_seq(string sbill_seq, string tax_num)
        {
            // Returns true whenever ExecuteNonQuery does not throw, even if no New_tax row has
            // that num.
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@sbill_seq", sbill_seq);
                Odbccomm.Parameters.AddWithValue("@tax_num", tax_num);
                Odbccomm.CommandText = "update New_tax set sbill_seq=@sbill_seq where num=@tax_num";
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch(System.Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Setting sbill_seq to 1 makes tax_send_check return true for this record afterwards.
        /// stat_code is set to '02' in the same update. The method returns true even if no row
        /// matched.
        /// </summary>
        public bool save_issu_seqno(string strIssuSeqNo, string strIssuId, string tax_num)
        {
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@issu_seqno", strIssuSeqNo);
                Odbccomm.Parameters.AddWithValue("@issu_id", strIssuId);
                Odbccomm.Parameters.AddWithValue("@tax_num", tax_num);
                Odbccomm.CommandText = "update New_tax set sbill_seq=1, stat_code='02', issu_seqno=@issu_seqno, issu_id=@issu_id where num=@tax_num";
                Odbccomm.ExecuteNonQuery();
                return true;
            }
            catch(System.Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Returns an array of 11 strings. [0] holds the date, [1] the amount and [2]
        /// amount_option. [3] to [9] hold name, representative, serial, address1, address2 and the
        /// two option fields. [10] is never set and stays "". If no Tax row is found, t stays 0 and
        /// the method returns all empty strings.
        /// </summary>
        public string[] tax_load_office(long num)//거래명세표 고객정보
        {
            int t = 0;
            string o = "";
            string[] spec = new string[11];
            for (int i = 0; i < spec.Length; i++) spec[i] = "";

            try
            {
                Odbccomm.CommandText = "select t_date,d_type,o_num,amount_option,amount from Tax where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Format "u" gives a date followed by the time, and Substring(0, 10) keeps
                        // only the yyyy-MM-dd part. A null date makes GetDateTime throw, which
                        // skips the remaining fields of that row.
                        spec[0] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        // d_type is read as an integer and chooses where the customer details come
                        // from below.
                        t = Odbcreader.GetInt32(1);
                        o = Odbcreader[2].ToString();
                        spec[2] = Odbcreader[3].ToString();
                        spec[1] = Odbcreader[4].ToString();
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

                // d_type 3 or 7 reads Office by o_num, and 2 or 6 reads Tax_office by this Tax
                // num. Any other value returns with only [0] to [2] set. Both SELECTs list their
                // columns in the same order, so the positional reads below fit either query.
                if (t == 3 || t == 7)
                    Odbccomm.CommandText = "select onames,oname,oserial,oaddress1,oaddress2,ooption1,ooption2 from Office where num=" + o;
                else if (t == 2 || t == 6)
                    Odbccomm.CommandText = "select c_name,p_name,serial,address1,address2,cate1,cate2 from Tax_office where t_num=" + num;
                else
                    return spec;

                // The reader was closed above, so the command can execute the second query.
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        spec[3] = Odbcreader[0].ToString();
                        spec[4] = Odbcreader[1].ToString();
                        spec[5] = Odbcreader[2].ToString();
                        spec[6] = Odbcreader[3].ToString();
                        spec[7] = Odbcreader[4].ToString();
                        spec[8] = Odbcreader[5].ToString();
                        spec[9] = Odbcreader[6].ToString();
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }

            return spec;
        }

        /// <summary>
        /// Returns the product lines of Tax record num, with the columns named in the SELECT, in no
        /// stated order. Like the lookups, it replaces the shared dt field.
        /// </summary>
        public DataTable tax_load_product(long num)//거래명세표 품목정보
        {
            dt = new System.Data.DataTable("product");
            try
            {
                Odbccomm.CommandText = "select p_name,p_standard,p_unit,p_stock,p_price,p_tax,p_punit,p_code from Tax_products where t_num=" + num;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }

        /// <summary>
        /// Returns an array of 9 strings in SELECT order: name, representative, serial, address1,
        /// address2, two option fields, email and fax. If no Office row matches, all nine stay "".
        /// Unlike tax_load_office, it reads the office directly by its own num and includes email
        /// and fax.
        /// </summary>
        public string[] tax_all_office(long num)
        {
            string[] spec = new string[9];

            for (int i = 0; i < spec.Length; i++) spec[i] = "";

            try
            {
                Odbccomm.CommandText = "select onames,oname,oserial,oaddress1,oaddress2,ooption1,ooption2,oemail,ofax from Office where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        spec[0] = Odbcreader[0].ToString();
                        spec[1] = Odbcreader[1].ToString();
                        spec[2] = Odbcreader[2].ToString();
                        spec[3] = Odbcreader[3].ToString();
                        spec[4] = Odbcreader[4].ToString();
                        spec[5] = Odbcreader[5].ToString();
                        spec[6] = Odbcreader[6].ToString();
                        spec[7] = Odbcreader[7].ToString();
                        spec[8] = Odbcreader[8].ToString();
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }

            return spec;
        }
    }
}
