/*
 * Prints the Detail band once per bound row as an A4 payslip: title, company line, employee table,
 * pay and deduction tables side by side, then a totals table. InitializeComponent builds every
 * table through Table, with Rows adding the caption row of the two lists, and the constructor
 * fills the title and company texts afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    /// <summary>
    /// 급여명세서: one payslip per ledger row (frmSalary's grid columns: UCODE, UNAME, PART_NAME,
    /// USTATUS, UBANK, the pay, tax-free allowance and deduction columns, TOTAL_PAY, TOTAL2,
    /// TOTAL3, BIGO). The caller binds a DataSet with the checked rows or with one row. The
    /// tax-free lines are named by the active TaxFree codes, as the ledger's columns are.
    /// </summary>
    public partial class rptSalary_Personal : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lblTitle;
        private XRLabel lblCompany;
        private XRTable tblUser;
        private XRTable tblPay;
        private XRTable tblDeduct;
        private XRTable tblTotal;

        public rptSalary_Personal(string monthTitle)
        {
            InitializeComponent();
            lblTitle.Text = monthTitle + " 급여명세서";
            lblCompany.Text = DB_Admin.Value("select company_name from Admin");
        }

        /// <summary>
        /// Pay has six fixed lines plus at most five tax-free lines bound to COST1 to COST5, so the
        /// totals table sits below the longer list. With three active codes, pay 9 against deduct 7
        /// gives bottom = 145 + 22 × 10 + 10 = 375 and a band 445 high.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.lblTitle = new XRLabel();
            this.lblCompany = new XRLabel();

            this.lblTitle.Font = new Font("굴림", 16F, FontStyle.Bold);
            this.lblTitle.LocationFloat = new PointFloat(0F, 0F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.SizeF = new SizeF(650F, 35F);
            this.lblTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.lblCompany.LocationFloat = new PointFloat(0F, 40F);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.SizeF = new SizeF(650F, 20F);
            this.lblCompany.TextAlignment = TextAlignment.MiddleRight;

            this.tblUser = Table("tblUser", 65F, new string[][] {
                new string[] { "사원코드", "UCODE", "성명", "UNAME" },
                new string[] { "부서", "PART_NAME", "직급", "USTATUS" },
                new string[] { "지급계좌", "UBANK", "근무일수", "WORK_DAY" } });

            List<string[]> pay = new List<string[]> {
                new string[] { "기본급", "BASE_PAY" }, new string[] { "직책수당", "POSITION_PAY" },
                new string[] { "연장근로수당", "EXTENDED_PAY" }, new string[] { "야간근로수당", "NIGHT_PAY" },
                new string[] { "휴일근로수당", "HOLIDAY_PAY" }, new string[] { "기타지급", "OTH_PAY" } };
            DataTable tax_free = DB_Comcode.Select("where group_code_id = 'TaxFree' and useyn = 'Y' order by sort");
            for (int i = 0; i < tax_free.Rows.Count && i < 5; i++)
            {
                pay.Add(new string[] { tax_free.Rows[i]["code_nm1"].ToString(), "COST" + (i + 1) });
            }
            List<string[]> deduct = new List<string[]> {
                new string[] { "소득세", "TAX_INCOME" }, new string[] { "지방소득세", "TAX_LOCAL" },
                new string[] { "건강보험", "TAX_HEALTH" }, new string[] { "장기요양", "TAX_LONG_TERM" },
                new string[] { "국민연금", "TAX_PENSION" }, new string[] { "고용보험", "TAX_EMPLOY" },
                new string[] { "기타공제", "TAX_OTH" } };
            this.tblPay = Table("tblPay", 145F, Rows("지 급 내 역", pay));
            this.tblPay.WidthF = 320F;
            this.tblDeduct = Table("tblDeduct", 145F, Rows("공 제 내 역", deduct));
            this.tblDeduct.WidthF = 320F;
            this.tblDeduct.LocationFloat = new PointFloat(330F, 145F);
            float bottom = 145F + 22F * (Math.Max(pay.Count, deduct.Count) + 1) + 10F;
            this.tblTotal = Table("tblTotal", bottom, new string[][] {
                new string[] { "지급총액", "TOTAL_PAY", "공제총액", "TOTAL2" },
                new string[] { "차인지급액", "TOTAL3", "비고", "BIGO" } });

            this.Detail.Controls.AddRange(new XRControl[] { this.lblTitle, this.lblCompany, this.tblUser, this.tblPay, this.tblDeduct, this.tblTotal });
            this.Detail.HeightF = bottom + 70F;
            this.Detail.Name = "Detail";
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Margins = new System.Drawing.Printing.Margins(80, 80, 50, 50);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        }

        /// <summary>A caption row and one (name, column) pair a row.</summary>
        private static string[][] Rows(string caption, List<string[]> items)
        {
            List<string[]> rows = new List<string[]> { new string[] { caption, null } };
            rows.AddRange(items);
            return rows.ToArray();
        }

        /// <summary>
        /// A bordered table whose rows alternate caption cells and cells bound to a column (the
        /// column names are the odd entries; null leaves the caption alone in its row).
        /// </summary>
        private static XRTable Table(string name, float top, string[][] rows)
        {
            XRTable table = new XRTable();
            table.Name = name;
            table.Borders = BorderSide.All;
            table.LocationFloat = new PointFloat(0F, top);
            table.SizeF = new SizeF(650F, 22F * rows.Length);
            foreach (string[] r in rows)
            {
                XRTableRow row = new XRTableRow();
                for (int i = 0; i < r.Length; i += 2)
                {
                    XRTableCell title = new XRTableCell();
                    title.Text = r[i];
                    title.BackColor = Color.FromArgb(234, 238, 245);
                    title.TextAlignment = TextAlignment.MiddleCenter;
                    row.Cells.Add(title);
                    // A caption row from Rows carries null, so it keeps one title cell and no
                    // bound cell.
                    if (r[i + 1] == null) continue;
                    XRTableCell value = new XRTableCell();
                    value.Name = "cell" + r[i + 1];
                    value.TextAlignment = TextAlignment.MiddleRight;
                    // Columns starting with U, PART_NAME and BIGO print as text. All others,
                    // WORK_DAY included, get {0:N0}, so 2500000 shows as 2,500,000.
                    value.DataBindings.Add(new XRBinding("Text", null, r[i + 1], r[i + 1].StartsWith("U") || r[i + 1] == "PART_NAME" || r[i + 1] == "BIGO" ? null : "{0:N0}"));
                    row.Cells.Add(value);
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
