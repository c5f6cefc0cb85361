using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN3
    {
        /// <summary>
        /// Start of the day, month, quarter ("quater"), half or year that holds d.
        /// </summary>
        public DateTime make_start(DateTime d, string unit)
        {
            return DBCONN.period_start(d, unit);
        }

        /// <summary>
        /// Last second (23:59:59) of the day, month, quarter, half or year that holds d.
        /// </summary>
        public DateTime make_end(DateTime d, string unit)
        {
            return DBCONN.period_end(d, unit);
        }

        /// <summary>Office row: 0 ocode, 1 onames.</summary>
        public string[] get_office(string num)
        {
            return get_row("select ocode, onames from Office where num=@num", num, 2);
        }

        /// <summary>Users row: 0 ucode, 1 uname.</summary>
        public string[] get_user(string num)
        {
            return get_row("select ucode, uname from Users where num=@num", num, 2);
        }

        /// <summary>Card row: 0 bacode, 1 baname.</summary>
        public string[] get_card(string num)
        {
            return get_row("select bacode, baname from Card where num=@num", num, 2);
        }

        /// <summary>Item row: 0 icode, 1 igname, 2 iuname, 3 itype, 4 iuact, 5 irelative.</summary>
        public string[] get_item(string num)
        {
            return get_row("select icode, igname, iuname, itype, iuact, irelative from Item where num=@num", num, 6);
        }

        /// <summary>True when the text is a whole number (a row number, not a label).</summary>
        private bool num_ok(string str)
        {
            long n;
            return long.TryParse(str, out n);
        }

        /// <summary>The first row of a one-parameter query as text, "" for each column when nothing matches.</summary>
        internal string[] get_row(string query, string num, int count)
        {
            string[] re = new string[count];
            for (int i = 0; i < count; i++)
                re[i] = "";
            try
            {
                using (MySqlCommand comm = new MySqlCommand(query, Odbcconn))
                {
                    comm.Parameters.AddWithValue("@num", num);
                    using (MySqlDataReader reader = comm.ExecuteReader())
                    {
                        if (reader.Read())
                            for (int i = 0; i < count; i++)
                                re[i] = reader[i].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return re;
        }

        /// <summary>
        /// One row per purchase (BuySell atype=1) of the day, largest first: 0 office, 1 total, 2 paid, 3 unpaid, 4 memo.
        /// </summary>
        public DataTable Db_daildetail_buy(string date)
        {
            DataTable dt = new DataTable("buy");
            dt.Columns.Add("db_onames");
            dt.Columns.Add("db_total_price");
            dt.Columns.Add("db_give_price");
            dt.Columns.Add("db_ngive_price");
            dt.Columns.Add("db_memo");
            DataTable rows = day_rows("select bs.total_price,bs.right_price,bs.nright_price,bs.addinfo,os.onames from BuySell AS bs "
                + "LEFT JOIN Office AS os ON (bs.o_num=os.num) where bs.atype=1 and bs.adate between @day_start and @day_end order by bs.total_price DESC", date);
            foreach (DataRow row in rows.Rows)
                dt.Rows.Add(row["onames"], com_clong(row["total_price"].ToString(), true), com_clong(row["right_price"].ToString(), true),
                    com_clong(row["nright_price"].ToString(), true), row["addinfo"]);
            return dt;
        }

        /// <summary>
        /// One row per payment (Supply atype=4) of the day, largest first: 0 office, 1 amount, 2 memo.
        /// </summary>
        public DataTable Db_dailydetail_give(string date)
        {
            return name_amount_memo("give", "select os.onames as name,su.total_price as price,su.addinfo as memo from Supply AS su "
                + "LEFT JOIN Office AS os ON (su.o_num=os.num) where su.atype=4 and su.adate between @day_start and @day_end order by su.total_price DESC", date);
        }

        /// <summary>
        /// One row per other deposit (Inouts atype=5, itype=2) of the day: 0 item, 1 amount, 2 memo.
        /// </summary>
        public DataTable Db_dailydetail_in(string date)
        {
            return name_amount_memo("inout_in", etc_inout_query("2"), date);
        }

        /// <summary>
        /// One row per other withdrawal (Inouts atype=5, itype=1) of the day: 0 item, 1 amount, 2 memo.
        /// </summary>
        public DataTable Db_daildetail_out(string date)
        {
            return name_amount_memo("inout_out", etc_inout_query("1"), date);
        }

        /// <summary>
        /// One row per bank account: 0 account, 1 deposits of the day, 2 withdrawals (with charges) of the day, 3 balance at the day's end.
        /// </summary>
        public DataTable Db_dailydetail_bank(string date)
        {
            DataTable dt = new DataTable("bank");
            dt.Columns.Add("bank_name");
            dt.Columns.Add("bank_in");
            dt.Columns.Add("bank_out");
            dt.Columns.Add("bank_remain");
            DataTable rows = day_rows("select ba.baname,ba.banumber,"
                + "SUM(IF(ca.in_num=ba.num and ca.cdate between @day_start and @day_end,ca.call_price,0)) as bin,"
                + "SUM(IF(ca.out_num=ba.num and ca.cdate between @day_start and @day_end,ca.call_price+ca.charge,0)) as bout,"
                + "SUM(IF(ca.in_num=ba.num,ca.call_price,0))-SUM(IF(ca.out_num=ba.num,ca.call_price+ca.charge,0)) as bremain "
                + "from Bank AS ba LEFT JOIN Calls AS ca ON ((ca.in_num=ba.num or ca.out_num=ba.num) and ca.call_type in (11,12,13,14,15) and ca.cdate <= @day_end) "
                + "group by ba.num,ba.baname,ba.banumber order by ba.num", date);
            foreach (DataRow row in rows.Rows)
                dt.Rows.Add(row["baname"] + " " + row["banumber"], com_clong(row["bin"].ToString(), false),
                    com_clong(row["bout"].ToString(), false), com_clong(row["bremain"].ToString(), false));
            return dt;
        }

        private string etc_inout_query(string itype)
        {
            return "select it.iuname as name,iu.total_price as price,iu.addinfo as memo from Inouts AS iu LEFT JOIN Item AS it ON (iu.i_num=it.num) "
                + "where iu.atype=5 and iu.itype=" + itype + " and not iu.iuact=6 and iu.adate between @day_start and @day_end order by iu.total_price DESC";
        }

        private DataTable name_amount_memo(string name, string query, string date)
        {
            DataTable dt = new DataTable(name);
            dt.Columns.Add("name");
            dt.Columns.Add("price");
            dt.Columns.Add("memo");
            foreach (DataRow row in day_rows(query, date).Rows)
                dt.Rows.Add(row["name"], com_clong(row["price"].ToString(), true), row["memo"]);
            return dt;
        }

        /// <summary>Runs a query whose @day_start/@day_end are the bounds of the given day.</summary>
        private DataTable day_rows(string query, string date)
        {
            DataTable rows = new DataTable();
            try
            {
                DateTime day = Convert.ToDateTime(date);
                using (MySqlCommand comm = new MySqlCommand(query, Odbcconn))
                {
                    comm.Parameters.AddWithValue("@day_start", make_start(day, "day"));
                    comm.Parameters.AddWithValue("@day_end", make_end(day, "day"));
                    new MySqlDataAdapter(comm).Fill(rows);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return rows;
        }
    }
}
