using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN5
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

        /// <summary>Bank row: 0 bacode, 1 banumber, 2 baname.</summary>
        public string[] get_bank(string num)
        {
            string[] re = { "", "", "" };
            DataTable rows = query_rows("select bacode, banumber, baname from Bank where num=@num", "@num", num);
            if (rows.Rows.Count > 0)
                for (int i = 0; i < 3; i++)
                    re[i] = rows.Rows[0][i].ToString();
            return re;
        }

        /// <summary>
        /// Per period (choice 0 month, 1 quarter, 2 half) the bonds (Inouts iuact 2, 5) and debts (iuact 3, 4), the whole range first.
        /// </summary>
        private DataTable db_dond_debt(string date_start, string date_end, string choice)
        {
            return period_sums("bond", date_start, date_end, choice, "bond", "debt",
                "select SUM(IF(iuact in (2,5),total_price,0)), SUM(IF(iuact in (3,4),total_price,0)) from Inouts where adate between @ps and @pe");
        }

        /// <summary>
        /// Per period (choice 0 month, 1 quarter, 2 half) the unpaid sales (미수) and unpaid purchases (미지급), the whole range first.
        /// </summary>
        private DataTable db_nright_ngive(string date_start, string date_end, string choice)
        {
            return period_sums("nright", date_start, date_end, choice, "nright", "ngive",
                "select SUM(IF(atype=2,nright_price,0)), SUM(IF(atype=1,nright_price,0)) from BuySell where adate between @ps and @pe");
        }

        /// <summary>
        /// The two sums of query for each period from start to end, aligned as db_right_give does, with the whole range's totals inserted first.
        /// </summary>
        private DataTable period_sums(string name, string date_start, string date_end, string choice, string col1, string col2, string query)
        {
            DataTable table = new DataTable(name);
            table.Columns.Add(col1);
            table.Columns.Add(col2);
            string unit = choice == "1" ? "quater" : choice == "2" ? "half" : "month";
            int months = choice == "1" ? 3 : choice == "2" ? 6 : 1;
            DateTime s_dt = Convert.ToDateTime(date_start);
            DateTime e_dt = Convert.ToDateTime(date_end);
            if (s_dt > e_dt)
            {
                DateTime t = s_dt; s_dt = e_dt; e_dt = t;
            }
            long all1 = 0, all2 = 0;
            try
            {
                for (s_dt = make_start(s_dt, unit); s_dt <= make_start(e_dt, unit); s_dt = s_dt.AddMonths(months))
                {
                    DataTable sums = query_rows(query, "@ps", make_start(s_dt, unit), "@pe", make_end(s_dt, unit));
                    long v1 = ConvertInt64(sums.Rows[0][0].ToString());
                    long v2 = ConvertInt64(sums.Rows[0][1].ToString());
                    table.Rows.Add(v1, v2);
                    all1 += v1;
                    all2 += v2;
                }
                DataRow total = table.NewRow();
                total[col1] = all1;
                total[col2] = all2;
                table.Rows.InsertAt(total, 0);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return table;
        }

        /// <summary>
        /// 은행수수료명세서: the bank charges (Calls.charge) paid from the accounts in the period, one row each, then the total.
        /// account is "code,number,name" of one account, or "" for all.
        /// </summary>
        public DataTable Db_bank_charge(string date_start, string date_end, string account)
        {
            xml_load();
            dt = new DataTable("final");
            dt.Columns.Add("cdate");
            dt.Columns.Add("keyindex");
            dt.Columns.Add("atype");
            dt.Columns.Add("baname");
            dt.Columns.Add("banumber");
            dt.Columns.Add("call_price");
            dt.Columns.Add("charge");
            DateTime s = Convert.ToDateTime(date_start), e = Convert.ToDateTime(date_end);
            if (s > e) { DateTime t = s; s = e; e = t; }
            string query = "select ca.cdate,ca.keyindex,ca.atype,ba.baname,ba.banumber,ca.call_price,ca.charge from Calls AS ca "
                + "JOIN Bank AS ba ON (ca.out_num=ba.num) where ca.call_type in (11,12,13,14,15) and ca.charge<>0 and ca.cdate between @s and @e ";
            if (account != null && account != "")
                query += "and concat(ba.bacode,',',ba.banumber,',',ba.baname)=@account ";
            query += "order by ca.cdate,ca.keyindex";
            long total = 0;
            foreach (DataRow row in query_rows(query, "@s", make_start(s, "day"), "@e", make_end(e, "day"), "@account", account).Rows)
            {
                total += ConvertInt64(row["charge"].ToString());
                dt.Rows.Add(Convert.ToDateTime(row["cdate"]).ToString("yyyy-MM-dd"), row["keyindex"], row["atype"], row["baname"], row["banumber"],
                    com_clong(row["call_price"].ToString(), true), com_clong(row["charge"].ToString(), true));
            }
            DataRow sum = dt.NewRow();
            sum.RowError = "누계";
            sum["baname"] = "(누계)";
            sum["charge"] = com_clong(total.ToString(), true);
            dt.Rows.Add(sum);
            return dt;
        }

        /// <summary>
        /// 담당별업체매출수금현황: the employee-by-customer sales and collections that DBCONN3 works out for 사원별거래처영업현황.
        /// </summary>
        public DataTable Db_users_office_sale_right_statement(string date_start, string date_end, string user1, string user2, string office1, string office2)
        {
            return new DBCONN3(Odbcconn).Db_users_sale_right_statement(date_start, date_end, user1, user2, office1, office2);
        }

        /// <summary>
        /// 상품별매출집계표: sales (atype 2) per product in the period, returns (sub_type 8) taken off, with cost, profit and margin, then the total.
        /// </summary>
        public DataTable Db_fill_product_sale_sum(string date1, string date2, string product1, string product2)
        {
            xml_load();
            dt = new DataTable("final");
            foreach (string c in new[] { "pcode", "pname", "pstandard", "pdstandard", "unit", "supply_price", "tax_price", "total_price", "cost_price", "profit_price", "margin_price" })
                dt.Columns.Add(c);
            DateTime s = Convert.ToDateTime(date1), e = Convert.ToDateTime(date2);
            if (s > e) { DateTime t = s; s = e; e = t; }
            string query = "SELECT S1.pcode,S1.pname,S1.pstandard,S1.pdstandard,"
                + "SUM(IF(sub_type in (8),unit*-1,unit)) AS units,"
                + "SUM(IF((sub_type in (1,4)),supply_price,IF((sub_type=8),-1*(supply_price),0))) AS supply,"
                + "SUM(IF((sub_type in (1,4)),tax_price,IF((sub_type=8),-1*(tax_price),0))) AS tax,"
                + "SUM(stock_price*IF((sub_type=8),(unit*-1),IF((sub_type in (1,4)),unit,0))) AS stock "
                + "FROM BuySell_products AS S0 JOIN Products AS S1 ON S1.num=S0.p_num "
                + "where atype=2 and bsdate between @sdate and @edate ";
            if (product1 != "")
                query += "and concat(pcode,',',pname,',',pstandard,',',pdstandard) between @product1 and @product2 ";
            query += "GROUP BY S1.num,S1.pcode,S1.pname,S1.pstandard,S1.pdstandard ORDER BY S1.pcode,S1.pname,S1.pstandard,S1.pdstandard";
            double units = 0, supply = 0, tax = 0, stock = 0;
            foreach (DataRow row in query_rows(query, "@sdate", make_start(s, "day"), "@edate", make_end(e, "day"), "@product1", product1, "@product2", product2).Rows)
            {
                double u = Convert.ToDouble(row["units"]), su = Convert.ToDouble(row["supply"]), tx = Convert.ToDouble(row["tax"]), st = Convert.ToDouble(row["stock"]);
                units += u; supply += su; tax += tx; stock += st;
                dt.Rows.Add(sale_sum_row(dt.NewRow(), u, su, tx, st));
                DataRow last = dt.Rows[dt.Rows.Count - 1];
                last["pcode"] = row["pcode"]; last["pname"] = row["pname"]; last["pstandard"] = row["pstandard"]; last["pdstandard"] = row["pdstandard"];
            }
            DataRow sum = sale_sum_row(dt.NewRow(), units, supply, tax, stock);
            sum.RowError = "누계";
            sum["pname"] = "(누계)";
            dt.Rows.Add(sum);
            return dt;
        }

        private DataRow sale_sum_row(DataRow dr, double units, double supply, double tax, double stock)
        {
            double total = supply + tax;
            dr["unit"] = com(units.ToString(), true, "unit");
            dr["supply_price"] = com_clong(supply.ToString(), true);
            dr["tax_price"] = com_clong(tax.ToString(), true);
            dr["total_price"] = com_clong(total.ToString(), true);
            dr["cost_price"] = com(stock.ToString(), true, "price");
            // As in 상품별매출집계표_상세: with tax_add the profit counts the tax; the margin divides by the total.
            double profit = (tax_add ? total : supply) - stock;
            dr["profit_price"] = com(profit.ToString(), true, "price");
            dr["margin_price"] = com((total != 0 ? profit / total * 100 : 0).ToString(), false, "price") + "%";
            return dr;
        }

        /// <summary>
        /// Bills due by the given day that are still open (not handed on, and no Inouts row of iuact 2-5 from a slip other than
        /// the one that took the bill in or issued it, such as a 만기상환/할인/부도 slip):
        /// 구분 (받을어음/지급어음), 만기일, 어음번호, 금액, 거래처, o_num, in this order (BillAlert's columns).
        /// </summary>
        public DataTable get_bill_alert(string date)
        {
            DataTable bills = new DataTable("bill");
            foreach (string c in new[] { "gubun", "end_date", "bnumber", "bprice", "office", "o_num" })
                bills.Columns.Add(c);
            string query = "select IF(ca.call_type=21,'받을어음','지급어음') as gubun, left(ca.call_option,10) as end_date, ca.out_num, ca.call_price, oc.onames, ca.o_num "
                + "from Calls AS ca LEFT JOIN Office AS oc ON (oc.num=ca.o_num) where ca.call_type in (21,22) and left(ca.call_option,10)<>'' "
                + "and left(ca.call_option,10)<=@day "
                + "and not exists (select 1 from Calls AS c2 where c2.call_type=23 and c2.in_num=ca.num) "
                + "and not exists (select 1 from Inouts AS iu where iu.ref_num=ca.num and iu.iuact in (2,3,4,5) and iu.keyindex<>ca.keyindex) "
                + "order by left(ca.call_option,10), ca.keyindex";
            foreach (DataRow row in query_rows(query, "@day", Convert.ToDateTime(date).ToString("yyyy-MM-dd")).Rows)
                bills.Rows.Add(row["gubun"], row["end_date"], row["out_num"], com_clong(row["call_price"].ToString(), true), row["onames"], row["o_num"]);
            return bills;
        }

        /// <summary>Runs a query with name/value parameter pairs into a new table; errors go to the log.</summary>
        private DataTable query_rows(string query, params object[] parameters)
        {
            DataTable rows = new DataTable();
            try
            {
                using (MySqlCommand comm = new MySqlCommand(query, Odbcconn))
                {
                    for (int i = 0; i + 1 < parameters.Length; i += 2)
                        comm.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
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
