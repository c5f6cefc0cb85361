/*
 * Builds a period-by-period financial statement over a date range, bucketed by month, quarter or
 * half year according to choice "0", "1" or "2". db_total_statement first builds the period
 * labels. It then calls six per-category helpers with the raw arguments and pivots their
 * row-per-period tables into one row per line item, under the columns 구분, 합계 and one column per
 * period. db_total_sale queries BuySell and BuySell_products once per period and puts a
 * grand-total row in front. Both methods share the dt field and the Odbccomm/Odbcreader pair.
 * db_total_sale overwrites dt, so the final table must be created only after every helper has run.
 */
namespace selvalin {
    using System;
    using System.Data;
    using System.Linq;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Net.NetworkInformation;
    using System.Security.Principal;
    using System.Management;
    using System.Data.Odbc;
    using System.Security.Cryptography;

    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraLayout;
    using DevExpress.Utils;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraScheduler;

    using Excel = System.Data.Odbc;
    using Word = System.Data.Odbc;

    using System.Xml.Serialization;
    using System.Web;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;

    using MySql;


    public partial class DBCONN5 {
        /// <summary>
        /// choice must be "0", "1" or "2", because the label loop below advances start only for
        /// those values. On any exception the error text goes to exception and whatever dt holds at
        /// that moment is returned.
        /// </summary>
        public System.Data.DataTable db_total_statement(string date_start, string date_end, string choice)
        {
            // Runs before any date handling or query in this method.
            xml_load();
            // These five tables and dtSale are only initial values. Each is replaced by the
            // matching helper's result below.
            System.Data.DataTable dtSale = new System.Data.DataTable("sale");
            System.Data.DataTable dt1 = new System.Data.DataTable("buy");
            System.Data.DataTable dt2 = new System.Data.DataTable("right");
            System.Data.DataTable dt3 = new System.Data.DataTable("bond");
            System.Data.DataTable dt4 = new System.Data.DataTable("expanse");
            System.Data.DataTable dt5 = new System.Data.DataTable("nright");
            // Parses both bounds with the current culture. The swap below lets callers pass them
            // in either order, e.g. start in month 5 and end in month 2 gives a month-2 start and
            // a month-5 end.
            DateTime start = Convert.ToDateTime(date_start);
            DateTime end = Convert.ToDateTime(date_end);
            if(Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end)) {
                start = Convert.ToDateTime(date_end);
                end = Convert.ToDateTime(date_start);
            }
            try
            {
                DataTable dtDate = new DataTable();
                DataRow drDate;
                dtDate.Columns.Add("date");
                // Pulls both bounds back through make_start with the period kind that matches
                // choice, so the label loop steps from a period boundary.
                if (choice == "0")
                {
                    
                    start = make_start(start, "month");
                    end = make_start(end, "month");

                }
                else if (choice == "1")
                {
                    
                    start = make_start(start, "quater");
                    end = make_start(end, "quater");
                }
                else if (choice == "2")
                {
                    
                    start = make_start(start, "half");
                    end = make_start(end, "half");
                    
                }

                // The loop test compares at month granularity for every choice, while the step at
                // the bottom is 1, 3 or 6 months. One label row is therefore produced for each
                // period whose month-aligned start is not past the aligned end.
                while (make_start(start,"month") <= make_start(end, "month")) {
                    drDate = dtDate.NewRow();
                    // Takes the first seven characters of the DateTime's default string. This
                    // assumes the current culture renders a four-digit year, a separator and a
                    // two-digit month first, as in yyyy-MM-dd, giving a year-month label.
                    if (choice == "0") drDate["date"] = make_start(start, "month").ToString().Substring(0, 7);
                    else if (choice == "1") {
                        // Characters 5–6 of the quarter-aligned date are read as the month number,
                        // so months 1–3, 4–6, 7–9 and 10–12 map to quarters 1–4. For example,
                        // month 08 yields the year followed by "년 3분기".
                        if (0 < ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) && ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) < 4) drDate["date"] = make_start(start, "quater").ToString().Substring(0,4) + "년 1분기";
                        else if (3 < ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) && ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) < 7) drDate["date"] = make_start(start, "quater").ToString().Substring(0, 4) + "년 2분기";
                        else if (6 < ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) && ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) < 10) drDate["date"] = make_start(start, "quater").ToString().Substring(0, 4) + "년 3분기";
                        else if (9 < ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) && ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) < 13) drDate["date"] = make_start(start, "quater").ToString().Substring(0, 4) + "년 4분기";
                    }
                    else if (choice == "2")
                    {
                        // Half-year labels also read the month from the "quater"-aligned date.
                        // Months 1–6 give "1반기" and months 7–12 give "2반기", prefixed by the
                        // four-digit year.
                        if (0 < ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) && ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) < 7) drDate["date"] = make_start(start, "quater").ToString().Substring(0, 4) + "년 1반기";
                        else if (6 < ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) && ConvertInt64(make_start(start, "quater").ToString().Substring(5, 2)) < 13) drDate["date"] = make_start(start, "quater").ToString().Substring(0, 4) + "년 2반기";
                    }
                    // Each period gets exactly one label row, and its text later becomes a column
                    // name of the final table.
                    dtDate.Rows.Add(drDate);
                    // The step size must match the period kind, or labels would repeat or skip
                    // periods.
                    if (choice == "0") start = start.AddMonths(1);
                    else if (choice == "1") start = start.AddMonths(3);
                    else if (choice == "2") start = start.AddMonths(6);
                }

                // Each helper gets the original unswapped strings and choice, so each must do its
                // own swapping and alignment, as db_total_sale does. All six must finish before dt
                // is reassigned, because db_total_sale writes its result into dt.
                dtSale = db_total_sale(date_start, date_end, choice);
                dt1 = db_total_buy(date_start, date_end, choice);
                dt2 = db_right_give(date_start, date_end, choice);
                dt3 = db_dond_debt(date_start, date_end, choice);
                dt4 = db_expense_earning(date_start, date_end, choice);
                dt5 = db_nright_ngive(date_start, date_end, choice);

                // Only now is the shared dt field pointed at the result table. dtSale still refers
                // to the table db_total_sale built.
                dt = new DataTable("final");
                // The two fixed columns are added only on the first pass, so the column layout is
                // 구분, 합계, then one column per label in chronological order.
                for (int i = 0; i < dtDate.Rows.Count; i++) {
                    if (i == 0) {
                        dt.Columns.Add("구분");
                        dt.Columns.Add("합계");
                    }
                    dt.Columns.Add(dtDate.Rows[i]["date"].ToString());
                }
                // Each line item below follows one pattern. Column 0 holds the label, and helper
                // row i goes to column i + 1. Helper row 0 therefore lands under 합계, which is
                // where db_total_sale puts its grand total. A helper with more rows than periods
                // plus one would raise an index error that the outer catch swallows.
                DataRow drFinal = dt.NewRow();
                //매출액
                for (int i = 0; i < dtSale.Rows.Count; i++) {
                    if(i == 0) {
                        // The label is written only when the helper has at least one row.
                        // Otherwise an empty row is still added.
                        drFinal[0] = "I.매출액";
                    }
                    drFinal[i + 1] = dtSale.Rows[i]["sale"].ToString();
                }
                dt.Rows.Add(drFinal);
                //공급가액
                drFinal = dt.NewRow();
                for (int i = 0; i < dtSale.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "  -공급가액";
                    }
                    drFinal[i + 1] = dtSale.Rows[i]["supply"].ToString();
                }
                dt.Rows.Add(drFinal);
                //세금
                drFinal = dt.NewRow();
                for (int i = 0; i < dtSale.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "  -세액";
                    }
                    drFinal[i + 1] = dtSale.Rows[i]["tax"].ToString();
                }
                dt.Rows.Add(drFinal);
                //할인액
                drFinal = dt.NewRow();
                for (int i = 0; i < dtSale.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "  -할인액";
                    }
                    drFinal[i + 1] = dtSale.Rows[i]["discount"].ToString();
                }
                dt.Rows.Add(drFinal);
                //운송비
                drFinal = dt.NewRow();
                for (int i = 0; i < dtSale.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "  -운송비";
                    }
                    drFinal[i + 1] = dtSale.Rows[i]["etc"].ToString();
                }
                dt.Rows.Add(drFinal);
                //매출원가
                drFinal = dt.NewRow();
                for (int i = 0; i < dtSale.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "II.매출원가";
                    }
                    // The cost-of-sales line comes from the sale table's stock column, not from
                    // the purchase table.
                    drFinal[i + 1] = dtSale.Rows[i]["stock"].ToString();
                }
                dt.Rows.Add(drFinal);
                //매입액
                drFinal = dt.NewRow();
                for (int i = 0; i < dt1.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "III.매입액";
                    }
                    // Purchase amounts come from dt1, so this block and the next four rows depend
                    // on db_total_buy's column names: buy, supply, tax, discount and etc.
                    drFinal[i + 1] = dt1.Rows[i]["buy"].ToString();
                }
                dt.Rows.Add(drFinal);
                //매입공급가액
                drFinal = dt.NewRow();
                for (int i = 0; i < dt1.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "  -공급가액";
                    }
                    drFinal[i + 1] = dt1.Rows[i]["supply"].ToString();
                }
                dt.Rows.Add(drFinal);
                //매입세금
                drFinal = dt.NewRow();
                for (int i = 0; i < dt1.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "  -세액";
                    }
                    drFinal[i + 1] = dt1.Rows[i]["tax"].ToString();
                }
                dt.Rows.Add(drFinal);
                //할인액
                drFinal = dt.NewRow();
                for (int i = 0; i < dt1.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "  -할인액";
                    }
                    drFinal[i + 1] = dt1.Rows[i]["discount"].ToString();
                }
                dt.Rows.Add(drFinal);
                //운송비
                drFinal = dt.NewRow();
                for (int i = 0; i < dt1.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "  -운송비";
                    }
                    drFinal[i + 1] = dt1.Rows[i]["etc"].ToString();
                }
                dt.Rows.Add(drFinal);
                //매출총이익
                drFinal = dt.NewRow();
                for (int i = 0; i < dtSale.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "IV.매출총이익(I-II)";
                    }
                    // Gross profit is sale minus stock. The sale value goes through ConvertInt64
                    // and stock stays a double, so the difference can carry a fraction. For
                    // example, sale 1000 and stock 600.5 give 399.5, stored as text in the
                    // string-typed column.
                    drFinal[i + 1] = ConvertInt64(dtSale.Rows[i]["sale"].ToString()) - Convert.ToDouble(dtSale.Rows[i]["stock"].ToString());
                }
                dt.Rows.Add(drFinal);
                //비용
                drFinal = dt.NewRow();
                for (int i = 0; i < dt4.Rows.Count; i++) {
                    if (i == 0) {
                        // The expense row is added before the earnings row even though its label
                        // is numbered VI and the next is V, so rows appear in insertion order
                        // rather than numeral order.
                        drFinal[0] = "VI.비용";
                    }
                    drFinal[i + 1] = dt4.Rows[i]["expanse"].ToString();
                }
                dt.Rows.Add(drFinal);
                //수익
                drFinal = dt.NewRow();
                for (int i = 0; i < dt4.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "V.수익";
                    }
                    drFinal[i + 1] = dt4.Rows[i]["earning"].ToString();
                }
                dt.Rows.Add(drFinal);
                //순이익
                drFinal = dt.NewRow();
                for (int i = 0; i < dtSale.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = " 순이익(IV+V-VI)";
                    }
                    // Net profit = sale − stock + earning − expanse for the same index i in dtSale
                    // and dt4, so both tables must have the same row count. For example, sale
                    // 1000, stock 600, earning 50 and expanse 120 give 330.
                    drFinal[i + 1] = ConvertInt64(dtSale.Rows[i]["sale"].ToString()) - Convert.ToDouble(dtSale.Rows[i]["stock"].ToString()) + ConvertInt64(dt4.Rows[i]["earning"].ToString())
                        - ConvertInt64(dt4.Rows[i]["expanse"].ToString());
                }
                dt.Rows.Add(drFinal);
                //수금액
                drFinal = dt.NewRow();
                for (int i = 0; i < dt2.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "VII.수금액";
                    }
                    // Collections and payments come from dt2's right and give columns, which
                    // db_right_give must supply.
                    drFinal[i + 1] = dt2.Rows[i]["right"].ToString();
                }
                dt.Rows.Add(drFinal);
                //지급액
                drFinal = dt.NewRow();
                for (int i = 0; i < dt2.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "VIII.지급액";
                    }
                    drFinal[i + 1] = dt2.Rows[i]["give"].ToString();
                }
                dt.Rows.Add(drFinal);
                //미수금
                drFinal = dt.NewRow();
                for (int i = 0; i < dt5.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = " 미수금";
                    }
                    // Outstanding receivables and payables come from dt5's nright and ngive
                    // columns.
                    drFinal[i + 1] = dt5.Rows[i]["nright"].ToString();
                }
                dt.Rows.Add(drFinal);
                //미지급금
                drFinal = dt.NewRow();
                for (int i = 0; i < dt5.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = " 미지급금";
                    }
                    drFinal[i + 1] = dt5.Rows[i]["ngive"].ToString();
                }
                dt.Rows.Add(drFinal);
                //기타채권
                drFinal = dt.NewRow();
                for (int i = 0; i < dt3.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "IX.기타채권";
                    }
                    // Other bonds and debts come from dt3's bond and debt columns, filled by
                    // db_dond_debt.
                    drFinal[i + 1] = dt3.Rows[i]["bond"].ToString();
                }
                dt.Rows.Add(drFinal);
                //기타채무
                drFinal = dt.NewRow();
                for (int i = 0; i < dt3.Rows.Count; i++) {
                    if (i == 0) {
                        drFinal[0] = "X.기타채무";
                    }
                    drFinal[i + 1] = dt3.Rows[i]["debt"].ToString();
                }
                dt.Rows.Add(drFinal);

            }
            catch (Exception ex) { exception(ex.ToString()); }

            return dt;
        }

        /// <summary>
        /// For each period, runs nine aggregate queries over rows with atype=2 and records sale
        /// total, supply, tax, discount, etc and stock as one row. A grand-total row is inserted at
        /// index 0 at the end. The table is assigned to the shared dt field as well as returned.
        /// </summary>
        private System.Data.DataTable db_total_sale(string date_start, string date_end, string choice)
        {

            // The plain variables hold one period's figures and are reset at the end of each pass.
            // The variables ending in 1 accumulate the grand totals. stock is a double because
            // quantity times stock price can be fractional.
            DataRow drDate;
            long total = 0;
            long supply = 0;
            long tax = 0;
            long discount = 0;
            long etc = 0;
            double stock = 0;
            long total1 = 0;
            long supply1 = 0;
            long tax1 = 0;
            long discount1 = 0;
            long etc1 = 0;
            double stock1 = 0;
            // All six columns are untyped (string), so the numbers are stored as their text form.
            dt = new DataTable("sale");
            dt.Columns.Add("sale");
            dt.Columns.Add("supply");
            dt.Columns.Add("tax");
            dt.Columns.Add("discount");
            dt.Columns.Add("etc");
            dt.Columns.Add("stock");
            // Same order-independent bounds handling as in db_total_statement, so both methods
            // walk the same periods.
            DateTime start = Convert.ToDateTime(date_start);
            DateTime end = Convert.ToDateTime(date_end);
            if(Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end)) {
                start = Convert.ToDateTime(date_end);
                end = Convert.ToDateTime(date_start);
            }
            try {
                // Alignment and the month-granularity loop below mirror db_total_statement, so
                // this table should get one row per label built there.
                if (choice == "0")
                {

                    start = make_start(start, "month");
                    end = make_start(end, "month");

                }
                else if (choice == "1")
                {

                    start = make_start(start, "quater");
                    end = make_start(end, "quater");
                }
                else if (choice == "2")
                {

                    start = make_start(start, "half");
                    end = make_start(end, "half");

                }

                // Every query reuses the shared Odbccomm and Odbcreader. Each reader is closed
                // before the next ExecuteReader on the same command.
                while (make_start(start, "month") <= make_start(end, "month")) {
                            // The period bounds come from make_start and make_end, formatted by
                            // DateTime.ToString straight into the SQL text. BETWEEN includes both
                            // ends.
                            if (choice == "0") Odbccomm.CommandText = "select sum(total_price) as total"
                                + " from BuySell where atype=2 and adate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "')";
                            else if (choice == "1") Odbccomm.CommandText = "select sum(total_price) as total"
                                + " from BuySell where atype=2 and adate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "')";
                            else if (choice == "2") Odbccomm.CommandText = "select sum(total_price) as total"
                                + " from BuySell where atype=2 and adate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "')";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    if (Odbcreader["total"].ToString() != "") total = ConvertInt64(Convert.ToDouble(Odbcreader["total"].ToString()));
                                }
                                catch (Exception ex) { exception(ex.ToString()); }
                            }
                            Odbcreader.Close();
                            // Null supply_price values count as 0 inside the sum, so one null row
                            // does not blank out the period's supply.
                            if (choice == "0") Odbccomm.CommandText = "select sum(IF(IsNull(supply_price),0,supply_price)) as supply"
                                + " from BuySell where atype=2 and adate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "')";
                            else if (choice == "1") Odbccomm.CommandText = "select sum(IF(IsNull(supply_price),0,supply_price)) as supply"
                                + " from BuySell where atype=2 and adate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "')";
                            else if (choice == "2") Odbccomm.CommandText = "select sum(IF(IsNull(supply_price),0,supply_price)) as supply"
                                + " from BuySell where atype=2 and adate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "') ";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    if (Odbcreader["supply"].ToString() != "") supply = ConvertInt64(Convert.ToDouble(Odbcreader["supply"].ToString()));
                                }
                                catch (Exception ex) { exception(ex.ToString()); }

                            }
                            Odbcreader.Close();
                            // Tax for lines with amount_option=1 is added on top of the price at
                            // rate amount percent. For example, unit 2, unit_price 5000 and amount
                            // 10 give 10000 × 0.1 = 1000.
                            Odbccomm.CommandText = "select sum((unit*unit_price)*(amount/100)) as amount from BuySell_products where atype=2 and ";
                            if (choice == "0") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "')) and ";
                            else if (choice == "1") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "')) and ";
                            else if (choice == "2") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "')) and ";
                            // Only sub_type 1 and 4 lines add tax here. sub_type 8 lines are
                            // subtracted by the two queries after the next one.
                            Odbccomm.CommandText += "(sub_type=1 or sub_type=4) and ";
                            Odbccomm.CommandText += "(amount_option=1)";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    // This first tax query assigns rather than adds, so it must
                                    // stay the first of the four tax queries in each pass.
                                    if (Odbcreader["amount"].ToString() != "") tax = ConvertInt64(Convert.ToDouble(Odbcreader["amount"].ToString()));
                                }
                                catch (Exception ex) { exception(ex.ToString()); }

                            }
                            Odbcreader.Close();
                            // For amount_option=2 the price already includes tax, so the tax is
                            // gross − gross / (1 + rate). For example, gross 11000 at amount 10
                            // gives 11000 − 10000 = 1000.
                            Odbccomm.CommandText = "select sum((unit*unit_price)-((unit*unit_price)/((amount/100)+1))) as amount from BuySell_products where atype=2 and ";
                            if (choice == "0") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "')) and ";
                            else if (choice == "1") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "')) and ";
                            else if (choice == "2") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "')) and ";
                            Odbccomm.CommandText += "(sub_type=1 or sub_type=4) and ";
                            Odbccomm.CommandText += "(amount_option=2)";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    // Adds the included-tax part to the added-on part, for example
                                    // 1000 + 500 = 1500.
                                    if (Odbcreader["amount"].ToString() != "") tax += ConvertInt64(Convert.ToDouble(Odbcreader["amount"].ToString()));
                                }
                                catch (Exception ex) { exception(ex.ToString()); }

                            }
                            Odbcreader.Close();
                            // Same added-on tax formula as above, but for sub_type 8 lines. The
                            // result is subtracted from tax.
                            Odbccomm.CommandText = "select sum((unit*unit_price)*(amount/100)) as amount from BuySell_products where atype=2 and ";
                            if (choice == "0") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "')) and ";
                            else if (choice == "1") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "')) and ";
                            else if (choice == "2") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "')) and ";
                            Odbccomm.CommandText += "(sub_type=8) and ";
                            Odbccomm.CommandText += "(amount_option=1)";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    // Subtracting sub_type 8 tax, e.g. 1500 − 200 = 1300 before
                                    // the last query.
                                    if (Odbcreader["amount"].ToString() != "") tax -= ConvertInt64(Convert.ToDouble(Odbcreader["amount"].ToString()));
                                }
                                catch (Exception ex) { exception(ex.ToString()); }

                            }
                            Odbcreader.Close();
                            // Included-tax formula for sub_type 8 lines, also subtracted. With 100
                            // here the period's tax becomes 1300 − 100 = 1200.
                            Odbccomm.CommandText = "select sum((unit*unit_price)-((unit*unit_price)/((amount/100)+1))) as amount from BuySell_products where atype=2 and ";
                            if (choice == "0") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "')) and ";
                            else if (choice == "1") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "')) and ";
                            else if (choice == "2") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "')) and ";
                            Odbccomm.CommandText += "(sub_type=8) and ";
                            Odbccomm.CommandText += "(amount_option=2)";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    if (Odbcreader["amount"].ToString() != "") tax -= ConvertInt64(Convert.ToDouble(Odbcreader["amount"].ToString()));
                                }
                                catch (Exception ex) { exception(ex.ToString()); }

                            }
                            Odbcreader.Close();
                            // Discount is the sum of sale_price on BuySell rows in the period.
                            Odbccomm.CommandText = "select sum(sale_price) as discount from BuySell where atype=2 and ";
                            if (choice == "0") Odbccomm.CommandText += "(adate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "'))";
                            else if (choice == "1") Odbccomm.CommandText += "(adate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "'))";
                            else if (choice == "2") Odbccomm.CommandText += "(adate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "'))";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    if (Odbcreader["discount"].ToString() != "") discount = ConvertInt64(Odbcreader["discount"].ToString());
                                }
                                catch (Exception ex) { exception(ex.ToString()); }
                            }
                            Odbcreader.Close();
                            // Transport and other costs come from etc_price on the same BuySell
                            // rows.
                            Odbccomm.CommandText = "select sum(etc_price) as etc from BuySell where atype=2 and ";
                            if (choice == "0") Odbccomm.CommandText += "(adate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "'))";
                            else if (choice == "1") Odbccomm.CommandText += "(adate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "'))";
                            else if (choice == "2") Odbccomm.CommandText += "(adate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "'))";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    if (Odbcreader["etc"].ToString() != "") etc = ConvertInt64(Odbcreader["etc"].ToString());
                                }
                                catch (Exception ex) { exception(ex.ToString()); }
                            }
                            Odbcreader.Close();
                            // Stock cost is unit × stock_price summed over sub_type 1, 3, 4, 5 and
                            // 6, minus the same product for sub_type 8. For example, 10 × 300 − 2
                            // × 300 = 2400.
                            Odbccomm.CommandText = "select (sum(IF(sub_type in(1,3,4,5,6),unit*stock_price,0))-sum(IF(sub_type in(8),unit*stock_price,0))) as stock from BuySell_products where atype=2 and ";
                            if (choice == "0") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "month") + "') and ('" + make_end(start, "month") + "'))";
                            else if (choice == "1") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "quater") + "') and ('" + make_end(start, "quater") + "'))";
                            else if (choice == "2") Odbccomm.CommandText += "(bsdate between ('" + make_start(start, "half") + "') and ('" + make_end(start, "half") + "'))";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read()) {
                                try {
                                    // Stock stays a double so fractional costs are kept.
                                    if (Odbcreader["stock"].ToString() != "") stock = Convert.ToDouble(Convert.ToDouble(Odbcreader["stock"].ToString()));
                                }
                                catch (Exception ex) { exception(ex.ToString()); }
                            }
                            Odbcreader.Close();
                            // Rows are appended in period order, matching the label columns built
                            // in db_total_statement.
                            drDate = dt.NewRow();
                            drDate["sale"] = total;
                            drDate["supply"] = supply;
                            drDate["tax"] = tax;
                            drDate["discount"] = discount;
                            drDate["etc"] = etc;
                            drDate["stock"] = stock;
                            dt.Rows.Add(drDate);

                            // The period's values are added to the running totals before the reset
                            // below clears them.
                            total1 += total;
                            supply1 += supply;
                            tax1 += tax;
                            discount1 += discount;
                            etc1 += etc;
                            stock1 += stock;

                            // 월별 환산
                            if (choice == "0") start = start.AddMonths(1);
                            else if (choice == "1") start = start.AddMonths(3);
                            else if (choice == "2") start = start.AddMonths(6);

                            // The reset matters because a NULL sum skips the assignment. Without
                            // it, the previous period's figure would be reported again for a
                            // period with no rows.
                            total = 0;
                            supply = 0;
                            tax = 0;
                            discount = 0;
                            etc = 0;
                            stock = 0;
                    }
                

                // The grand-total row goes to index 0 so that db_total_statement's column i + 1
                // mapping puts it under 합계. For example, monthly sales of 100 and 250 give rows
                // 350, 100, 250.
                drDate = dt.NewRow();
                drDate["sale"] = total1;
                drDate["supply"] = supply1;
                drDate["tax"] = tax1;
                drDate["discount"] = discount1;
                drDate["etc"] = etc1;
                drDate["stock"] = stock1;
                // InsertAt shifts the period rows down by one, so period k sits at row k + 1.
                dt.Rows.InsertAt(drDate, 0);


            }
            catch (Exception ex) { exception(ex.ToString()); }

            // After a failure the table is returned as far as it was filled, possibly without the
            // total row at index 0.
            return dt;

        }
}
}
