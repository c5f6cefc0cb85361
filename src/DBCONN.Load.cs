/*
 * Loads single records and lookup lists from the database for employees, departments, banks,
 * cards, offices, items, products, bills of material and margin groups, and computes office
 * balances. Every method works through the shared Odbccomm command. It sets CommandText with
 * values either concatenated into the SQL or added as @ parameters after clearing the collection.
 * It then reads rows with Odbcreader and closes it before the next query, fills the shared dt
 * field through Odbcadapter, or takes one value with ExecuteScalar. Errors are passed as text to
 * exception, and the method still returns whatever it had filled so far. Db_load_office_data
 * combines an office's contact values, its last trade date and a balance from nright_ngive or
 * nright_ngive2.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DBCONN
    {
        //사원데이터
        public string[] Db_user_load(int num)
        {
            // The 32 slots match the 32 columns of the select one for one, because the loop below
            // runs to ret.Length; adding a column to the query needs the array grown with it. If
            // no Users row has this num every slot stays null, and if several rows came back the
            // last one read would overwrite the earlier values.
            string[] ret = new string[32];
            try
            {
                // num is an int, so it is concatenated straight into the where clause and no
                // parameter is added for it.
                Odbccomm.CommandText = "select ucode, upass, part_num, uname, uphone, ucellphone, uaddress1, uaddress2, uresno, udate, act,ulevel,ustatus,umemo,zipcode,stype, price, amount, sstep, odate, sdate, family_count, account, email, bank_nm, base_pay, position_pay, tax_income, chk_tax_health, chk_tax_pension, chk_tax_employ, chk_tax_accident from Users where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    // A failure converting one row is reported and the loop goes on, so the Close
                    // below still runs.
                    try
                    {
                        for (int i = 0; i < ret.Length; i++)
                        {
                            // Each value becomes text through ToString, so a NULL column arrives
                            // as an empty string and dates and numbers take the current culture's
                            // format.
                            ret[i] = Odbcreader[i].ToString();
                        }
                    }
                    catch (Exception e)
                    {
                       exception(e.ToString());
                    }
                }
                // The reader has to be closed before Odbccomm runs another query, since every
                // method in the class uses the same command and reader field.
                Odbcreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }
        //부서 데이터
        public string[] Db_upart_load(int num)
        {
            // Three slots for part_code, part_name and part_content; they stay null when no Part
            // row has this num.
            string[] ret = new string[3];
            try
            {
                Odbccomm.CommandText = "select part_code,part_name,part_content from Part where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            ret[i] = Odbcreader[i].ToString();
                        }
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
            return ret;
        }
        // BANK
        public string[] Db_bank_load(int num)
        {
            // Six slots in select order: bacode, baname, banumber, baurl, baact, person.
            string[] ret = new string[6];
            try
            {
                Odbccomm.CommandText = "select bacode,baname,banumber,baurl,baact,person from Bank where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // The bound 6 is written out rather than taken from ret.Length, so it has
                        // to change together with the array size and the column list.
                        for (int i = 0; i < 6; i++)
                        {
                            ret[i] = Odbcreader[i].ToString();
                        }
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
            return ret;
        }
        /// <summary>
        /// Reads the three Card columns for one num into a three-slot array, leaving null slots
        /// when the card is missing; Db_load_cardname below returns two of the same columns with
        /// empty-string defaults instead.
        /// </summary>
        public string[] Db_card_load(int num)
        {
            string[] ret = new string[3];
            try
            {
                Odbccomm.CommandText = "select bacode,baname,baamount from Card where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            ret[i] = Odbcreader[i].ToString();
                        }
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
            return ret;
        }

        //사원명
        public DataTable Db_load_user()
        {
            // The table is built with two string columns before Fill so that a blank entry with
            // num "0" sits first; Fill then appends the Users rows after it by matching the column
            // names uname and num. With two users the result has three rows, the blank one at
            // index 0. dt is a class field that every DataTable method here replaces, while the
            // caller keeps its own reference.
            dt = new DataTable("result");
            dt.Columns.Add("uname");
            dt.Columns.Add("num");
            DataRow dr;
            dr = dt.NewRow();
            dr["uname"] = "";
            dr["num"] = "0";
            dt.Rows.Add(dr);
            try
            {
                Odbccomm.CommandText = "select uname,num from Users";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                // On the failure path the second return below hands back the table, which still
                // holds at least the blank row.
                return dt;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        public DataTable Db_load_group()
        {
            // No blank first row here, unlike Db_load_user; the table holds mg_name and num from
            // Margin_group.
            dt = new DataTable("group");
            try
            {
                Odbccomm.CommandText = "select mg_name,num from Margin_group";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
                return dt;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        public string[] Db_load_cardname(string _num)
        {
            // Unlike Db_card_load, the num arrives as text and goes in as the @num parameter, and
            // both slots start as empty strings, so a missing card yields two empty strings.
            string[] ret=new string[2]{"",""};
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@num", _num);
                Odbccomm.CommandText = "select baname,baamount from Card where num=@num";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        ret[0] = Odbcreader[0].ToString();
                        ret[1] = Odbcreader[1].ToString();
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
            return ret;
        }
        //최대 저장글 찾기
        public DataTable Db_load_num(string str, string table,string column)
        {
            // Returns the largest value of column among rows whose value starts with str, one row
            // per distinct length. Grouping by length matters when column holds text: for A9 and
            // A10 a plain max compares them as strings and gives A9, while here the result has A9
            // for length 2 and A10 for length 3, leaving the caller to choose among the rows.
            dt = new DataTable("_num");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", str+"%");
                // Only the prefix goes in as a parameter, with the % appended above making the
                // like a prefix match; table and column are concatenated as identifiers, so they
                // must be valid names in the schema. There is no order by, so the rows come back
                // in whatever order the server groups them.
                Odbccomm.CommandText = "select max("+column+") from " + table + " where " + column + " like @like_value group by length("+column+")";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        //은행정보
        public DataTable Db_load_bank()
        {
            dt = new System.Data.DataTable("bank");
            try
            {
                // The first column joins name and account number into one text such as name :
                // number, and bacode follows as the second column.
                Odbccomm.CommandText = "select concat(baname,' : ',banumber), bacode from Bank";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        //사원
        public DataTable Db_load_upart()
        {
            dt = new System.Data.DataTable("u_num");
            try
            {
                // Part names with their num, read into the shared dt.
                Odbccomm.CommandText = "select part_name,num from Part";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        //거래처정보
        public string[] Db_load_office_data(string o_num)
        {
            // chk and index record whether o_num came as an office num with a key index after a
            // comma, rather than a plain office num.
            bool chk = false;
            long index = 0;
            string[] ret = new string[6];
            string[] temp = new string[2];
            // Input with exactly one comma is split: "12,345" gives office 12 and index 345, and
            // the balance below then leaves out rows with keyindex 345. Any other form is used
            // whole as the office num.
            if (o_num.Split(',').Length == 2)
            {
                chk = true;
                index = ConvertInt64(o_num.Split(',')[1]);
                o_num = o_num.Split(',')[0];
            }
            
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@o_num", o_num);
                // ret[0] to ret[2] take olimit_price, ophone and ofax by column name; they stay
                // null if the office does not exist.
                Odbccomm.CommandText = "select olimit_price, ophone, ofax from Office where num=@o_num";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        ret[0] = Odbcreader["olimit_price"].ToString();
                        ret[1] = Odbcreader["ophone"].ToString();
                        ret[2] = Odbcreader["ofax"].ToString();
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();

                // The subquery picks the highest num among this office's BuySell rows with atype
                // below 3, and the outer query reads that row's adate. The @o_num parameter set
                // above is reused.
                Odbccomm.CommandText = "select adate from BuySell where num=(select max(num) from BuySell where atype<3 and o_num=@o_num)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Format "u" renders as yyyy-MM-dd HH:mm:ssZ, so the first 10 characters
                        // are the yyyy-MM-dd part. A NULL adate makes GetDateTime throw, which the
                        // inner catch reports, leaving ret[3] null; with no matching row ret[3]
                        // also stays null.
                        ret[3] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();
                // With a key index the balance leaves out that key's rows; otherwise nright_ngive
                // runs with an empty date, so no date limit applies.
                if (chk)
                {
                    temp = nright_ngive2(o_num,index);  
                }
                else
                {
                    temp = nright_ngive(o_num,"");
                }
                
                // The pair is swapped on the way out: ret[4] gets the atype 2/92 side and ret[5]
                // the atype 1/91 side.
                ret[4] = temp[1];
                ret[5] = temp[0];
                

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }
        public string[] Db_inout_load(int num)
        {
            // Six Item columns in select order, null when no row matches num.
            string[] ret = new string[6];
            try
            {
                Odbccomm.CommandText = "select icode,igname,iuname,itype,iuact,irelative from Item where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            ret[i] = Odbcreader[i].ToString();
                        }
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
            return ret;
        }

        /// <summary>
        /// With an empty str every product is listed by pcode. Otherwise str is first tried as an
        /// exact pbacode, and only when that finds nothing is it used as a substring of pname, so a
        /// pbacode match always wins over name matches.
        /// </summary>
        public DataTable Db_load_productname(string str)
        {
            dt = new DataTable("product");
            try
            {
                Odbccomm.Parameters.Clear();
                // @str is added before the branch, so in the empty case it is an unused parameter.
                // The aliases in the select become the DataTable's column names.
                Odbccomm.Parameters.Add("@str", str);
                if (str == "")
                {
                    Odbccomm.CommandText = "select num, pcode as 제품코드, pname as 제품명, pstandard as 규격, pdstandard as 상세규격, punit as 단위 from Products order by pcode";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);
                }
                else
                {
                    Odbccomm.CommandText = "select num, pcode as 제품코드, pname as 제품명, pstandard as 규격, pdstandard as 상세규격, punit as 단위 from Products where pbacode=@str order by pcode";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);
                    if (dt.Rows.Count < 1)
                    {
                        // The empty table is disposed and replaced, and the parameters are
                        // cleared, so the fallback starts from a fresh table with only
                        // @like_value. Example: str "bolt" finds no pbacode "bolt" and then lists
                        // the products whose pname contains bolt.
                        dt.Dispose();
                        dt = new DataTable("product");
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                        Odbccomm.CommandText = "select num, pcode as 제품코드, pname as 제품명, pstandard as 규격, pdstandard as 상세규격, punit as 단위 from Products where pname like @like_value order by pcode";

                        Odbcadapter.SelectCommand = Odbccomm;
                        Odbcadapter.Fill(dt);
                    }

                }

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        //제품정보Bom
        public DataTable Db_load_productinfo(string pnum)
        {
            // Same columns and aliases as Db_load_productname, but for the one product whose num
            // is pnum; the table is empty when none matches.
            dt = new DataTable("product");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@pnum", pnum);
                Odbccomm.CommandText = "select num,pcode as 제품코드, pname as 제품명, pstandard as 규격, pdstandard as 상세규격, punit as 단위 from Products where num=@pnum";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        //제품정보Bom
        public string[] Db_load_bom(string pnum)
        {
            // pname and pstandard of product pnum, with empty strings when it is not found.
            string[] ret=new string[2]{"",""};
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@pnum", pnum);
                Odbccomm.CommandText = "select pname,pstandard from Products where num=@pnum";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        ret[0] = Odbcreader["pname"].ToString();
                        ret[1] = Odbcreader["pstandard"].ToString();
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
            return ret;
        }

        //_sp_product
        public DataTable Db_load_source_product(int pnum)
        {
            dt = new DataTable("Bom");
            try
            {
                // Lists the Bom rows whose p_num is pnum with each component's name, standard and
                // unit from Products. The left outer join keeps a Bom row even when sp_num has no
                // Products row, leaving those three columns null. sp_num and sp_unit are renamed
                // pnum and unit in the result.
                Odbccomm.CommandText = "select p_num,sp_num AS pnum,pname,pstandard,punit,sp_unit AS unit from Bom LEFT OUTER JOIN (SELECT pr.num,pname,pstandard,punit FROM Products AS pr) AS pr ON Bom.sp_num=pr.num where p_num=" + pnum ;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Computes two balances from BuySell and Supply. ret[1] is nright_price of atype 2 and 92
        /// minus total_price plus sale_price of Supply atype 3, and ret[0] is nright_price of atype
        /// 1 and 91 minus Supply atype 4. An empty o_num sums over every office, and an empty date
        /// applies no date limit.
        /// </summary>
        public string[] nright_ngive(string o_num,string date)
        {
            string[] ret = new string[2];
            long total1 = 0,total2=0;
            string temp="";
            string str="";
            string o_num_value = o_num;
            // str becomes the date clause appended to each of the four queries, a lone space when
            // there is no date.
            if (date == "")
            {
                str = " ";
            }
            else
            {
                // Inclusive of the date, unlike nright_ngive1, which counts only rows before it.
                str = " and adate<=@date ";
            }
            // o_num is reused to hold the SQL fragment, which is why its value was copied to
            // o_num_value first for the parameter.
            if (o_num != "")
            {
                o_num = "and o_num=@o_num";
            }
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@o_num", o_num_value);
                // Both parameters are always added; when a fragment is left out its parameter
                // simply goes unused.
                Odbccomm.Parameters.Add("@date", date);

                temp = "select sum(nright_price) from BuySell where atype in (2,92) " + o_num + str;
                Odbccomm.CommandText = temp;
                // Example: BuySell atype 2 rows with nright_price 1000 and 500, and one Supply
                // atype 3 row with total_price 300 and sale_price 0, give total1 = 1500 - 300 =
                // 1200, returned as ret[1] = "1200".
                total1 = ConvertInt64(Odbccomm.ExecuteScalar().ToString());

                temp = "select sum(total_price+sale_price) from Supply where atype=3 " + o_num + str;
                Odbccomm.CommandText = temp;
                total1 -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());

                temp = "select sum(nright_price) from BuySell where atype in (1,91) " + o_num + str;
                Odbccomm.CommandText = temp;
                total2 = ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                
                temp = "select sum(total_price+sale_price) from Supply where atype=4 " + o_num + str;
                Odbccomm.CommandText = temp;
                total2 -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());
            }
            catch (Exception e)
            {
                // If a query throws, the totals keep what earlier queries produced, so a failure
                // after the first sum returns that sum without the Supply subtraction.
                exception(e.ToString());
            }
            ret[0] = total2.ToString();
            ret[1] = total1.ToString();
            return ret;
        }
        //거래처 잔고금액
        public string[] nright_ngive2(string o_num,long index)
        {
            // Same layout as nright_ngive ([0] the atype 1/91 side, [1] the atype 2/92 side), but
            // always for one office and without a date limit.
            string[] ret = new string[2];
            long total1 = 0,total2=0;
            string temp="";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@o_num", o_num);

                // index is concatenated as a number. Rows whose keyindex is NULL are kept by the
                // is null test, because in SQL not keyindex=index is NULL rather than true for
                // them.
                temp = "select sum(nright_price) from BuySell where atype in (2,92) and o_num=@o_num and (keyindex is null or not keyindex="+index+")";
                Odbccomm.CommandText = temp;
                // Example with index 7: BuySell atype 2 rows of 400 with keyindex 7 and 600 with a
                // NULL keyindex count only the 600.
                total1 = ConvertInt64(Odbccomm.ExecuteScalar().ToString());

                temp = "select sum(total_price+sale_price) from Supply where atype=3 and o_num=@o_num and (keyindex is null or not keyindex=" + index + ")";
                Odbccomm.CommandText = temp;
                total1 -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());

                temp = "select sum(nright_price) from BuySell where atype in (1,91) and o_num=@o_num and (keyindex is null or not keyindex=" + index + ")";
                Odbccomm.CommandText = temp;
                total2 = ConvertInt64(Odbccomm.ExecuteScalar().ToString());

                temp = "select sum(total_price+sale_price) from Supply where atype=4 and o_num=@o_num and (keyindex is null or not keyindex=" + index + ")";
                Odbccomm.CommandText = temp;
                total2 -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            ret[0] = total2.ToString();
            ret[1] = total1.ToString();
            return ret;
        }
        //거래처 잔고금액
        public string[] nright_ngive1(string o_num,string date)
        {
            // On success ret[0] is always "0", because ret2 is never changed. ret[1] comes from
            // BuySell and Calls according to the office's otype, counting only rows strictly
            // before date when one is given.
            string[] ret=new string[2];
            string temp="";
            long ret1 = 0, ret2 = 0,total=0,gprice=0;
            string str = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@o_num", o_num);
                Odbccomm.Parameters.Add("@date", date);
                // otype is read as text into str. A missing office or an empty otype leaves str
                // empty; both branches below are then skipped and total ends as 0.
                Odbccomm.CommandText = "select otype from Office where num=@o_num";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {

                        if (Odbcreader["otype"].ToString() != "")
                        {
                            str = Odbcreader["otype"].ToString();
                        }
                        else
                        {
                            str = "";
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();

                // For otype 1 or 3 the total is total_price of atype 1 and 91 minus call_price of
                // Calls with call_type 2, 14, 22, 23 or 32 and atype 1 or 4. Atype 92 rows pass
                // the where clause but add 0.
                if (str == "1" || str == "3")
                { 
                    if (date == "")
                    {
                        temp = "select sum(IF(atype in (1,91),total_price,0)) from BuySell where o_num=@o_num and atype in (1,91,92)";
                    }
                    else
                    {
                        temp = "select sum(IF(atype in (1,91),total_price,0)) from BuySell where o_num=@o_num and atype in (1,91,92) and adate<(@date)";
                    }
               
                    Odbccomm.CommandText = temp;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // sum returns NULL when no row matches; that arrives here as an empty
                            // string and is mapped to 0 instead of being converted.
                            if (Odbcreader[0].ToString() != "")
                            {
                                ret1 = ConvertInt64(Odbcreader[0].ToString());
                            }
                            else
                            {
                                ret1 = 0;
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();

                    if (date == "")
                    {
                        temp = "select sum(IF(call_type in (2,14,22,23,32),call_price,0)) as gprice FROM Calls where o_num=@o_num and atype in (1,4)";
                    }
                    else
                    {
                        temp = "select sum(IF(call_type in (2,14,22,23,32),call_price,0)) as gprice FROM Calls where o_num=@o_num and atype in (1,4) and cdate<(@date)";
                    }
               
                    Odbccomm.CommandText = temp;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "")
                            {
                                gprice = ConvertInt64(Odbcreader[0].ToString());
                            }
                            else
                            {
                                gprice = 0;
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                    // Example: purchases totalling 8000 and matching calls of 3000 give total =
                    // 5000.
                    total = ret1 - gprice;
                }
                else
                {
                    total = 0;
                }

                // For otype 2, 3 or 4 the total is atype 2 and 92 totals minus atype 91 totals,
                // minus gprice. gprice is call_price of call_type 1, 13, 21, 31 minus that of 2,
                // 14, 22, 23, 32, over Calls with atype 2 or 3. For otype 3 this overwrites the
                // total from the branch above, so only this side is returned.
                if (str == "2" || str == "3" || str == "4")
                {
                    if (date == "")
                    {
                        temp = "select sum(IF(atype in (2,92),total_price,0))-sum(IF(atype=91,total_price,0)) from BuySell where o_num=@o_num and atype in (2,91,92)";
                    }
                    else
                    {
                        temp = "select sum(IF(atype in (2,92),total_price,0))-sum(IF(atype=91,total_price,0)) from BuySell where o_num=@o_num and atype in (2,91,92) and adate<(@date)";
                    }

                    Odbccomm.CommandText = temp;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "")
                            {
                                ret1 = ConvertInt64(Odbcreader[0].ToString());
                            }
                            else
                            {
                                ret1 = 0;
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                    if (date == "")
                    {
                        temp = "select (sum(IF(call_type in (1,13,21,31),call_price,0))-sum(IF(call_type in (2,14,22,23,32),call_price,0))) as gprice FROM Calls where o_num=@o_num and atype in (2,3)";
                    }
                    else
                    {
                        temp = "select (sum(IF(call_type in (1,13,21,31),call_price,0))-sum(IF(call_type in (2,14,22,23,32),call_price,0))) as gprice FROM Calls where o_num=@o_num and atype in (2,3) and cdate<(@date)";
                    }

                    Odbccomm.CommandText = temp;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "")
                            {
                                gprice = ConvertInt64(Odbcreader[0].ToString());
                            }
                            else
                            {
                                gprice = 0;
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                    // Example: atype 2 totals 5000 and atype 91 totals 1000 give ret1 = 4000;
                    // calls of type 1 for 1500 and type 2 for 200 give gprice = 1300, so total =
                    // 2700.
                    total = ret1 - gprice;
                }
                else if (str != "1")
                {
                    // This else skips otype 1, which keeps its total from the first branch; every
                    // other otype outside 2 to 4 ends with 0.
                    total = 0;
                }
                // ret is filled inside the try, so after an exception both slots stay null.
                ret[0] = ret2.ToString();
                ret[1] = total.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //검색결과 거래처
        public string[] Db_search_obacode(string bacode,string type)
        {
            // The defaults "0" and "" mean no office was found. type "매출" limits the search to
            // otype 2, 3 and 4, "매입" to otype 1 and 3, and anything else applies no otype filter,
            // so otype 3 matches both. When several offices share obacode the last row read wins.
            string[] ret = new string[2] { "0", "" };
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@obacode", bacode);
                if (type == "매출")
                {
                     Odbccomm.CommandText = "select num,onames from Office where otype in (2,3,4) and obacode=@obacode";
                }
                else if (type == "매입")
                {
                    Odbccomm.CommandText = "select num,onames from Office where otype in (1,3) and obacode=@obacode";
                }
                else
                {
                    Odbccomm.CommandText = "select num,onames from Office where obacode=@obacode";
                }
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        ret[0] = Odbcreader[0].ToString();
                        ret[1] = Odbcreader[1].ToString();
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
            return ret;
        }
        //검색결과 제품
        public string[] Db_search_pbacode(string bacode, string type,string o_num)
        {
            // Ten slots: the nine Products columns in select order, then ret[9] for the last unit
            // price to this office. The numeric slots default to "0" and the text slots to "".
            string[] ret = new string[10] { "0", "", "", "", "","","0","0","0","0" };
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@pbacode", bacode);
                // Both branches run the same query, so type does not change the result here.
                if (type == "매출")
                {
                    Odbccomm.CommandText = "select num,pcode,pname,pstandard,pdstandard,punit,pstock_price,psale_price,pretail_price from Products where pbacode=@pbacode";   
                }
                else
                {
                    Odbccomm.CommandText = "select num,pcode,pname,pstandard,pdstandard,punit,pstock_price,psale_price,pretail_price from Products where pbacode=@pbacode";
                }
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        ret[0] = Odbcreader[0].ToString();
                        ret[1] = Odbcreader[1].ToString();
                        ret[2] = Odbcreader[2].ToString();
                        ret[3] = Odbcreader[3].ToString();
                        ret[4] = Odbcreader[4].ToString();
                        ret[5] = Odbcreader[5].ToString();
                        ret[6] = Odbcreader[6].ToString();
                        ret[7] = Odbcreader[7].ToString();
                        ret[8] = Odbcreader[8].ToString();
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();

                // An o_num of "0" skips the price lookup and ret[9] stays "0". @pbacode is not
                // cleared, so @o_num and @p_num are added beside it; when no product matched,
                // @p_num gets the default "0".
                if (o_num != "0")
                {
                    try
                    {
                        Odbccomm.Parameters.Add("@o_num", o_num);
                        Odbccomm.Parameters.Add("@p_num", ret[0]);
                        // Ordering by bsdate, keyindex and list_num, all descending, with limit
                        // 0,1 takes the most recent atype 2 line for this office and product. A
                        // NULL unit_price reads as 0.
                        Odbccomm.CommandText = "select IF(IsNull(unit_price),0,unit_price) from BuySell_products where o_num=@o_num and p_num=@p_num and atype=2 order by bsdate desc,keyindex desc,list_num desc limit 0,1 ";
                        ret[9] = ConvertInt64(Odbccomm.ExecuteScalar()).ToString();
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        public string[] Db_office_user(string str)
        {
            string[] ret = new string[2]{"",""};
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@num", str);
                // Reads the u_num of office str; it stays an empty string when the office does not
                // exist.
                Odbccomm.CommandText = "select u_num from Office where num=@num";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        ret[0] = Odbcreader["u_num"].ToString();
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();
                // get_user runs with ret[0] before the empty check below, so for an office without
                // u_num it receives an empty string; only afterwards is ret[0] replaced by "0".
                // Element 1 of its result becomes ret[1].
                ret[1] = get_user(ret[0])[1];
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            if (ret[0] == "")
            {
                ret[0] = "0";
            }
            return ret;
        }

        //지출검색
        public DataTable Db_search_expense(string str,string str2)
        {
            // str2 has to carry a comma-separated second field: "0" there selects items with iuact
            // 1, and any other value selects iuact 7. A non-empty str adds a substring match on
            // igname, and DISTINCT returns each igname once.
            try
            {
                dt = new System.Data.DataTable("expense");
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                if (str != "")
                {
                    if (str2.Split(',').Length > 1)
                    {
                        if (str2.Split(',')[1].ToString() == "0")
                        {
                            Odbccomm.CommandText = "select DISTINCT igname from Item where (iuact=1) and igname like @like_value";
                        }
                        else
                        {
                            Odbccomm.CommandText = "select DISTINCT igname from Item where (iuact=7) and igname like @like_value";
                        }
                    }
                }
                else
                {
                    if (str2.Split(',').Length > 1)
                    {
                        if (str2.Split(',')[1].ToString() == "0")
                        {
                            Odbccomm.CommandText = "select DISTINCT igname from Item where iuact=1";
                        }
                        else
                        {
                            Odbccomm.CommandText = "select DISTINCT igname from Item where iuact=7";
                        }
                    }
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }            return dt;
        }
        //지출세부검색
        public DataTable Db_search_expense_item(string str)
        {
            // Lists num, icode and iuname of the items whose igname contains str, or of every item
            // when str is empty; the like parameter is added even when it goes unused.
            dt = new System.Data.DataTable("expense_item");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                if (str != "")
                {
                    Odbccomm.CommandText = "select num,icode,iuname from Item where igname like @like_value";
                }
                else
                {
                    Odbccomm.CommandText = "select num,icode,iuname from Item";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        //채권검색
        public DataTable Db_search_debt(string str)
        {
            dt = new System.Data.DataTable("debt");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value","%" + str + "%");
               // With a search word, any item whose igname contains it is returned whatever its
               // iuact; an empty search limits the list to iuact 2 through 5.
               if (str != "")
                {

                    Odbccomm.CommandText = "select DISTINCT igname from Item where igname like @like_value";
                }
                else
                {
                    Odbccomm.CommandText="select DISTINCT igname from Item where (iuact=2 or iuact=3 or iuact=4 or iuact=5)";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

         /// <summary>
         /// Margin groups whose mg_name contains str, or all of them when str is empty, as num,
         /// mg_code and mg_name in num order.
         /// </summary>
         public DataTable Db_basic_group(string str)
        {
            dt = new System.Data.DataTable("m_group");
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@like_value", "%" + str + "%");
                if (str != "")
                {

                    Odbccomm.CommandText = "select num,mg_code,mg_name from Margin_group where mg_name like @like_value order by num";
                }
                else
                {
                    Odbccomm.CommandText = "select num,mg_code,mg_name from Margin_group order by num";
                }
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
    }
  
}
