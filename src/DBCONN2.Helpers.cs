/*
 * Routes the report code's formatting, logging, lookup and code-label calls to DBCONN3 and DBCONN5
 * instances, created on first use over the same connection. It also holds the pieces the reports
 * share: tax splitting, WHERE-clause building and the ticket-sales report. Diagram_where_pra
 * returns SQL text and also fills Odbccomm's parameters. Its caller must therefore run that text
 * on the same command before anything else clears the parameters.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN2
    {
        private DBCONN3 helper3;
        private DBCONN5 helper5;

        /// <summary>The report helpers that DBCONN3 and DBCONN5 hold, on this connection.</summary>
        private DBCONN3 Helper3 { get { return helper3 ?? (helper3 = new DBCONN3(Odbcconn)); } }
        /// <summary>
        /// Each helper is created once, on first access, and reused for every later call.
        /// </summary>
        private DBCONN5 Helper5 { get { return helper5 ?? (helper5 = new DBCONN5(Odbcconn)); } }

        public long ConvertInt64(object aaa) { return Helper3.ConvertInt64(aaa); }
        public string com(string str, bool com, string type) { return Helper3.com(str, com, type); }
        private string com_clong(string aa, bool com) { return Helper3.com_clong(aa, com); }
        public void exception(string ee) { Helper3.exception(ee); }
        public DateTime make_start(DateTime d, string unit) { return Helper3.make_start(d, unit); }
        public DateTime make_end(DateTime d, string unit) { return Helper3.make_end(d, unit); }
        public string[] get_office(string num) { return Helper3.get_office(num); }
        public string[] get_user(string num) { return Helper3.get_user(num); }
        public string[] get_item(string num) { return Helper3.get_item(num); }
        public string[] get_bank(string num) { return Helper5.get_bank(num); }
        /// <summary>The label of a product line's sub_type code (1 매출 ... 12 지원).</summary>
        private string Convert_type2(string str) { return Helper5.c_sub_type(str); }

        /// <summary>The item name of the other in/out slip (Inouts atype 5) under keyindex.</summary>
        private string get_inouts_inout_num(string keyindex)
        {
            // The keyindex is bound as @num, and only the first value of the returned row is used.
            return Helper3.get_row("select it.iuname from Inouts AS iu LEFT JOIN Item AS it ON (it.num=iu.i_num) where iu.keyindex=@num and iu.atype=5", keyindex, 1)[0];
        }

        /// <summary>
        /// The label of a money line's call_type: cash 1/2, bank 11-15, bills 21-23, cards 31/32.
        /// </summary>
        private string Convert_call_type(string call_type)
        {
            // A non-numeric code, or one that DBCONN.type_print maps to an empty label, is
            // returned unchanged.
            int code;
            string label = int.TryParse(call_type, out code) ? DBCONN.type_print(code) : "";
            return label == "" ? call_type : label;
        }

        /// <summary>
        /// Splits a line's amount into { supply, tax } by its stored tax option: 1 (부가세별도) adds the rate on top, 2 (부가세포함) takes it out of the amount, any other is tax free.
        /// </summary>
        private string[] tax_calcu(string price, string amount, string amount_option)
        {
            // The result defaults to { "0", "0" }, which is also what a price that fails to parse
            // returns after being logged.
            string[] value = new string[] { "0", "0" };
            try
            {
                // An empty or null rate counts as 0, so under option 2 the whole amount becomes
                // supply and tax is 0.
                double rate = amount == null || amount.Trim() == "" ? 0 : Convert.ToDouble(amount);
                double total = Convert.ToDouble(price);
                if (amount_option == "1")
                {
                    value[0] = total.ToString();
                    // For example, 10000 at rate 10 gives tax 1000, rounded to p_num decimal
                    // places.
                    value[1] = Math.Round(total * rate / 100, p_num).ToString();
                }
                else if (amount_option == "2")
                {
                    // For example, 11000 at rate 10 gives supply 11000 / 1.1 = 10000. Tax is the
                    // remainder, 1000, so supply and tax always add back to the amount.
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

        /// <summary>
        /// Conditions for the report's columns from the picked bounds (two per column), with the command's parameters cleared first:
        /// equal bounds test equality, different bounds a between, two empty bounds nothing; with day_check the first column is a date range.
        /// </summary>
        private string Diagram_where_pra(string[] column_name, string[] where, bool day_check)
        {
            string com_where = "";
            int apn = 0;
            try
            {
                // Clearing comes first, so this must run before any other parameter is added to
                // the command.
                Odbccomm.Parameters.Clear();
                for (int i = 0; i < column_name.Length; i++)
                {
                    // "and " joins a condition only when earlier text exists and this pair has at
                    // least one bound.
                    if (apn != 0 && com_where != "" && (where[i * 2] != "" || where[(i * 2) + 1] != "")) { com_where += "and "; }
                    if (i == 0 && day_check && where[0] != "")
                    {
                        // The date pair is inserted as text from make_start and make_end rather
                        // than bound as parameters.
                        com_where += "(" + column_name[i] + " between ('" + make_start(Convert.ToDateTime(where[0]), "day").ToString("u").Substring(0, 10) + "') and ('" + make_end(Convert.ToDateTime(where[1]), "day").ToString("u").Substring(0, 10) + "'))";
                    }
                    else if (where[i * 2] == where[(i * 2) + 1] && where[i * 2] != "")
                    {
                        // Parameter names are "@", then the column index, then a digit. With equal
                        // office bounds this gives (CONCAT(oc.ocode,',',oc.onames)=@10).
                        Odbccomm.Parameters.AddWithValue("@" + i + "0", where[i * 2]);
                        com_where += "(" + column_name[i] + "=@" + i + "0) ";
                    }
                    else if (where[i * 2] != where[(i * 2) + 1])
                    {
                        // Different bounds bind @i1 and @i2 for a between. Two empty bounds are
                        // equal and empty, so neither branch adds anything for that column.
                        Odbccomm.Parameters.AddWithValue("@" + i + "1", where[i * 2]);
                        Odbccomm.Parameters.AddWithValue("@" + i + "2", where[(i * 2) + 1]);
                        com_where += "(" + column_name[i] + " between @" + i + "1 and @" + i + "2) ";
                    }
                    apn = 1;
                }
            }
            catch (Exception eee)
            {
                exception(eee.ToString());
            }
            return com_where;
        }

        /// <summary>
        /// 입장권판매현황: the sales (atype 2, returns (sub_type 8) taken off, as 상품별매출집계표 counts them) of each product in the period by day, then the total.
        /// </summary>
        public DataTable Db_ticket(string date_start, string date_end, string product1, string product2)
        {
            xml_load();
            dt = new DataTable("final");
            foreach (string c in new[] { "bsdate", "pcode", "pname", "pstandard", "unit", "supply_price", "tax_price", "total_price" })
                dt.Columns.Add(c);
            // Reversed dates are swapped; dates that fail to parse throw before the try block.
            DateTime s = Convert.ToDateTime(date_start), e = Convert.ToDateTime(date_end);
            if (s > e) { DateTime t = s; s = e; e = t; }
            try
            {
                // This method sets its parameters directly rather than through Diagram_where_pra.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@sdate", make_start(s, "day"));
                Odbccomm.Parameters.AddWithValue("@edate", make_end(e, "day"));
                // Rows are grouped per day and product. Sub_type 8 counts negatively. Supply and
                // tax count only for sub_types 1 and 4, and for 8 negated, while units of other
                // sub_types still add positively.
                Odbccomm.CommandText = "select date(bp.bsdate) as day,pr.pcode,pr.pname,pr.pstandard,"
                    + "SUM(IF(sub_type in (8),unit*-1,unit)) as units,SUM(IF((sub_type in (1,4)),bp.supply_price,IF((sub_type=8),-1*(bp.supply_price),0))) as supply,"
                    + "SUM(IF((sub_type in (1,4)),bp.tax_price,IF((sub_type=8),-1*(bp.tax_price),0))) as tax "
                    + "from BuySell_products AS bp JOIN Products AS pr ON (pr.num=bp.p_num) where bp.atype=2 and bp.bsdate between @sdate and @edate ";
                // The product range applies only when a start product is given, and product2 is
                // bound as it is.
                if (product1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@product1", product1);
                    Odbccomm.Parameters.AddWithValue("@product2", product2);
                    Odbccomm.CommandText += "and concat(pcode,',',pname,',',pstandard,',',pdstandard) between @product1 and @product2 ";
                }
                Odbccomm.CommandText += "group by date(bp.bsdate),pr.num,pr.pcode,pr.pname,pr.pstandard order by day,pr.pcode";
                DataTable rows = new DataTable();
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(rows);
                // Running totals over every grouped row feed the closing 누계 row, which is added
                // even when no sales were found.
                double units = 0, supply = 0, tax = 0;
                foreach (DataRow row in rows.Rows)
                {
                    double u = Convert.ToDouble(row["units"]), su = Convert.ToDouble(row["supply"]), tx = Convert.ToDouble(row["tax"]);
                    units += u; supply += su; tax += tx;
                    dt.Rows.Add(Convert.ToDateTime(row["day"]).ToString("yyyy-MM-dd"), row["pcode"], row["pname"], row["pstandard"], com(u.ToString(), true, "unit"),
                        com_clong(su.ToString(), true), com_clong(tx.ToString(), true), com_clong((su + tx).ToString(), true));
                }
                DataRow sum = dt.NewRow();
                sum.RowError = "누계";
                sum["pname"] = "(누계)";
                sum["unit"] = com(units.ToString(), true, "unit");
                sum["supply_price"] = com_clong(supply.ToString(), true);
                sum["tax_price"] = com_clong(tax.ToString(), true);
                sum["total_price"] = com_clong((supply + tax).ToString(), true);
                dt.Rows.Add(sum);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
    }
}
