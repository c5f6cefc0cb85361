/*
 * Reads and writes tax-invoice and transaction records in the Tax, Tax_office, Tax_products,
 * New_tax, Tran, Tran_office and BuySell tables through the class's shared Odbccomm command,
 * Odbcreader reader and Odbcadapter adapter. Because one command object serves every query, each
 * method replaces its text and usually clears its parameters, and each reader is closed before the
 * next query runs. The shared keyindex field links calls: tax_add and tax_update set it, and
 * tax_office_add, tax_office_update and tax_product_add write against it, so one of the first two
 * must run before them. Most failures are handed to exception(...) and the method returns its
 * default data, but the state-update methods and tran_load let database errors reach the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;
using System.Collections;
using Newtonsoft.Json;
using System.Web;

namespace selvalin
{
  public partial class DBCONN
  {
    /// <summary>
    /// Summarises a set of BuySell key indexes: slot 0 gets a product name from the first key only,
    /// slot 1 the total product-row count minus one, and slots 2 and 3 the summed supply and amount
    /// prices; slot 4 stays empty.
    /// </summary>
    public string[] tax_all_products(System.Collections.ArrayList number)
    {
      // Every slot starts as an empty string, so an empty list returns "" for the name and "-1"
      // for the count.
      string[] data = new string[5] { "", "", "", "", "" };
      long cnts = 0;
      long prices1 = 0;
      long prices2 = 0;
      for (int i = 0; i < number.Count; i++)
      {
        // Parameters are cleared on each pass because the command is shared and the first pass
        // adds @p_num on top of @keyindex.
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@keyindex", number[i].ToString());
        // Only the first key index is used for the name lookup, so the name reflects one product
        // even when several are passed.
        if (i == 0)
        {
          Odbccomm.CommandText = "select p_num from BuySell_products where keyindex=@keyindex";
          Odbcreader = Odbccomm.ExecuteReader();
          while (Odbcreader.Read())
          {
            try
            {
              // With several rows the last non-empty p_num wins.
              if (Odbcreader[0].ToString() != "") data[0] = Odbcreader[0].ToString();
            }
            catch (Exception e)
            {
              exception(e.ToString());
            }
          }
          Odbcreader.Close();

          // The p_num found above is used as the key into Products; if Products has no matching
          // row, data[0] keeps the raw p_num instead of a name.
          if (data[0] != "")
          {
            Odbccomm.Parameters.AddWithValue("@p_num", data[0]);
            Odbccomm.CommandText = "select pname from Products where num=@p_num";
            Odbcreader = Odbccomm.ExecuteReader();
            while (Odbcreader.Read())
            {
              try
              {
                if (Odbcreader[0].ToString() != "") data[0] = Odbcreader[0].ToString();
              }
              catch (Exception e)
              {
                exception(e.ToString());
              }
            }
            Odbcreader.Close();
          }
        }

        // Supply and amount prices are summed over every BuySell row for this key, across all key
        // indexes in the list.
        Odbccomm.CommandText = "select supply_price,amount_price from BuySell where keyindex=@keyindex";
        Odbcreader = Odbccomm.ExecuteReader();
        while (Odbcreader.Read())
        {
          try
          {
            // A row is counted only when both prices are non-blank, so a row with one price
            // missing adds nothing to either total.
            if (Odbcreader[0].ToString() != "" && Odbcreader[1].ToString() != "")
            {
              prices1 += ConvertInt64(Odbcreader[0].ToString());
              prices2 += ConvertInt64(Odbcreader[1].ToString());
            }
          }
          catch (Exception e)
          {
            exception(e.ToString());
          }
        }
        Odbcreader.Close();

        // count(*) returns exactly one row, so this adds the product-row count for the key to the
        // running total.
        Odbccomm.CommandText = "select count(*) from BuySell_products where keyindex=@keyindex";
        Odbcreader = Odbccomm.ExecuteReader();
        while (Odbcreader.Read())
        {
          try
          {
            if (Odbcreader[0].ToString() != "") cnts += ConvertInt64(Odbcreader[0].ToString());
          }
          catch (Exception e)
          {
            exception(e.ToString());
          }
        }
        Odbcreader.Close();
      }
      // The count is reduced by one; for example two keys with 3 and 2 product rows give cnts 5
      // and slot 1 becomes "4".
      data[1] = (cnts - 1).ToString();
      data[2] = prices1.ToString();
      data[3] = prices2.ToString();
      
      return data;
    }

    
    /// <summary>
    /// Lists Tax records between two dates for the 매출 side (d_type below 5) or, for any other type
    /// string, the d_type above 4 side, as an 8-column table.
    /// </summary>
    public DataTable tax_load_list(string s_date, string e_date, string type)
    {
      // The new table is stored in the shared dt field and returned, so the field holds it until
      // another method replaces it.
      dt = new DataTable("list");
      dt.Columns.Add("num");                            //pos:0
      dt.Columns.Add("date");                       //pos:01
      dt.Columns.Add("class");                      //pos:02
      dt.Columns.Add("office");                 //pos:03
      dt.Columns.Add("price");              //pos:04
      dt.Columns.Add("b_num");              //pos:05
      dt.Columns.Add("type");                   //pos:06
      dt.Columns.Add("keyindex");           //pos:07
      try
      {
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@s_date", s_date);
        Odbccomm.Parameters.AddWithValue("@e_date", e_date);
        // The counterpart name comes from Tax_office.c_name when d_type is 2 on the 매출 side or 6
        // on the other side, otherwise from Office.onames joined through o_num.
        if (type == "매출") Odbccomm.CommandText = "SELECT T.num,T.t_num,t_date,IF((d_type=2),cname,o_name) AS office,d_type,b_num,total_price ";
        else Odbccomm.CommandText = "SELECT T.num,T.t_num,t_date,IF((d_type=6),cname,o_name) AS office,d_type,b_num,total_price ";
        // Both joins are LEFT OUTER, so a Tax row without a Tax_office or Office match still
        // appears, with a NULL office name.
        Odbccomm.CommandText += "FROM (Tax AS T LEFT OUTER JOIN (SELECT t_num, c_name AS cname ";
        Odbccomm.CommandText += "FROM Tax_office AS S1)  AS S1 ON(T.num = S1.t_num)) ";
        Odbccomm.CommandText += "LEFT OUTER JOIN(SELECT S2.num,onames AS o_name ";
        // The date bounds are inclusive on both ends, and the d_type filter (below 5, or above 4)
        // splits Tax rows into the two sides with no overlap.
        if (type == "매출") Odbccomm.CommandText += "FROM    Office AS S2)  AS S2 ON(T.o_num = S2.num) where t_date>=(@s_date) and t_date<=(@e_date) and d_type<5";
        else Odbccomm.CommandText += "FROM    Office AS S2)  AS S2 ON(T.o_num = S2.num) where t_date>=(@s_date) and t_date<=(@e_date) and d_type>4";
        Odbcreader = Odbccomm.ExecuteReader();
        while (Odbcreader.Read())
        {
          try
          {
            DataRow dr = dt.NewRow();
            // Tax.num goes into the keyindex column and t_num into num, so callers needing the row
            // key must read keyindex.
            dr["keyindex"] = Odbcreader["num"];
            dr["num"] = Odbcreader["t_num"];
            dr["type"] = Odbcreader["d_type"];
            // The class label is derived from d_type again here; a non-numeric d_type throws and
            // the catch below drops just that row.
            if (Convert.ToInt32(Odbcreader["d_type"].ToString()) < 5)
            {
              dr["class"] = "매출";
            }
            else
            {
              dr["class"] = "매입";
            }
            dr["b_num"] = Odbcreader["b_num"];
            dr["price"] = com_clong(Odbcreader["total_price"].ToString(), true);
            dr["office"] = Odbcreader["office"];
            // Column index 2 is t_date; the "u" format starts with yyyy-MM-dd, so the first 10
            // characters give the date part.
            dr["date"] = Odbcreader.GetDateTime(2).ToString("u").Substring(0, 10);
            dt.Rows.Add(dr);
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
      return dt;
    }
    
    //new tax 거래명세서 상태 update
    public void new_tax_state_update(string issu_seqno, string strStatCode,string strCompanyState)
    {
        if(strCompanyState == "Y")
            strCompanyState = "1";
        else
            strCompanyState = "0";
      Odbccomm.Parameters.Clear();
      Odbccomm.Parameters.AddWithValue("@stat_code", strStatCode);
      Odbccomm.Parameters.AddWithValue("@issu_seqno", issu_seqno);
      Odbccomm.CommandText = "UPDATE New_tax SET stat_code=@stat_code, company_state=" + strCompanyState + " WHERE issu_seqno=@issu_seqno";
     
      Odbccomm.ExecuteNonQuery(); 
    }
    /// <summary>
    /// Loads New_tax rows in a date range, atype 2 for 매출 and atype 1 for anything else, newest num
    /// first, optionally filtered to one o_num.
    /// </summary>
    public DataTable new_tax_load_list(string s_date, string e_date, string type, string o_num)
    {
      dt = new DataTable("list");
      try
      {
          Odbccomm.Parameters.Clear();
          Odbccomm.Parameters.AddWithValue("@s_date", s_date);
          Odbccomm.Parameters.AddWithValue("@e_date", e_date);
          if (type == "매출")
          {
              // This query includes o_num, while the other branch returns monames, onames and
              // moserial instead; err_msg and checks are constant placeholder columns for the
              // caller's grid.
              Odbccomm.CommandText = "select num,tax_number,tax_option,stat_code,company_state, DATE_FORMAT(pdate,'%Y-%m-%d') as pdate,onames,supply_price,tax_price,total_price,memos, '' AS err_msg,tax_option_sub,sbill_seq as sbill, issu_seqno, issu_id, '0' AS checks,o_num from New_tax where pdate>=(@s_date) and pdate<=(@e_date) and atype=2";
          }
          else
          {
              Odbccomm.CommandText = "select num,tax_number,tax_option,stat_code,company_state,DATE_FORMAT(pdate,'%Y-%m-%d') as pdate,monames,supply_price,tax_price,total_price,memos, '' AS err_msg,tax_option_sub,sbill_seq as sbill, issu_seqno, issu_id, onames, moserial, '0' AS checks from New_tax where pdate>=(@s_date) and pdate<=(@e_date) and atype=1";
          }

        // An empty o_num means no counterpart filter; the condition is appended before the ORDER
        // BY added next.
        if (o_num != "")
        {
            Odbccomm.Parameters.AddWithValue("@o_num", o_num);
            Odbccomm.CommandText += " and o_num=@o_num";
        }

        Odbccomm.CommandText += " order by num DESC";

        Odbcadapter.SelectCommand = Odbccomm;
        Odbcadapter.Fill(dt);
        
        // The clean-up below runs only for exactly "매입", although any non-매출 type took the atype=1
        // query above.
        if (type == "매입")
        {
            // The own serial is compared with dashes and spaces stripped on both sides, so
            // differently formatted serials still match.
            string my_ser = this.Db_load_admin_serial()[0].Replace("-", "").Trim();
            foreach (DataRow dr in dt.Rows)
            {
                if (my_ser == dr["moserial"].ToString().Replace("-", "").Trim())
                {
                    // For rows whose moserial equals the admin serial, the displayed monames is
                    // replaced by onames.
                    dr["monames"] = dr["onames"];
                }
            }


            // The helper columns are removed after the name swap because it reads onames and
            // moserial.
            dt.Columns.Remove("sbill");
            dt.Columns.Remove("onames");
            dt.Columns.Remove("moserial");
        }
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }

      return dt;
    }

    /// <summary>
    /// Per counterpart, sums BuySell rows with atype 2 and tax_out 0 in the date range; the INNER
    /// JOIN keeps only Office rows that have at least one such row.
    /// </summary>
    public DataTable new_tax_notpublish_list(string s_date, string e_date, string o_num)
    {
      string strSql = "";
      dt = new DataTable("list");
      try
      {
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@s_date", s_date);
        Odbccomm.Parameters.AddWithValue("@e_date", e_date);

        strSql += "SELECT O.num,ocode,onames,oname,oserial,sum1,s_price,t_price,a_price  ";
        // Since the WHERE already limits atype to 2, sum1 equals the row count; a_price is the
        // per-row supply plus amount, summed.
        strSql += "FROM Office AS O INNER JOIN (SELECT o_num,SUM(IF(atype=2,1,0)) AS sum1, sum(supply_price) AS s_price, sum(amount_price) AS t_price,sum(supply_price+amount_price) AS a_price FROM BuySell AS bs ";
        // BETWEEN is inclusive, so rows dated exactly on either bound are counted.
        strSql += "WHERE atype=2 AND tax_out=0 AND adate BETWEEN @s_date AND @e_date ";
        if (o_num != "")
        {
            Odbccomm.Parameters.AddWithValue("@o_num", o_num);
            strSql += " AND o_num=@o_num";
        }
        strSql += " GROUP BY o_num) AS bs ON(bs.o_num=O.num)"; 
        Odbccomm.CommandText = strSql;
        Odbcadapter.SelectCommand = Odbccomm;
        Odbcadapter.Fill(dt);
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }

      return dt;
    }

    //거래명세서 가져오기  ( 중복 체크 )
    public string tax_check(string b_num)
    {
      string s = "";
      try
      {
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@b_num", b_num);
        Odbccomm.CommandText = "select t_date,num from Tax where b_num=@b_num";
        Odbcreader = Odbccomm.ExecuteReader();

        while (Odbcreader.Read())
        {
          try
          {
            if (Odbcreader[1] != null)
            {
              // "u" formatting gives yyyy-MM-dd..., so characters 0-3 are the year and 5-6 the
              // month; num 42 becomes "-00042", and with several rows the last one wins.
              s = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 4) + Odbcreader.GetDateTime(0).ToString("u").Substring(5, 2) + "-" + Odbcreader[1].ToString().PadLeft(5, '0');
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
      return s;
    }

    /// <summary>
    /// Same formatting as tax_check, but looks the Tax row up by its own num rather than by b_num.
    /// </summary>
    public string tax_check2(string nums)
    {
      string s = "";
      try
      {
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@num", nums);
        Odbccomm.CommandText = "select t_date,num from Tax where num=@num";
        Odbcreader = Odbccomm.ExecuteReader();

        while (Odbcreader.Read())
        {
          try
          {
            if (Odbcreader[1] != null)
              s = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 4) + Odbcreader.GetDateTime(0).ToString("u").Substring(5, 2) + "-" + Odbcreader[1].ToString().PadLeft(5, '0');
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
      return s;
    }
    //거래명세서 등록하기  ( 중복 체크 )
    public string tax_list_add(string[] data)
    {
      string s_check = "";
      ArrayList al = new ArrayList();

      try
      {
        // A non-empty result means a Tax row already exists for this b_num and is in the
        // yyyyMM-NNNNN form.
        s_check = tax_check(data[2]);
        string cnt = "";
        for (int i = 0; i < data.Length; i++) cnt += "data[" + i + "]=" + data[i];
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@o_num", data[3]);
        Odbccomm.Parameters.AddWithValue("@total_price", data[4]);
        Odbccomm.Parameters.AddWithValue("@amount_option", data[5]);
        Odbccomm.Parameters.AddWithValue("@amount", data[6]);
        Odbccomm.Parameters.AddWithValue("@t_date", data[7]);
        // d_type and b_num are bound only for a new row; an update keeps the existing row's d_type
        // and b_num.
        if (s_check == "")
        {
          Odbccomm.Parameters.AddWithValue("@d_type", data[1]);
          Odbccomm.Parameters.AddWithValue("@b_num", data[2]);
          cnt = "insert into Tax(d_type,b_num,o_num,total_price,amount_option,amount,t_date) values(";
          cnt += "@d_type";
          cnt += ",@b_num";
          cnt += ",@o_num";
          cnt += ",@total_price";
          cnt += ",@amount_option";
          cnt += ",@amount";
          cnt += ",@t_date)";
          Odbccomm.CommandText = cnt;
          Odbccomm.ExecuteNonQuery();

          // last_insert_id is per-connection, so it must run on the same command right after the
          // insert; t_num is then set equal to the new num.
          Odbccomm.CommandText = "select last_insert_id()";
          s_check = Odbccomm.ExecuteScalar().ToString();
          Odbccomm.CommandText = "update Tax set t_num=" + s_check + " where num=" + s_check;
          Odbccomm.ExecuteNonQuery();
        }
        else
        {
          // The record number is the part after the dash, for example "yyyyMM-00042" gives
          // "00042", which ConvertInt64 turns into 42.
          string t_num = s_check.Split('-').Length > 1 ? s_check.Split('-')[1] : s_check;
          Odbccomm.Parameters.AddWithValue("@num", ConvertInt64(t_num));
          cnt = "update Tax set ";
          cnt += "o_num=@o_num";
          cnt += ",total_price=@total_price";
          cnt += ",amount_option=@amount_option";
          cnt += ",amount=@amount";
          cnt += ",t_date=@t_date";
          cnt += " where num=@num";
          Odbccomm.CommandText = cnt;
          Odbccomm.ExecuteNonQuery();
        }
        al.Add(data[2]);
        // After an insert s_check is the bare new id with no dash, so both forms reach
        // update_tax_out as the Tax record number.
        if (s_check.Split('-').Length > 1)
        {
          update_tax_out(al, ConvertInt64(s_check.Split('-')[1]));
        }
        else
        {
          update_tax_out(al, ConvertInt64(s_check));
        }
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }

      // The caller gets the formatted number for an existing record, but only the bare id for a
      // newly inserted one.
      return s_check;
    }

    /// <summary>
    /// Inserts a Tax record, stores its new id in keyindex for the follow-up office and product
    /// calls, and passes the id with the given BuySell list to update_tax_out.
    /// </summary>
    public void tax_add(long num, int d_type, string o_num, string total_price, int amount_option, string amount, string t_date, System.Collections.ArrayList number)
    {
      string cnt = "";
      try
      {
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@total_price", total_price);
        Odbccomm.Parameters.AddWithValue("@amount", amount);
        Odbccomm.Parameters.AddWithValue("@t_date", t_date);
        Odbccomm.Parameters.AddWithValue("@o_num", o_num);
        cnt = "insert into Tax(d_type,total_price,amount_option,amount,t_date";
        // Only d_type 1, 3, 5 and 7 store o_num; for other types the column is left out and the
        // @o_num parameter stays unused.
        if (d_type == 1 || d_type == 3 || d_type == 5 || d_type == 7) cnt += ",o_num";
        cnt += ") values(";
        // d_type and amount_option are ints, so they are written as literals while the string
        // values go through parameters.
        cnt += "" + d_type;
        cnt += ",@total_price";
        cnt += "," + amount_option;
        cnt += ",@amount";
        cnt += ",@t_date";
        if (d_type == 1 || d_type == 3 || d_type == 5 || d_type == 7) cnt += ",@o_num";
        cnt += ")";

        Odbccomm.CommandText = cnt;
        Odbccomm.ExecuteNonQuery();

        Odbccomm.CommandText = "select last_insert_id()";
        // keyindex must be set before update_tax_out and before any tax_office_add or
        // tax_product_add call, which read it.
        keyindex = ConvertInt64(Odbccomm.ExecuteScalar());

        Odbccomm.CommandText = "update Tax set t_num=" + keyindex + " where num=" + keyindex;
        Odbccomm.ExecuteNonQuery();

        update_tax_out(number, keyindex);
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }
    }

    /// <summary>
    /// Rewrites an existing Tax row by num and points keyindex at it so later tax_office_update and
    /// tax_product_add calls target the same record.
    /// </summary>
    public void tax_update(long num, int d_type, string o_num, string total_price, int amount_option, string amount, string t_date)
    {
      string cnt = "";
      try
      {
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@o_num", o_num);
        Odbccomm.Parameters.AddWithValue("@total_price", total_price);
        Odbccomm.Parameters.AddWithValue("@amount", amount);
        Odbccomm.Parameters.AddWithValue("@t_date", t_date);
        cnt = "update Tax set ";
        // The d_type values that store a counterpart number in tax_add rewrite it on update.
        if (d_type == 1 || d_type == 3 || d_type == 5 || d_type == 7) cnt += "o_num=@o_num, ";
        cnt += "total_price=@total_price";
        cnt += ", amount_option=" + amount_option;
        cnt += ", amount=@amount";
        cnt += ", t_date=@t_date";
        cnt += " where num=" + num;
        // keyindex is set before the update runs, so it changes even if the statement then fails.
        keyindex = num;
        Odbccomm.CommandText = cnt;
        Odbccomm.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }
    }

    /// <summary>
    /// Adds the counterpart details for the Tax record in keyindex; it must follow tax_add or
    /// tax_update in the same session.
    /// </summary>
    public void tax_office_add(string serial, string c_name, string p_name, string add1, string add2, string cate1, string cate2)
    {
      try
      {
        Odbccomm.Parameters.Clear();

        Odbccomm.Parameters.Add("@t_num", keyindex);
        Odbccomm.Parameters.Add("@serial", serial);
        Odbccomm.Parameters.Add("@c_name", c_name);
        Odbccomm.Parameters.Add("@p_name", p_name);
        Odbccomm.Parameters.Add("@address1", add1);
        Odbccomm.Parameters.Add("@address2", add2);
        Odbccomm.Parameters.Add("@cate1", cate1);
        Odbccomm.Parameters.Add("@cate2", cate2);
        
        Odbccomm.CommandText = "insert into Tax_office(t_num,serial,c_name,p_name,address1,address2,cate1,cate2) values(@t_num,@serial,@c_name,@p_name,@address1,@address2,@cate1,@cate2)";
        Odbccomm.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }
    }

    /// <summary>
    /// Overwrites every Tax_office row whose t_num equals keyindex; nothing changes if tax_add
    /// never created one.
    /// </summary>
    public void tax_office_update(string serial, string c_name, string p_name, string add1, string add2, string cate1, string cate2)
    {
      try
      {
        Odbccomm.Parameters.Clear();

        Odbccomm.Parameters.Add("@serial", serial);
        Odbccomm.Parameters.Add("@c_name", c_name);
        Odbccomm.Parameters.Add("@p_name", p_name);
        Odbccomm.Parameters.Add("@address1", add1);
        Odbccomm.Parameters.Add("@address2", add2);
        Odbccomm.Parameters.Add("@cate1", cate1);
        Odbccomm.Parameters.Add("@cate2", cate2);
        Odbccomm.CommandText = "update Tax_office set serial=@serial, c_name=@c_name, p_name=@p_name, address1=@address1, address2=@address2, cate1=@cate1, cate2=@cate2 where t_num=" + keyindex;
        Odbccomm.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }
    }

    /// <summary>
    /// Blank numeric fields become "0" before binding, while p_name, p_standard and p_punit are
    /// stored as given; rows are tied to keyindex.
    /// </summary>
    public void tax_product_add(string p_name, string p_standard, string p_unit, string p_stock, string p_price, string p_tax, string p_punit)
    {
      try
      {
        if (p_unit == "") p_unit = "0";
        if (p_stock == "") p_stock = "0";
        if (p_price == "") p_price = "0";
        if (p_tax == "") p_tax = "0";

        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.Add("@p_name", p_name);
        Odbccomm.Parameters.Add("@p_standard", p_standard);
        Odbccomm.Parameters.Add("@p_unit", p_unit);
        Odbccomm.Parameters.Add("@p_stock", p_stock);
        Odbccomm.Parameters.Add("@p_price", p_price);
        Odbccomm.Parameters.Add("@p_tax", p_tax);
        Odbccomm.Parameters.Add("@p_punit", p_punit);
        Odbccomm.Parameters.Add("@t_num", keyindex);

        Odbccomm.CommandText = "insert into Tax_products(p_name,p_standard,p_unit,p_stock,p_price,p_tax,p_punit,t_num) values(@p_name,@p_standard,@p_unit,@p_stock,@p_price,@p_tax,@p_punit,@t_num)";
        Odbccomm.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }
    }

    /// <summary>
    /// A num of 0 drops the WHERE clause and deletes every Tax_products row.
    /// </summary>
    public void tax_product_del(long num)
    {
      try
      {
        Odbccomm.CommandText = "delete from Tax_products";
        if (num != 0) Odbccomm.CommandText += " where t_num=" + num;
        Odbccomm.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }
    }

    /// <summary>
    /// As with products, num 0 deletes every Tax_office row.
    /// </summary>
    public void tax_office_del(long num)
    {
      try
      {
        Odbccomm.CommandText = "delete from Tax_office";
        if (num != 0) Odbccomm.CommandText += " where t_num=" + num;
        Odbccomm.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }
    }

    /// <summary>
    /// Deletes one Tax row, or all of them for num 0, then sets tax_out back to 0 on BuySell rows
    /// that pointed at that number; for num 0 that second step matches only rows already at 0.
    /// </summary>
    public void tax_list_del(long num)
    {
      try
      {
        Odbccomm.CommandText = "delete from Tax";
        if (num != 0) Odbccomm.CommandText += " where num=" + num;
        Odbccomm.ExecuteNonQuery();

        Odbccomm.CommandText = "update BuySell set tax_out=0 where tax_out=" + num;
        Odbccomm.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }
    }

    /// <summary>
    /// Removes the Tax row first, then its office and product rows keyed by the same number; num 0
    /// clears all three tables.
    /// </summary>
    public void tax_del(long num)
    {
      tax_list_del(num);
      tax_office_del(num);
      tax_product_del(num);
    }

    public void tax_del_new(string num)
    {
        try
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@num", num);
            Odbccomm.CommandText = "delete from New_tax where num=@num";
            Odbccomm.ExecuteNonQuery();
            Odbccomm.CommandText = "update BuySell set tax_out=0 where tax_out=@num";
            Odbccomm.ExecuteNonQuery();
        }
        catch (Exception e)
        {
            exception(e.ToString());
        }
    }

    /// <summary>
    /// Takes a comma-separated list of New_tax nums and returns all columns of the matching rows,
    /// using a separate local table rather than the shared dt field.
    /// </summary>
    public DataTable getRegisterValidList(string strNumList)
    {
        DataTable dt = new DataTable("register");
        try
        {
            Odbcadapter.SelectCommand = Odbccomm;
            // Each entry gets its own parameter; for example "5, 7" becomes in (@num0,@num1) with
            // trimmed values "5" and "7", and an empty string yields a single empty parameter.
            string[] numList = strNumList.Split(',');
            string[] names = new string[numList.Length];
            Odbccomm.Parameters.Clear();
            for (int i = 0; i < numList.Length; i++)
            {
                names[i] = "@num" + i;
                Odbccomm.Parameters.AddWithValue(names[i], numList[i].Trim());
            }
            Odbccomm.CommandText = string.Format("SELECT * FROM New_tax where num in ({0});", string.Join(",", names));
            Odbcadapter.Fill(dt);
        }
        catch (Exception e)
        {
            exception(e.ToString());
        }
        return dt;
    }

    /// <summary>
    /// Same Y-to-1, else-0 mapping as new_tax_state_update, applied to Tran rows matched by
    /// issu_id; errors are not caught.
    /// </summary>
    public void new_tran_state_update(string issu_id, string strStatCode, string strCompanyState)
    {
        if (strCompanyState == "Y")
            strCompanyState = "1";
        else
            strCompanyState = "0";
        Odbccomm.Parameters.Clear();
        Odbccomm.Parameters.AddWithValue("@stat_code", strStatCode);
        Odbccomm.Parameters.AddWithValue("@issu_id", issu_id);
        Odbccomm.CommandText = "UPDATE Tran SET stat_code=@stat_code, company_state=" + strCompanyState + " WHERE issu_id=@issu_id";

        Odbccomm.ExecuteNonQuery();
    }

    /// <summary>
    /// Sets issu_id on every Tran row whose issu_seqno matches.
    /// </summary>
    public void new_tran_seq_id_update(string issu_seqno, string issu_id)
    {
        try
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@issu_id", issu_id);
            Odbccomm.Parameters.AddWithValue("@issu_seqno", issu_seqno);
            Odbccomm.CommandText = "UPDATE Tran SET issu_id=@issu_id WHERE issu_seqno=@issu_seqno";

            Odbccomm.ExecuteNonQuery();
        }
        catch (Exception e)
        {
            exception(e.ToString());
        }
    }

    /// <summary>
    /// Records issue numbers on one Tran row, setting stat_code to '1' and company_state to 0;
    /// returns false when the update throws and true otherwise, even if no row matched.
    /// </summary>
    public bool tran_save_issu_seqno(string strIssuSeqNo, string strIssuId, string tran_num)
    {
        try
        {
            Odbccomm.Parameters.Clear();
            Odbccomm.Parameters.AddWithValue("@issu_seqno", strIssuSeqNo);
            Odbccomm.Parameters.AddWithValue("@issu_id", strIssuId);
            Odbccomm.Parameters.AddWithValue("@num", tran_num);
            Odbccomm.CommandText = "update Tran set stat_code='1', issu_seqno=@issu_seqno, issu_id=@issu_id, company_state=0 where num=@num";

            Odbccomm.ExecuteNonQuery();
            return true;
        }
        catch (Exception e)
        {
            exception(e.ToString());
            return false;
        }
    }
    
    /// <summary>
    /// Returns b_num, t_num, one_memo and o_num for one Tran row; the defaults "0", "", "", "0"
    /// remain when no row is found.
    /// </summary>
    public string[] tran_load3(long num)
    {
      string[] data = new string[] { "0", "", "", "0" };
      try
      {
         
        Odbccomm.CommandText = "select b_num, t_num, one_memo, o_num from Tran where num=" + num; 
        Odbcreader = Odbccomm.ExecuteReader();
        while (Odbcreader.Read())
        {
          try
          {
            for (int i = 0; i < data.Length; i++) data[i] = Odbcreader[i].ToString();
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
      return data;
    }

    /// <summary>
    /// Returns 20 Tran columns in SELECT order, from t_num at index 0 to total_nright_price at
    /// index 19; with no matching row every slot stays null, and query errors are not caught here.
    /// </summary>
    public string[] tran_load(long num)
    {
      string[] data = new string[20];
        Odbccomm.CommandText = "select t_num,d_type,b_num,o_num,total_price,amount_option, amount,  one_memo, numbers, number_date, addinfo, issu_seqno, stat_code, issu_id, company_state, supply_price, tax_price, nright_price, right_price, total_nright_price from Tran where num=" + num;
        Odbcreader = Odbccomm.ExecuteReader();
      while (Odbcreader.Read())
      {
        try
        {
          for (int i = 0; i < 20; i++) data[i] = Odbcreader[i].ToString();
        }
        catch (Exception e)
        {
          exception(e.ToString());
        }
      }
      Odbcreader.Close();

      return data;
    }

    /// <summary>
    /// When no Tran row matches, ExecuteScalar returns null, the ToString call throws, and the
    /// catch leaves the result as "".
    /// </summary>
    public string tran_load_addinfo(long num) {
      string data = "";
      try
      {
        Odbccomm.CommandText = "select addinfo from Tran where num=" + num;
        data = Odbccomm.ExecuteScalar().ToString();
      }
      catch (Exception e)
      {
        exception(e.ToString());
      }

      return data;
    }

    /// <summary>
    /// Fills 16 slots for one Tran record, all starting as "": slot 0 the date, 1 amount, 2
    /// amount_option, 3 to 11 and 15 from Tran_office, and 12 to 14 the three price columns.
    /// </summary>
    public string[] tran_load_office(long num)
    {
      string[] data = new string[16];
      for (int i = 0; i < data.Length; i++)
        data[i] = "";
      try
      {
        Odbccomm.CommandText = "select t_date,d_type,o_num,amount_option,amount,nright_price,right_price,total_nright_price from Tran where num=" + num;
        Odbcreader = Odbccomm.ExecuteReader();
        while (Odbcreader.Read())
        {
          try
          {
            data[0] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
            Odbcreader.GetInt32(1);
            Odbcreader[2].ToString();
            // amount_option (column 3) goes to slot 2 and amount (column 4) to slot 1, the reverse
            // of their column order.
            data[2] = Odbcreader[3].ToString();
            data[1] = Odbcreader[4].ToString();

            data[12] = Odbcreader[5].ToString();
            data[13] = Odbcreader[6].ToString();
            data[14] = Odbcreader[7].ToString();

          }
          catch (Exception e)
          {
            exception(e.ToString());
          }
        }
        Odbcreader.Close();
        // Tran_office rows are keyed by t_num equal to the Tran num; the aliases o0 to o9 map onto
        // slots 3 to 11 and 15.
        Odbccomm.CommandText = "select c_name as o0,p_name as o1,serial as o2,address1 as o3,address2 as o4,cate1 as o5,cate2 as o6,phone as o7, email as o8,fax as o9 from Tran_office where t_num=" + num;
        Odbcreader = Odbccomm.ExecuteReader();
        while (Odbcreader.Read())
        {
          try
          {
            data[3] = Odbcreader["o0"].ToString();
            data[4] = Odbcreader["o1"].ToString();
            data[5] = Odbcreader["o2"].ToString();
            data[6] = Odbcreader["o3"].ToString();
            data[7] = Odbcreader["o4"].ToString();
            data[8] = Odbcreader["o5"].ToString();
            data[9] = Odbcreader["o6"].ToString();
            data[10] = Odbcreader["o7"].ToString();
            data[11] = Odbcreader["o8"].ToString();
            data[15] = Odbcreader["o9"].ToString();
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
      return data;
    }
  }
}
