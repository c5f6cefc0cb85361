/*
 * Builds a banded XtraReport in code over the order DataSet. The detail band repeats once per
 * product row, while the header and footer show fields from users and others. The label helper
 * places every label at absolute coordinates and binds it with a table.column path. The title is
 * computed at print time from others.type rather than shown as bound.
 */
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    /// <summary>
    /// The estimate, delivery note and purchase order print of INPUTORDER: DataSet "DS_ORDER"
    /// with users (supplier s*, customer office/cname), product (the lines) and others (totals,
    /// dates, title, number, kind).
    /// </summary>
    public class Report_Order : XtraReport
    {
        public Report_Order(DataSet ds)
        {
            DataSource = ds;
            // Makes product the table the detail band walks, so the report prints one 22-unit
            // detail row per product line.
            DataMember = "product";
            ReportHeaderBand header = new ReportHeaderBand { HeightF = 190f };
            DetailBand detail = new DetailBand { HeightF = 22f };
            ReportFooterBand footer = new ReportFooterBand { HeightF = 110f };
            Bands.AddRange(new Band[] { header, detail, footer });

            XRLabel title = label(header, "others.type", 0, 0, 650, 36);
            title.Font = new Font("굴림", 18f, FontStyle.Bold);
            title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Sets the title text to the first others row's type with 서 appended, so a type value
            // X prints as X서. An absent table or row gives 서 alone.
            title.BeforePrint += (s, e) => title.Text = GetCurrentValue("others", "type") + "서";
            label(header, "others.tran_number", 0, 40, 200, 20);
            label(header, "others.adate", 450, 40, 200, 20);
            label(header, "users.office", 0, 66, 300, 20);
            label(header, "users.cname", 0, 88, 300, 20);
            label(header, "others.title", 0, 110, 300, 20);
            label(header, "users.snames", 350, 66, 300, 20);
            label(header, "users.sname", 350, 88, 300, 20);
            label(header, "users.sphone", 350, 110, 300, 20);
            label(header, "others.total_price_kor", 0, 136, 650, 22);
            string[] heads = { "품목 / 규격", "수량", "단가", "공급가액", "세액" };
            string[] fields = { "pname", "unit", "stock_price", "supply_price", "tax_price" };
            // The widths sum to 650, the same width as the title and the amount-in-words line, so
            // the table spans the full header.
            float[] widths = { 250, 80, 100, 120, 100 };
            float x = 0;
            for (int i = 0; i < fields.Length; i++)
            {
                // Header cells sit at y 166 in the header band, just above the detail row, with
                // the same x and width. Heads and values therefore line up as one bordered table.
                XRLabel h = label(header, null, x, 166, widths[i], 22);
                h.Text = heads[i];
                h.Borders = DevExpress.XtraPrinting.BorderSide.All;
                XRLabel d = label(detail, "product." + fields[i], x, 0, widths[i], 22);
                d.Borders = DevExpress.XtraPrinting.BorderSide.All;
                // Only the name column stays left-aligned; the four numeric columns align right.
                if (i > 0)
                    d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                x += widths[i];
            }
            label(footer, "others.product_price", 350, 6, 300, 20);
            label(footer, "others.tax_price", 350, 28, 300, 20);
            label(footer, "others.total_price", 350, 50, 300, 20);
            label(footer, "others.validate", 0, 6, 300, 20);
            label(footer, "others.enddate", 0, 28, 300, 20);
            label(footer, "others.etcorder", 0, 50, 340, 20);
            label(footer, "others.order_memo", 0, 72, 650, 20);
        }

        private string GetCurrentValue(string table, string column)
        {
            DataSet ds = (DataSet)DataSource;
            // Always reads the first row and returns empty text for a missing table or an empty
            // table. A missing column throws.
            return ds.Tables.Contains(table) && ds.Tables[table].Rows.Count > 0 ? ds.Tables[table].Rows[0][column].ToString() : "";
        }

        private static XRLabel label(Band band, string binding, float x, float y, float width, float height)
        {
            XRLabel l = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(width, height) };
            // A null binding leaves an unbound label whose text the caller sets.
            if (binding != null)
                l.DataBindings.Add(new XRBinding("Text", null, binding));
            band.Controls.Add(l);
            return l;
        }
    }
}
