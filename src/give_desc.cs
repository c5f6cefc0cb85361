/*
 * Builds a pay statement report in code. The Detail band binds to the "Info" member for the
 * employee header, notice and memo. The allowance and deduction lines are read from the two tables
 * once, here, and written as fixed text along with their sums. Label, AddRow and AddTextRow are
 * small builders, and the layout is stacked by hand, so each block's top depends on the height of
 * the block above it.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    /// <summary>
    /// 급여명세서 of a salary plan (INPUTEmpSalaryStatusBatch): the employee's line comes from the
    /// bound Ds_GiveDesc table "Info"; the allowance and deduction lines (attr_name, price) are
    /// the tables handed to the constructor, with their totals and the net pay.
    /// </summary>
    public partial class give_desc : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <param name="settings">The caller's printer settings; the callers pass null (the print dialog chooses).</param>
        public give_desc(DataTable recv, DataTable deduct, System.Drawing.Printing.PrinterSettings settings)
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            // Each Info record repeats the Detail band; only the bound cells change between
            // repeats.
            this.DataMember = "Info";

            // Label makes sizes above 9 bold and 35 high, so the title is 16pt bold at the top and
            // the company line is 9pt regular at 40.
            XRLabel title = Label("Info.title", 0F, 650F, 16F);
            title.TextAlignment = TextAlignment.MiddleCenter;
            XRLabel company = Label("Info.CompanyName", 40F, 650F, 9F);
            company.TextAlignment = TextAlignment.MiddleRight;
            XRTable user = new XRTable();
            user.Borders = BorderSide.All;
            user.LocationFloat = new PointFloat(0F, 65F);
            // The four AddRow rows share 88, giving 22 per row, the same row height used below.
            user.SizeF = new SizeF(650F, 88F);
            AddRow(user, "사원코드", "Info.ucode", "성명", "Info.uname");
            AddRow(user, "부서", "Info.part_name", "직급", "Info.ustatus");
            AddRow(user, "호봉", "Info.sStep", "근무일수", "Info.workingday");
            AddRow(user, "지급계좌", "Info.account", "이메일", "Info.email");

            long recv_total = 0, deduct_total = 0;
            XRTable items = new XRTable();
            items.Borders = BorderSide.All;
            items.LocationFloat = new PointFloat(0F, 165F);
            // The longer list sets the row count; with 5 allowances and 3 deductions, rows 4 and 5
            // leave the deduction cells null, which AddTextRow prints as empty.
            int lines = Math.Max(recv.Rows.Count, deduct.Rows.Count);
            // The two extra rows hold the caption row and the totals row; 5 lines give 22 × 7 =
            // 154.
            items.SizeF = new SizeF(650F, 22F * (lines + 2));
            AddRow(items, "지 급 항 목", "", "공 제 항 목", "");
            for (int i = 0; i < lines; i++)
            {
                string[] cells = new string[4];
                if (i < recv.Rows.Count)
                {
                    cells[0] = recv.Rows[i]["attr_name"].ToString();
                    // Going through decimal accepts any numeric column type; the long conversion
                    // rounds a fraction to the nearest whole number, ties to even, and a DBNull
                    // price throws.
                    long price = Convert.ToInt64(Convert.ToDecimal(recv.Rows[i]["price"]));
                    cells[1] = price.ToString("N0");
                    recv_total += price;
                }
                if (i < deduct.Rows.Count)
                {
                    cells[2] = deduct.Rows[i]["attr_name"].ToString();
                    long price = Convert.ToInt64(Convert.ToDecimal(deduct.Rows[i]["price"]));
                    cells[3] = price.ToString("N0");
                    deduct_total += price;
                }
                AddTextRow(items, cells);
            }
            AddTextRow(items, new string[] { "지급합계", recv_total.ToString("N0"), "공제합계", deduct_total.ToString("N0") });

            // Places the net-pay row 10 below the item table; for 5 lines, 165 + 154 + 10 = 329.
            float top = 165F + 22F * (lines + 2) + 10F;
            XRTable total = new XRTable();
            total.Borders = BorderSide.All;
            total.LocationFloat = new PointFloat(0F, top);
            total.SizeF = new SizeF(650F, 22F);
            // Net pay is allowances minus deductions, and it prints with a minus sign when
            // deductions are larger.
            AddTextRow(total, new string[] { "실지급액", (recv_total - deduct_total).ToString("N0") });
            // The offset of 32 clears the 22-high net row plus a 10 gap; the memo sits 25 lower.
            XRLabel notice = Label("Info.notice", top + 32F, 650F, 9F);
            XRLabel memo = Label("Info.memo", top + 57F, 650F, 9F);

            this.Detail.Controls.AddRange(new XRControl[] { title, company, user, items, total, notice, memo });
            // The memo ends at top + 77, so 90 leaves a small gap before the band ends.
            this.Detail.HeightF = top + 90F;
            this.Detail.Name = "Detail";
            this.TopMargin.HeightF = 50F;
            this.BottomMargin.HeightF = 50F;
            this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            // The top and bottom margins match the 50-high margin bands; left and right are 80
            // each.
            this.Margins = new System.Drawing.Printing.Margins(80, 80, 50, 50);
        }

        private static XRLabel Label(string column, float top, float width, float size)
        {
            XRLabel label = new XRLabel();
            label.Font = new Font("굴림", size, size > 9F ? FontStyle.Bold : FontStyle.Regular);
            label.LocationFloat = new PointFloat(0F, top);
            label.SizeF = new SizeF(width, size > 9F ? 35F : 20F);
            // A null data source makes the binding resolve against the report's own data source
            // and DataMember.
            label.DataBindings.Add(new XRBinding("Text", null, column));
            return label;
        }

        /// <summary>A row of caption / bound-value pairs.</summary>
        private static void AddRow(XRTable table, params string[] pairs)
        {
            XRTableRow row = new XRTableRow();
            // Reads captions and field names two at a time, so an odd-length argument list runs
            // past the end.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                row.Cells.Add(new XRTableCell { Text = pairs[i], BackColor = Color.FromArgb(234, 238, 245), TextAlignment = TextAlignment.MiddleCenter });
                XRTableCell value = new XRTableCell();
                // An empty field name leaves the value cell unbound, as in the item table's
                // caption row.
                if (pairs[i + 1] != "") value.DataBindings.Add(new XRBinding("Text", null, pairs[i + 1]));
                row.Cells.Add(value);
            }
            table.Rows.Add(row);
        }

        private static void AddTextRow(XRTable table, string[] texts)
        {
            XRTableRow row = new XRTableRow();
            foreach (string text in texts)
            {
                // Null entries become empty cells, so missing lines keep the column grid aligned.
                row.Cells.Add(new XRTableCell { Text = text ?? "", TextAlignment = TextAlignment.MiddleRight });
            }
            table.Rows.Add(row);
        }
    }
}
