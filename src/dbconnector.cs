/*
 * Saves and loads the program's master data through the partial class DBCONN: margin groups,
 * Tcategory entries, cards, users, offices, items and bill-of-material rows. It also builds a
 * stock and price summary for one product. Every method works through one shared command object,
 * Odbccomm, and rewrites its CommandText and often its Parameters collection, so calls must run
 * one after another and never overlap. Odbcadapter, Odbcreader and the dt table are shared the
 * same way. The save methods pick insert or update from a marker number and report failures
 * through exception() instead of throwing, returning false, empty or default values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;
using System.Management;
using System.Web;
using Excel = Microsoft.Office.Interop.Excel;

using MySql.Data.MySqlClient;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Number 0 inserts a new Margin_group row and seeds its margin rows; any other number
        /// updates code and name of the row whose num equals it. Returns true only when every
        /// statement ran; on the first failure the text goes to exception and false is returned,
        /// with statements already run left in place.
        /// </summary>
        public Boolean Db_m_group_input(string code, string name, Int64 number)
        {
            // tcate is local, while the Category list below goes into the shared dt field, so this
            // call replaces the table dt held before.
            DataTable tcate = new DataTable("tcate");

            try
            {
                // The command is shared by all methods, so parameters left by an earlier call are
                // cleared before @code and @name are bound; they stay attached for the later
                // statements here, which simply do not use them.
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@code", code);
                this.Odbccomm.Parameters.Add("@name", name);
                if (number == 0)
                {	// 신규
                    Odbccomm.CommandText = "insert into Margin_group(mg_code,mg_name) values(@code,@name)";
                    Odbccomm.ExecuteNonQuery();

                    // last_insert_id returns the key MySQL generated for the last insert on this
                    // connection, so it must follow the Margin_group insert before any other
                    // insert runs.
                    Odbccomm.CommandText = "select last_insert_id()";
                    Int64 ii = ConvertInt64(Odbccomm.ExecuteScalar());
                    dt = new DataTable();
                    Odbccomm.CommandText = "select num from Category";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);
                    // Gives the new group one Margin_cate row per Category num, with margin 0; the
                    // group key ii and the category num are written into the SQL text as numbers.
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (dt.Rows[j]["num"].ToString() != "")
                        {
                            Odbccomm.CommandText = "insert into Margin_cate(mg_num,cate_num,margin) values(" + ii + "," + dt.Rows[j]["num"].ToString() + ",0)";
                        }

                        Odbccomm.ExecuteNonQuery();
                    }

                    // Same seeding for Tcategory: one Margin_tcate row per non-empty num. Example:
                    // with 3 categories and 2 Tcategory rows, a new group produces 1 + 3 + 2 = 6
                    // inserted rows.
                    Odbccomm.CommandText = "select num from Tcategory";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(tcate);
                    for (int i = 0; i < tcate.Rows.Count; i++)
                    {
                        if (tcate.Rows[i]["num"].ToString() != "")
                        {
                            Odbccomm.CommandText = "insert into Margin_tcate(mg_num,tcate_num,margin) values(" + ii + "," + tcate.Rows[i]["num"].ToString() + ",0)";
                            Odbccomm.ExecuteNonQuery();
                        }
                    }
                }
                else
                {	// 수정
                    // Only mg_code and mg_name change; the margin rows seeded at insert time are
                    // left as they are.
                    Odbccomm.CommandText = "update Margin_group set mg_code=@code, mg_name=@name where num=" + number;
                    Odbccomm.ExecuteNonQuery();
                }

                return true;

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Mirrors Db_m_group_input for Tcategory: number 0 inserts a new entry and gives it a zero
        /// margin in every existing margin group, any other number updates tcode and tname of that
        /// row.
        /// </summary>
        public Boolean Db_tema_input(string code, string name, Int64 number)
        {
            try
            {
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@code", code);
                this.Odbccomm.Parameters.Add("@name", name);
                if (number == 0)
                {	// 신규
                    // The margin group nums are read before the Tcategory insert, so the
                    // last_insert_id query can follow the insert directly.
                    dt = new DataTable();
                    Odbccomm.CommandText = "select num from Margin_group";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt);
                    Odbccomm.CommandText = "insert into Tcategory(tcode,tname) values(@code,@name)";
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "select last_insert_id()";
                    Int64 ii = ConvertInt64(Odbccomm.ExecuteScalar());
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["num"].ToString() != "")
                        {
                            // The group num comes from the row and ii is the new Tcategory key,
                            // the reverse of the placement used when a new group is seeded.
                            Odbccomm.CommandText = "insert into Margin_tcate(mg_num,tcate_num,margin) values(" + dt.Rows[i]["num"].ToString() + "," + ii + ",0)";
                            Odbccomm.ExecuteNonQuery();
                        }
                    }
                }
                else
                {	// 수정
                    // number goes into the text as an Int64; only tcode and tname change.
                    Odbccomm.CommandText = "update Tcategory set tcode=@code, tname=@name where num=" + number;
                    Odbccomm.ExecuteNonQuery();
                }

                return true;

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return false;
        }

        // 카드 정보테이블
        public Boolean Db_card_input(string bacode, string baname, double baamount,
            Int32 num, string code)
        {
            // num -1 inserts a new Card row, any other value updates the row with that num. bacode
            // and baname are bound as parameters, while baamount is written into the SQL text from
            // the double's string form.
            string query = "";

            try
            {
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@code", bacode);
                this.Odbccomm.Parameters.Add("@name", baname);

                // 정보수정이면
                if (num != -1)
                {
                    query = "update Card set ";
                    query = query + "bacode=@code";
                    query = query + ",baname=@name";
                    query = query + ",baamount=" + baamount;
                    query = query + " where num=" + num;
                    Odbccomm.CommandText = query;
                }
                else
                {
                    Odbccomm.CommandText = "insert into Card(bacode,baname,baamount) values(@code,@name," + baamount + ")";
                }

                Odbccomm.ExecuteNonQuery();

                return true;

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return false;
        }

        // 사용자 정보
        public Boolean Db_user_input(string ucode, string upass, string part_num, string uname, string uphone, string ucellphone, string uaddress1,
            string uaddress2, string uresno, string udate, Int32 act, string ulevel,
            Int32 num, string code, string ustatus, string umemo, string zipcode, string stype, Int64 price, Decimal amount,
            Int32 sstep, string odate, Int32 sdate, Int32 family_count, string account,
            string email, string bank_nm,
           Int64 base_pay, Int64 position_pay, Int64 tax_income, string chk_tax_health, string chk_tax_pension, string chk_tax_employ, string chk_tax_accident)
        {
            // num -1 inserts a Users row, any other value updates the row with that num. Every
            // column except act is bound as a parameter, and act is written into the text as an
            // integer.
            string query = "";

            try
            {
                // Each placeholder is bound once and used by whichever statement is built below. A
                // name added here but missing from the statement is ignored, while a placeholder
                // in the statement with no binding makes the execute fail.
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@code", ucode);
                this.Odbccomm.Parameters.Add("@pass", upass);
                this.Odbccomm.Parameters.Add("@name", uname);
                this.Odbccomm.Parameters.Add("@phone", uphone);
                this.Odbccomm.Parameters.Add("@cellphone", ucellphone);
                this.Odbccomm.Parameters.Add("@zipcode", zipcode);
                this.Odbccomm.Parameters.Add("@address1", uaddress1);
                this.Odbccomm.Parameters.Add("@address2", uaddress2);
                this.Odbccomm.Parameters.Add("@resno", uresno);
                this.Odbccomm.Parameters.Add("@level", ulevel);
                this.Odbccomm.Parameters.Add("@ustatus", ustatus);
                this.Odbccomm.Parameters.Add("@umemo", umemo);
                this.Odbccomm.Parameters.Add("@stype", stype);
                this.Odbccomm.Parameters.Add("@price", price);
                this.Odbccomm.Parameters.Add("@amount", amount);
                this.Odbccomm.Parameters.Add("@sstep", sstep);
                this.Odbccomm.Parameters.Add("@odate", odate);
                this.Odbccomm.Parameters.Add("@sdate", sdate);
                this.Odbccomm.Parameters.Add("@family_count", family_count);
                this.Odbccomm.Parameters.Add("@account", account);
                this.Odbccomm.Parameters.Add("@email", email);
                this.Odbccomm.Parameters.Add("@bank_nm", bank_nm);
                this.Odbccomm.Parameters.Add("@base_pay", base_pay);
                this.Odbccomm.Parameters.Add("@position_pay", position_pay);
                this.Odbccomm.Parameters.Add("@tax_income", tax_income);
                this.Odbccomm.Parameters.Add("@chk_tax_health", chk_tax_health);
                this.Odbccomm.Parameters.Add("@chk_tax_pension", chk_tax_pension);
                this.Odbccomm.Parameters.Add("@chk_tax_employ", chk_tax_employ);
                this.Odbccomm.Parameters.Add("@chk_tax_accident", chk_tax_accident);
                this.Odbccomm.Parameters.Add("@part_num", part_num);
                this.Odbccomm.Parameters.Add("@udate", udate);

                // 정보수정이면
                if (num != -1)
                {
                    query = "update Users set ";

                    query = query + "ucode=@code";
                    query = query + ",upass=@pass";
                    query = query + ",part_num=@part_num";
                    query = query + ",uname=@name";
                    query = query + ",uphone=@phone";
                    query = query + ",ucellphone=@cellphone";
                    query = query + ",zipcode=@zipcode";
                    query = query + ",uaddress1=@address1";
                    query = query + ",uaddress2=@address2";
                    query = query + ",uresno=@resno";
                    query = query + ",udate=@udate";
                    query = query + ",act=" + act;
                    query = query + ",ulevel=@level";
                    query = query + ",ustatus=@ustatus";
                    query = query + ",umemo=@umemo";
                    query = query + ",stype=@stype";
                    query = query + ",price=@price";
                    query = query + ",amount=@amount";
                    query = query + ",sstep=@sstep";
                    query = query + ",odate=@odate";
                    query = query + ",sdate=@sdate";
                    query = query + ",family_count=@family_count";
                    query = query + ",account=@account";
                    query = query + ",email=@email";
                    query = query + ",bank_nm=@bank_nm";
                    query = query + ",base_pay=@base_pay";
                    query = query + ",position_pay=@position_pay";
                    query = query + ",tax_income=@tax_income";
                    query = query + ",chk_tax_health=@chk_tax_health";
                    query = query + ",chk_tax_pension=@chk_tax_pension";
                    query = query + ",chk_tax_employ=@chk_tax_employ";
                    query = query + ",chk_tax_accident=@chk_tax_accident";
                    query = query + " where num=" + num;
                    Odbccomm.CommandText = query;
                }
                else
                {
                    // The column list and the value list pair by position. Example: the twelfth
                    // column, act, takes the twelfth value, the act number, so a column added to
                    // one list must be added at the same place in the other.
                    query = "insert into Users(ucode, upass, part_num, uname, uphone, ucellphone, zipcode, uaddress1, uaddress2, uresno, udate, act"
                        + ",ulevel,ustatus,umemo,  stype, price, amount, sstep, odate, sdate, family_count, account, email, bank_nm, base_pay, position_pay, tax_income, chk_tax_health, chk_tax_pension, chk_tax_employ, chk_tax_accident"
                    + ") values(";
                    query = query + "@code";
                    query = query + ",@pass";
                    query = query + ",@part_num";
                    query = query + ",@name";
                    query = query + ",@phone";
                    query = query + ",@cellphone";
                    query = query + ",@zipcode";
                    query = query + ",@address1";
                    query = query + ",@address2";
                    query = query + ",@resno";
                    query = query + ",@udate";
                    query = query + "," + act;
                    query = query + ",@level";
                    query = query + ",@ustatus";
                    query = query + ",@umemo";
                    query = query + ",@stype";
                    query = query + ",@price";
                    query = query + ",@amount";
                    query = query + ",@sstep";
                    query = query + ",@odate";
                    query = query + ",@sdate";
                    query = query + ",@family_count";
                    query = query + ",@account";
                    query = query + ",@email";
                    query = query + ",@bank_nm";
                    query = query + ",@base_pay";
                    query = query + ",@position_pay";
                    query = query + ",@tax_income";
                    query = query + ",@chk_tax_health";
                    query = query + ",@chk_tax_pension";
                    query = query + ",@chk_tax_employ";
                    query = query + ",@chk_tax_accident";
                    query = query + ")";
                }
                // Both branches end here: the built statement is set on the shared command and run
                // once.
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();

                return true;

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return false;
        }

        // 거래처 정보
        public Boolean Db_office_input(string ocode, string otype, string ophone, string ocellphone, string ofax,
            string oemail, string ohomepage, string oaddress1, string oaddress2, string oname, string onames, string oserial, string u_num, string olimit_price,
            Int32 num, string code, string option1, string option2, string group, string pass, string tema, string banks, string banknumber, string bankowner,
            string bacode, string memos, string zipcode, string onamed, string strUse, string commision, string price_sell, string price_buy)
        {

            // num -1 inserts an Office row, any other value updates the row with that num. Only
            // the insert writes odate, stamping it with today's date, so an update keeps the
            // original date. The group and tema arguments are stored in plevel and tcate_use.
            string query = "";

            try
            {
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@code", ocode);
                this.Odbccomm.Parameters.Add("@type", otype);
                this.Odbccomm.Parameters.Add("@phone", ophone);
                this.Odbccomm.Parameters.Add("@cellphone", ocellphone);
                this.Odbccomm.Parameters.Add("@fax", ofax);
                this.Odbccomm.Parameters.Add("@email", oemail);
                this.Odbccomm.Parameters.Add("@homepage", ohomepage);
                this.Odbccomm.Parameters.Add("@zipcode", zipcode);
                this.Odbccomm.Parameters.Add("@address1", oaddress1);
                this.Odbccomm.Parameters.Add("@address2", oaddress2);
                this.Odbccomm.Parameters.Add("@name", oname);
                this.Odbccomm.Parameters.Add("@names", onames);
                this.Odbccomm.Parameters.Add("@serial", oserial);
                this.Odbccomm.Parameters.Add("@option1", option1);
                this.Odbccomm.Parameters.Add("@option2", option2);
                this.Odbccomm.Parameters.Add("@pass", pass);
                this.Odbccomm.Parameters.Add("@obank", banks);
                this.Odbccomm.Parameters.Add("@obanknumber", banknumber);
                this.Odbccomm.Parameters.Add("@obankowner", bankowner);
                this.Odbccomm.Parameters.Add("@bacode", bacode);
                this.Odbccomm.Parameters.Add("@memos", memos);
                this.Odbccomm.Parameters.Add("@named", onamed);
                this.Odbccomm.Parameters.Add("@use_type", strUse);
                this.Odbccomm.Parameters.Add("@price_sell", price_sell);
                this.Odbccomm.Parameters.Add("@price_buy", price_buy);
                this.Odbccomm.Parameters.Add("@u_num", u_num);
                this.Odbccomm.Parameters.Add("@olimit_price", olimit_price);
                this.Odbccomm.Parameters.Add("@plevel", group);
                this.Odbccomm.Parameters.Add("@tcate_use", tema);
                this.Odbccomm.Parameters.Add("@commision", commision);
                // 정보수정이면
                if (num != -1)
                {
                    query = "update Office set ";
                    query = query + "ocode=@code";
                    query = query + ",otype=@type";
                    query = query + ",ophone=@phone";
                    query = query + ",ocellphone=@cellphone";
                    query = query + ",ofax=@fax";
                    query = query + ",oemail=@email";
                    query = query + ",ohomepage=@homepage";
                    query = query + ",zipcode=@zipcode";
                    query = query + ",oaddress1=@address1";
                    query = query + ",oaddress2=@address2";
                    query = query + ",oname=@name";
                    query = query + ",onames=@names";
                    query = query + ",oserial=@serial";
                    query = query + ",u_num=@u_num";
                    query = query + ",olimit_price=@olimit_price";
                    query = query + ",ooption1=@option1";
                    query = query + ",ooption2=@option2";
                    query = query + ",plevel=@plevel";
                    query = query + ",tcate_use=@tcate_use";
                    query = query + ",opass=@pass";
                    query = query + ",obank=@obank";
                    query = query + ",obanknumber=@obanknumber";
                    query = query + ",obankowner=@obankowner";
                    query = query + ",obacode=@bacode";
                    query = query + ",memos=@memos";
                    query = query + ",onamed=@named";
                    query = query + ",use_type=@use_type";
                    query = query + ",price_sell=@price_sell";
                    query = query + ",price_buy=@price_buy";
                    query = query + ",commision=@commision";
                    query = query + " where num=" + num;
                    Odbccomm.CommandText = query;
                }
                else
                {
                    // Columns and values pair by position: odate is the 21st column and the date
                    // literal is the 21st value, placed between @pass and @obank.
                    query = "insert into Office(ocode,otype,ophone,ocellphone,ofax,oemail,ohomepage,zipcode,oaddress1,oaddress2";
                    query = query + ",oname,onames,oserial,u_num,olimit_price,ooption1,ooption2,plevel,tcate_use,opass,odate,obank,obanknumber,obankowner,obacode,memos,onamed,use_type,commision, price_sell, price_buy) values(";
                    query = query + "@code";
                    query = query + ",@type";
                    query = query + ",@phone";
                    query = query + ",@cellphone";
                    query = query + ",@fax";
                    query = query + ",@email";
                    query = query + ",@homepage";
                    query = query + ",@zipcode";
                    query = query + ",@address1";
                    query = query + ",@address2";
                    query = query + ",@name";
                    query = query + ",@names";
                    query = query + ",@serial";
                    query = query + ",@u_num";
                    query = query + ",@olimit_price";
                    query = query + ",@option1";
                    query = query + ",@option2";
                    query = query + ",@plevel";
                    query = query + ",@tcate_use";
                    query = query + ",@pass";
                    // Format "u" yields "yyyy-MM-dd HH:mm:ssZ" from the local clock; the first ten
                    // characters are the date part, written as a quoted SQL string.
                    query = query + ",'" + System.DateTime.Now.ToString("u").Substring(0, 10) + "'";
                    query = query + ",@obank";
                    query = query + ",@obanknumber";
                    query = query + ",@obankowner";
                    query = query + ",@bacode";
                    query = query + ",@memos";
                    query = query + ",@named";
                    query = query + ",@use_type";
                    query = query + ",@commision";
                    query = query + ",@price_sell";
                    query = query + ",@price_buy";
                    query = query + ")";
                }
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();

                return true;

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return false;
        }

        /// <summary>
        /// num -1 inserts an Item row, any other value updates the row with that num; all six text
        /// values are bound as parameters.
        /// </summary>
        public Boolean Db_item_input(string code, string igname, string iuname, string itype, string iuact, string irelative, Int32 num, string _num1)
        {
            string query = "";

            try
            {
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@code", code);
                this.Odbccomm.Parameters.Add("@igname", igname);
                this.Odbccomm.Parameters.Add("@iuname", iuname);
                this.Odbccomm.Parameters.Add("@itype", itype);
                this.Odbccomm.Parameters.Add("@iuact", iuact);
                this.Odbccomm.Parameters.Add("@irelative", irelative);

                // 정보입력이면
                if (num == -1)
                {
                    query = "insert into Item(icode,igname,iuname,itype,iuact,irelative) values(";
                    query = query + "@code";
                    query = query + ",@igname";
                    query = query + ",@iuname";
                    query = query + ",@itype";
                    query = query + ",@iuact";
                    query = query + ",@irelative";
                    query = query + ")";
                }
                else
                {
                    query = "update Item set ";
                    query = query + "icode=@code";
                    query = query + ",igname=@igname";
                    query = query + ",iuname=@iuname";
                    query = query + ",itype=@itype";
                    query = query + ",iuact=@iuact";
                    query = query + ",irelative=@irelative";
                    query = query + " where num=" + num;
                }
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();

                return true;

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return false;
        }




        /// <summary>
        /// Removes every Bom row whose p_num is pnum, i.e. the whole component list of that
        /// product. Errors are only reported, since the method returns nothing.
        /// </summary>
        public void Db_bom_delete(Int32 pnum)
        {
            try
            {
                this.Odbccomm.CommandText = "delete from Bom where p_num=" + pnum;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
        }

        /// <summary>
        /// Writes box for the product pnum; the value goes into the SQL text as an integer.
        /// </summary>
        public void Db_bom_products(Int32 pnum, Int32 box)
        {
            try
            {
                this.Odbccomm.CommandText = "update Products set box=" + box + " where num=" + pnum;
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
        }

        /// <summary>
        /// Inserts one component row: bom_pnum goes into the text, while the component num and its
        /// unit count are bound as strings. No existing row is checked, so adding the same
        /// component twice gives two rows; Db_bom_delete clears a product's list before it is
        /// rebuilt.
        /// </summary>
        public bool Db_bom_input(int bom_pnum, string source_pnum, string count)
        {
            string query = "";

            try
            {
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@sp_num", source_pnum);
                this.Odbccomm.Parameters.Add("@sp_unit", count);

                query = "insert into Bom(p_num,sp_num,sp_unit) VALUES(";
                query = query + bom_pnum + ",@sp_num,@sp_unit)";
                Odbccomm.CommandText = query;
                Odbccomm.ExecuteNonQuery();

                return true;

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return false;
        }




        // 상품별 최종 거래처별 거래가 , 단가 , 수량 , 안전수량 조회
        public DataTable Db_product_infor(string p_num, string o_num, string type)
        {

            // Returns a one-row table for product p_num: current and safety units, average stock
            // price, list prices, the office's contract prices and the last trade with that
            // office. This local dt hides the shared field. Every value is passed through com
            // before return, except price_sell and price_buy.
            DataTable dt = new DataTable("product");
            DataRow myrow;
            // ddtotal is the stocked value and dtotal the remaining unit count; their ratio
            // becomes the average stock price.
            double ddtotal = 0;
            double dtotal = 0;

            try
            {
                dt.Columns.Add("pnow_unit");
                dt.Columns.Add("pright_unit");
                dt.Columns.Add("last_date");
                dt.Columns.Add("stock_price");
                dt.Columns.Add("pstock_price");
                dt.Columns.Add("psale_price");
                dt.Columns.Add("pretail_price");
                dt.Columns.Add("price_sell");
                dt.Columns.Add("price_buy");
                dt.Columns.Add("last_price");
                // A single row collects every value; it is added to dt only after all queries
                // succeed.
                myrow = dt.NewRow();

                // @p_num and @o_num serve all queries below, up to the Db_product_now_unit call,
                // which replaces them.
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@p_num", p_num);
                this.Odbccomm.Parameters.Add("@o_num", o_num);

                // 제품별 합계 - 평균가,가능수량,안전수량
                Odbccomm.CommandText = "SELECT IF(IsNull(bp.total),0,bp.total) as totals,pright_unit,pstock_price,psale_price,pretail_price,IF(IsNull(bp.remain1),0,bp.remain1) as remains1, IF(IsNull(bp.remain2),0,bp.remain2) as remains2 ";
                Odbccomm.CommandText = Odbccomm.CommandText + "FROM Products AS pr LEFT OUTER JOIN ";
                // Per product: total sums remain_unit*stock_price over atype 1 rows. remain1 sums
                // units of atype 1, 7, 93 and 99, negated for sub_type 2. remain2 sums units of
                // atype 2 and 6, negated for sub_type 8.
                Odbccomm.CommandText = Odbccomm.CommandText + "(SELECT bp.p_num,sum(IF((atype=1),remain_unit*stock_price,0)) as total, SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0)) as remain1, SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)) as remain2 ";
                Odbccomm.CommandText = Odbccomm.CommandText + "FROM BuySell_products AS bp where p_num=@p_num";
                // With an office given, the sums cover only that office's rows; with "0" or empty
                // they cover all offices.
                if (o_num != "0" && o_num != "")
                {
                    Odbccomm.CommandText = Odbccomm.CommandText + " and o_num=@o_num";
                }
                // The LEFT OUTER JOIN keeps a product with no BuySell rows, whose sums come back
                // NULL and become 0 through the IF(IsNull) wrappers.
                Odbccomm.CommandText = Odbccomm.CommandText + " Group by p_num) AS bp ON(bp.p_num = pr.num) where num=@p_num";
                Odbcreader = Odbccomm.ExecuteReader();
                // Read at most once per matching product row; with no row the stock fields stay
                // unset and are later formatted from empty text.
                while (Odbcreader.Read())
                {
                    try
                    {
                        myrow["pright_unit"] = Odbcreader["pright_unit"];
                        myrow["pstock_price"] = Odbcreader["pstock_price"];
                        myrow["psale_price"] = Odbcreader["psale_price"];
                        myrow["pretail_price"] = Odbcreader["pretail_price"];
                        ddtotal = Convert.ToDouble(Odbcreader["totals"].ToString());
                        // Remaining units are remain1 minus remain2, the same stock figure
                        // Db_product_now_unit computes.
                        dtotal = Convert.ToDouble(Odbcreader["remains1"].ToString()) - Convert.ToDouble(Odbcreader["remains2"].ToString());

                        // With zero remaining units the division is skipped and the product's own
                        // pstock_price is used, or 0 when it is empty.
                        if (dtotal == 0)
                        {
                            if (Odbcreader["pstock_price"].ToString() != "")
                            {
                                myrow["stock_price"] = Odbcreader["pstock_price"].ToString();
                            }
                            else
                            {
                                myrow["stock_price"] = 0;
                            }
                        }
                        else
                        {
                            // Example: total 50000 with remain1 120 and remain2 20 gives 50000 /
                            // 100 = 500 as the average stock price.
                            myrow["stock_price"] = com(((ddtotal / dtotal)).ToString(), false, "price");
                        }
                    }
                    catch (Exception dbex)
                    {
                        exception(dbex.ToString());
                    }
                }
                Odbcreader.Close();

                // Defaults kept when no office is given or no earlier trade is found.
                myrow["last_date"] = "";
                myrow["last_price"] = "0";
                myrow["price_sell"] = 0;
                myrow["price_buy"] = 0;


                // 거래처별 계약가격
                if (o_num != "0" && o_num != "")
                {
                    Odbccomm.CommandText = "select price_sell,price_buy from Office where num=@o_num";
                    Odbcreader = Odbccomm.ExecuteReader();
                    if (Odbcreader.Read())
                    {
                        if (Odbcreader[0].ToString() != "")
                        {
                            myrow["price_sell"] = Convert.ToDouble(Odbcreader["price_sell"].ToString());
                            if (Odbcreader["price_buy"].ToString() != "")
                            {
                                myrow["price_buy"] = Convert.ToDouble(Odbcreader["price_buy"].ToString());
                            }
                        }
                    }
                    Odbcreader.Close();



                    // type must hold at least two characters; a shorter string makes Substring
                    // throw, the outer catch reports it, and the table comes back with columns but
                    // no row.
                    if (type.Substring(0, 2) == "매출" || type.Substring(0, 2) == "견적")
                    {
                        try
                        {
                            // The newest atype 2 row for this office and product, ordered by
                            // bsdate, then keyindex, then list_num, gives the last trade date and
                            // unit price.
                            Odbccomm.CommandText = "select bsdate,unit_price from BuySell_products where o_num=@o_num and p_num=@p_num and atype=2 order by bsdate desc,keyindex desc,list_num desc limit 0,1 ";
                            Odbcreader = Odbccomm.ExecuteReader();
                            if (Odbcreader.Read())
                            {
                                if (Odbcreader[0].ToString() != "")
                                {
                                    // The date is cut to its yyyy-MM-dd part the same way as the
                                    // Office insert date.
                                    myrow["last_date"] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                    myrow["last_price"] = Convert.ToDouble(Odbcreader["unit_price"].ToString());
                                }
                            }
                            Odbcreader.Close();
                        }
                        catch
                        {
                            // A failure here closes the open reader so the shared command can run
                            // the next query, and leaves the defaults in place.
                            if (Odbcreader != null && !Odbcreader.IsClosed)
                            {
                                Odbcreader.Close();
                            }
                        }
                    }
                    else if (type.Substring(0, 2) == "매입" || type.Substring(0, 2) == "발주")
                    {
                        try
                        {
                            // The same lookup over atype 1 rows; here unit_price is stored as
                            // read, and any failure is dropped silently.
                            Odbccomm.CommandText = "select bsdate,unit_price from BuySell_products where o_num=@o_num and p_num=@p_num and atype=1 order by bsdate desc,keyindex desc,list_num desc limit 0,1 ";
                            Odbcreader = Odbccomm.ExecuteReader();
                            if (Odbcreader.Read())
                            {
                                if (Odbcreader[0].ToString() != "")
                                {
                                    myrow["last_date"] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                    myrow["last_price"] = Odbcreader["unit_price"];
                                }
                            }
                            Odbcreader.Close();
                        }
                        catch
                        {
                        }
                    }
                }


                dt.Rows.Add(myrow);
                if (dt.Rows.Count != 0)
                {
                    // Db_product_now_unit clears the shared parameters, so it runs only after
                    // every query above has used @p_num and @o_num.
                    dt.Rows[0]["pnow_unit"] = com(Db_product_now_unit(p_num), true, "unit");
                    // The remaining values are reformatted through com, unit values as units and
                    // the rest as prices.
                    dt.Rows[0]["pright_unit"] = com(dt.Rows[0]["pright_unit"].ToString(), true, "unit");
                    dt.Rows[0]["stock_price"] = com(dt.Rows[0]["stock_price"].ToString(), true, "price");
                    dt.Rows[0]["pstock_price"] = com(dt.Rows[0]["pstock_price"].ToString(), true, "price");
                    dt.Rows[0]["psale_price"] = com(dt.Rows[0]["psale_price"].ToString(), true, "price");
                    dt.Rows[0]["pretail_price"] = com(dt.Rows[0]["pretail_price"].ToString(), true, "price");
                    dt.Rows[0]["last_price"] = com(dt.Rows[0]["last_price"].ToString(), true, "price");
                }

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }


            return dt;
        }




        // 상품 현재고 수량
        public string Db_product_now_unit(string num)
        {
            // Returns remaining units as text: the signed unit sum of atype 1, 7, 93 and 99 minus
            // that of atype 2 and 6.
            try
            {
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@num", num);
                // Example: atype 1 rows of 10 and 5 units plus a sub_type 2 row of 3 give 12; an
                // atype 2 row of 4 leaves 8. With no rows the sums are NULL and 0 is returned.
                Odbccomm.CommandText = "select  IF(IsNull((SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0))-SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)))),0,(SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0))-SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)))) from BuySell_products where p_num=@num";
                return Odbccomm.ExecuteScalar().ToString();

            }
            catch
            {
                // Any failure yields "0" without reporting through exception.
                return "0";
            }

        }


        // 대그룹명
        public DataTable Db_load_gname()
        {
            // Fills the shared dt field with the distinct igname values of Item and returns it; a
            // new table is made each call, so tables returned earlier are not changed.
            try
            {
                dt = new DataTable("gname");
                Odbccomm.CommandText = "select DISTINCT igname from Item";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);
            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return dt;
        }




        // 상품정보로딩
        public string[] Db_product_load(Int32 num)
        {
            // Returns the 21 selected columns as strings in select order; pdate sits at index 12.
            // With no matching row every element stays null.
            string[] pinfo = new string[21];

            try
            {
                this.Odbccomm.CommandText = "select pcode,pname,c_num,pstandard,pdstandard,punit,CAST( pstock_price AS char ),CAST( psale_price AS char ),CAST( pretail_price AS char ),CAST( pright_unit AS char ),pinfo,";
                this.Odbccomm.CommandText = this.Odbccomm.CommandText + "pstatus,pdate,num,t_num,prate,prate_option,padd_unit,pact,ptype,pbacode";
                this.Odbccomm.CommandText = this.Odbccomm.CommandText + " from Products where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // The loop bound must match the number of selected columns; a higher bound
                        // makes the reader throw, and the inner catch reports it.
                        for (int ii = 0; ii < 21; ii++)
                        {
                            // A non-empty pdate is cut to its yyyy-MM-dd part; every other column,
                            // including the CAST price columns, goes through ToString.
                            if (Odbcreader.GetName(ii) == "pdate" && Odbcreader["pdate"].ToString() != "")
                            {
                                pinfo[ii] = Odbcreader.GetDateTime(ii).ToString("u").Substring(0, 10);
                            }
                            else
                            {
                                pinfo[ii] = Odbcreader[ii].ToString();
                            }
                        }
                    }
                    catch (Exception dbex)
                    {
                        exception(dbex.ToString());
                    }
                }
                Odbcreader.Close();

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            return pinfo;

        }




        // 거래처정보로딩
        public string[] Db_office_load(Int32 num)
        {
            // Returns the 30 selected Office columns as strings in select order; every element
            // starts as "", so a missing row gives 30 empty strings.
            string[] myinfo = new string[30];
            for (int i = 0; i < myinfo.Length; i++)
            {
                myinfo[i] = "";
            }

            try
            {
                // Callers read the result by position, so the select order (ocode at 0 through
                // price_buy at 29) is part of this method's contract.
                this.Odbccomm.CommandText = "select ocode,onames,otype,u_num,oname,ophone,oserial,ocellphone,ofax,oemail,ohomepage,oaddress1,oaddress2,";
                this.Odbccomm.CommandText = this.Odbccomm.CommandText + "CAST( olimit_price AS char ),ooption1,ooption2,plevel,tcate_use,opass,obank,obanknumber,obankowner,";
                this.Odbccomm.CommandText = this.Odbccomm.CommandText + "obacode,memos,zipcode,onamed,use_type, commision, price_sell, price_buy from Office where num=" + num;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Fills all 30 slots; the count must match the select list.
                        for (int i = 0; i < 30; i++)
                        {
                            myinfo[i] = Odbcreader[i].ToString();
                        }
                    }
                    catch (Exception dbex)
                    {
                        exception(dbex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }
            // The reader is closed again after the try block, so a read that fails midway still
            // has its reader closed before return.
            Odbcreader.Close();
            return myinfo;

        }


        // 거래처 이메일 로딩
        public string Db_office_email_load(string num)
        {

            // Returns the oemail of the Office row num. With no such row ExecuteScalar returns
            // null and ToString throws; the catch reports it and "" is returned.
            try
            {
                this.Odbccomm.Parameters.Clear();
                this.Odbccomm.Parameters.Add("@num", num);
                this.Odbccomm.CommandText = "select oemail from Office where num=@num";
                return Odbccomm.ExecuteScalar().ToString();

            }
            catch (Exception dbex)
            {
                exception(dbex.ToString());
            }

            // Reached only after a failure; the success path returns inside the try.
            return "";

        }


    }



}
