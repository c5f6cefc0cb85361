using System;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Start of the day, month, quarter ("quater"), half or year that holds d.
        /// </summary>
        public DateTime make_start(DateTime d, string unit)
        {
            return period_start(d, unit);
        }

        internal static DateTime period_start(DateTime d, string unit)
        {
            switch (unit)
            {
                case "month": return new DateTime(d.Year, d.Month, 1);
                case "quater": return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
                case "half": return new DateTime(d.Year, d.Month <= 6 ? 1 : 7, 1);
                case "year": return new DateTime(d.Year, 1, 1);
                default: return d.Date;
            }
        }

        /// <summary>
        /// Last second (23:59:59) of the day, month, quarter, half or year that holds d.
        /// </summary>
        public DateTime make_end(DateTime d, string unit)
        {
            return period_end(d, unit);
        }

        internal static DateTime period_end(DateTime d, string unit)
        {
            DateTime start = period_start(d, unit);
            switch (unit)
            {
                case "month": start = start.AddMonths(1); break;
                case "quater": start = start.AddMonths(3); break;
                case "half": start = start.AddMonths(6); break;
                case "year": start = start.AddYears(1); break;
                default: start = start.AddDays(1); break;
            }
            return start.AddSeconds(-1);
        }

        /// <summary>Users row: 0 ucode, 1 uname.</summary>
        public string[] get_user(string num)
        {
            return get_row("select ucode, uname from Users where num=@num", num, 2);
        }

        /// <summary>Office row: 0 ocode, 1 onames.</summary>
        public string[] get_office(string num)
        {
            return get_row("select ocode, onames from Office where num=@num", num, 2);
        }

        /// <summary>Bank row: 0 bacode, 1 banumber, 2 baname.</summary>
        public string[] get_bank(string num)
        {
            return get_row("select bacode, banumber, baname from Bank where num=@num", num, 3);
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

        /// <summary>
        /// For a cash in/out slip: 0 the direction ("입금"/"출금"), 1 the related customer's name, 2 the related employee's name.
        /// </summary>
        public string[] get_item_realation(string type, string keyindex)
        {
            string[] re = new string[] { "", "", "" };
            string[] inout = get_row("select itype, ref_num from Inouts where keyindex=@num and atype=5", keyindex, 2);
            re[0] = inout[0] == "1" ? "출금" : "입금";
            string relative = get_item(type)[5];
            if (relative == "2")
                re[1] = get_office(inout[1])[1];
            else if (relative == "3")
                re[2] = get_user(inout[1])[1];
            return re;
        }

        /// <summary>
        /// Splits a unit price into { supply, tax } by the slip's stored tax option: 1 (부가세별도) adds the rate on top, 2 (부가세포함) takes it out of the price, any other is tax free.
        /// </summary>
        public string[] tax_calcu2(string price, string amount, string amount_option)
        {
            string[] value = new string[] { "0", "0" };
            try
            {
                double rate = amount == null || amount.Trim() == "" ? 0 : Convert.ToDouble(amount);
                double total = Convert.ToDouble(price);
                if (amount_option == "1")
                {
                    value[0] = total.ToString();
                    value[1] = Math.Round(total * rate / 100, p_num).ToString();
                }
                else if (amount_option == "2")
                {
                    value[0] = Math.Round(total / (rate / 100 + 1), p_num).ToString();
                    value[1] = (total - Convert.ToDouble(value[0])).ToString();
                }
                else
                {
                    value[0] = total.ToString();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return value;
        }

        private string[] get_row(string query, string num, int count)
        {
            string[] re = new string[count];
            for (int i = 0; i < count; i++)
                re[i] = "";
            try
            {
                using (MySqlConnection conn = new MySqlConnection(connectionstring))
                using (MySqlCommand comm = new MySqlCommand(query, conn))
                {
                    comm.Parameters.Add("@num", num);
                    conn.Open();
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
        /// One payment row (decide_datatable: code, amount, kind, out num/name/number, in
        /// num/name/number, option, rate or bill, update, num, charge) of a slip by the customer and
        /// staff it belongs to, in the layout Db_inout_call_input reads.
        /// </summary>
        public string[] call_array(System.Data.DataRow dr, string date, int atype, string office_num, string user_num)
        {
            string[] str = new string[18];
            for (int i = 0; i < str.Length; i++)
                str[i] = "";
            int code = Convert.ToInt32(dr["call_type"].ToString());
            if (code < 10)
                str[0] = "현금";
            else if (code < 20)
                str[0] = "은행";
            else if (code < 30)
                str[0] = "어음";
            else
                str[0] = "카드";
            str[1] = atype.ToString();
            str[2] = date;
            str[3] = office_num;
            str[4] = user_num;
            str[6] = code.ToString();
            str[7] = decom(dr["call_price"].ToString());
            switch (str[0])
            {
                case "현금":
                    str[8] = dr["call_option"].ToString();
                    break;
                case "은행":
                    str[8] = dr["out__num"].ToString();
                    str[9] = dr["out_number"].ToString();
                    str[10] = dr["in__num"].ToString();
                    str[11] = dr["in_number"].ToString();
                    str[12] = dr["call_option"].ToString();
                    str[17] = dr["charge"].ToString();
                    break;
                case "어음":
                    str[5] = dr["out__num"].ToString();
                    str[8] = dr["call_option"].ToString();
                    str[10] = dr["card_per"].ToString();
                    break;
                case "카드":
                    str[5] = dr["out__num"].ToString();
                    str[8] = dr["call_option"].ToString();
                    str[9] = dr["card_per"].ToString();
                    break;
            }
            str[16] = dr["num"].ToString();
            return str;
        }

        /// <summary>
        /// The label of a payment code (call_type): cash 1/2, bank 11-15, bills 21-23, cards 31/32;
        /// "" for any other.
        /// </summary>
        public static string type_print(int code)
        {
            switch (code)
            {
                case 1: return "현금입금";
                case 2: return "현금출금";
                case 11: return "자사현금을 예입";
                case 12: return "현금을 인출";
                case 13: return "은행으로 수금";
                case 14: return "은행으로 지급";
                case 15: return "자사통장간 이체";
                case 21: return "어음수취";
                case 22: return "어음발행";
                case 23: return "어음양도";
                case 31: return "카드입금";
                case 32: return "카드출금";
            }
            return "";
        }
    }
}
