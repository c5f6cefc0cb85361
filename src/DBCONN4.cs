using System;
using MySql.Data.MySqlClient;

namespace selvalin
{
    /// <summary>
    /// Bank account balances, read on the company connection that DBCONN holds.
    /// </summary>
    public class DBCONN4
    {
        private readonly MySqlConnection Odbcconn;

        public DBCONN4(MySqlConnection conn)
        {
            Odbcconn = conn;
        }

        /// <summary>
        /// The balance of one account up to the given moment: money in where in_num is the
        /// account, less money out (with its charge) where out_num is, over the bank kinds 11-15.
        /// </summary>
        public long bank_remain_price(string bank_num, DateTime date)
        {
            if (bank_num == null || bank_num == "")
                return 0;
            using (MySqlCommand comm = new MySqlCommand("select SUM(IF((in_num=@bank_num),call_price,0))-SUM(IF((out_num=@bank_num),call_price+IFNULL(charge,0),0)) from Calls where (in_num=@bank_num or out_num=@bank_num) AND call_type in (11,12,13,14,15) AND cdate<=@date", Odbcconn))
            {
                comm.Parameters.AddWithValue("@bank_num", bank_num);
                comm.Parameters.AddWithValue("@date", date);
                object value = comm.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0 : Convert.ToInt64(value);
            }
        }
    }
}
