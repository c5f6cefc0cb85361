/*
 * Renders a transaction statement onto one PrintDocument, which both the on-screen preview control
 * and the printer draw from. The caller supplies the layout, a DataSet and the number through
 * setting_basic, which redraws the preview; Print_go then sends the same document to a printer.
 * Each render restarts the line cursor row_index at BeginPrint, and doc_PrintPage advances it page
 * by page, drawing the header on every page and the totals only after the last line. Missing
 * tables, columns or rows read as empty text through cell, so a partial DataSet still renders.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// The transaction statement (거래명세서): a preview of the slip's print data (tables users,
    /// datas, tran_sub and other) and its print. Layout "거래명세서2" adds the balances.
    /// </summary>
    public class Print_tran : XtraForm
    {
        private readonly MAIN Main;
        private readonly PrintDocument doc;
        private PrintPreviewControl Viewer;
        private SimpleButton Button_print, Button_end;
        private DataSet printData;
        private string layout = "거래명세서";
        private string tran_number = "";
        /// <summary>
        /// Index of the next datas row to draw. It persists across PrintPage calls so that each
        /// page continues where the previous one stopped.
        /// </summary>
        private int row_index;
        /// <summary>
        /// Name drawn after 담당 on every page; it is set from outside and is empty by default.
        /// </summary>
        public string user = "";

        public Print_tran(MAIN main)
        {
            Main = main;
            InitializeComponent();
            doc = new PrintDocument();
            doc.DocumentName = "거래명세서";
            doc.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
            // Resets the line cursor for every render. Without it, a second render, such as a
            // print after the preview has already drawn every line, would start past the end and
            // show no lines.
            doc.BeginPrint += (s, e) => row_index = 0;
            doc.PrintPage += doc_PrintPage;
            Viewer.Document = doc;
        }

        private void InitializeComponent()
        {
            Viewer = new PrintPreviewControl { Dock = DockStyle.Fill, UseAntiAlias = true, Zoom = 1 };
            Button_print = new SimpleButton { Text = "인쇄(&P)", Location = new Point(8, 6) };
            Button_end = new SimpleButton { Text = "닫기(&C)", Location = new Point(90, 6), DialogResult = DialogResult.Cancel };
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { Button_print, Button_end });
            Button_print.Click += (s, e) => Print_go(false);
            Controls.Add(Viewer);
            Controls.Add(top);
            CancelButton = Button_end;
            ClientSize = new Size(860, 900);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "거래명세서";
        }

        /// <summary>
        /// The layout name ("거래명세서" or "거래명세서2"), the print data and the statement number.
        /// </summary>
        public void setting_basic(string layout, DataSet data, string number)
        {
            this.layout = layout;
            printData = data;
            tran_number = number;
            // The fields are only read at the next PrintPage, so the preview must render again to
            // show the new data.
            Viewer.InvalidatePreview();
        }

        /// <summary>
        /// Prints at once when direct is set, otherwise after the print dialog.
        /// </summary>
        public bool Print_go(bool direct)
        {
            // With direct set, the dialog is skipped and doc prints with the PrinterSettings it
            // already holds. The method returns false only when the dialog is cancelled.
            if (!direct)
            {
                using (PrintDialog dlg = new PrintDialog())
                {
                    dlg.Document = doc;
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return false;
                    doc.PrinterSettings = dlg.PrinterSettings;
                }
            }
            doc.Print();
            return true;
        }

        /// <summary>
        /// Returns the value in the last row of the table, or empty text when the DataSet, table,
        /// column or every row is missing. For example, a users table with two rows yields the
        /// second row's value, and DBNull also becomes empty through ToString.
        /// </summary>
        private static string cell(DataSet ds, string table, string column)
        {
            if (ds == null || !ds.Tables.Contains(table) || ds.Tables[table].Rows.Count == 0 || !ds.Tables[table].Columns.Contains(column))
                return "";
            return ds.Tables[table].Rows[ds.Tables[table].Rows.Count - 1][column].ToString();
        }

        /// <summary>
        /// Title, number and date, the supplier and the buyer, the lines (as many pages as they
        /// need) and, on the last page, the totals, the balances (layout 2) and the memo.
        /// </summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            using (Font title = new Font(FontFamily.GenericSansSerif, 18, FontStyle.Bold))
            using (Font ft = new Font(FontFamily.GenericSansSerif, 9))
            {
                // Far alignment makes the text end at the given x. It is used for the date, the
                // numeric cells and the total lines, all drawn against m.Right.
                StringFormat right = new StringFormat { Alignment = StringAlignment.Far };
                g.DrawString(layout == "거래명세서2" ? "거래명세서(잔액포함)" : "거래명세서", title, Brushes.Black, m.Left + m.Width / 2, m.Top, new StringFormat { Alignment = StringAlignment.Center });
                int y = m.Top + 40;
                g.DrawString("No. " + tran_number, ft, Brushes.Black, m.Left, y);
                // The slip hands the date as users.date, the statement screen as other.year/month/day.
                string date = cell(printData, "users", "date");
                // The date is built only when users.date is missing or empty; PadLeft turns a
                // month of 3 into 03.
                if (date == "")
                    date = cell(printData, "other", "year") + "-" + cell(printData, "other", "month").PadLeft(2, '0') + "-" + cell(printData, "other", "day").PadLeft(2, '0');
                g.DrawString("일자: " + date, ft, Brushes.Black, m.Right, y, right);
                y += 20;
                g.DrawString("공급자: " + cell(printData, "users", "snames") + "  (" + cell(printData, "users", "snumber") + ")  대표: " + cell(printData, "users", "sname"), ft, Brushes.Black, m.Left, y);
                y += 16;
                g.DrawString("주소: " + cell(printData, "users", "saddress"), ft, Brushes.Black, m.Left, y);
                y += 20;
                g.DrawString("공급받는자: " + cell(printData, "users", "cnames") + "  (" + cell(printData, "users", "cnumber") + ")  대표: " + cell(printData, "users", "cname"), ft, Brushes.Black, m.Left, y);
                y += 16;
                g.DrawString("주소: " + cell(printData, "users", "caddress") + "  전화: " + cell(printData, "users", "cphone") + "  팩스: " + cell(printData, "users", "cfax"), ft, Brushes.Black, m.Left, y);
                y += 16;
                g.DrawString("담당: " + user, ft, Brushes.Black, m.Left, y);
                y += 24;

                string[] heads = { "상품명", "규격", "단위", "수량", "단가", "공급가액", "세액", "메모" };
                // Column widths are percentages of the margin width and sum to 100. Each cell is
                // m.Width*percent/100 with integer division, so on a 750-unit margin width the
                // first column is 750*26/100 = 195.
                int[] widths = { 26, 12, 7, 9, 11, 13, 11, 11 };
                int x = m.Left;
                for (int i = 0; i < heads.Length; i++)
                {
                    int w = m.Width * widths[i] / 100;
                    g.DrawRectangle(Pens.Black, x, y, w, 18);
                    g.DrawString(heads[i], ft, Brushes.Black, new RectangleF(x, y + 2, w, 16), new StringFormat { Alignment = StringAlignment.Center });
                    x += w;
                }
                y += 18;
                DataTable lines = printData != null && printData.Tables.Contains("datas") ? printData.Tables["datas"] : new DataTable();
                // Rows are drawn while another 18-unit row still ends above a band of 80 units at
                // the bottom of the margin. That band holds the totals, balances and memo of the
                // last page.
                for (; row_index < lines.Rows.Count && y + 18 < m.Bottom - 80; row_index++)
                {
                    DataRow dr = lines.Rows[row_index];
                    // Each datas row must hold all eight columns named like the headers; a missing
                    // column makes the indexer throw.
                    string[] values = { dr["상품명"].ToString(), dr["규격"].ToString(), dr["단위"].ToString(), dr["수량"].ToString(), dr["단가"].ToString(), dr["공급가액"].ToString(), dr["세액"].ToString(), dr["메모"].ToString() };
                    x = m.Left;
                    for (int i = 0; i < values.Length; i++)
                    {
                        int w = m.Width * widths[i] / 100;
                        g.DrawRectangle(Pens.Black, x, y, w, 18);
                        // Indexes 3 to 6 (수량, 단가, 공급가액, 세액) align right, and every cell's text is
                        // inset by 2 units on each side.
                        g.DrawString(values[i], ft, Brushes.Black, new RectangleF(x + 2, y + 2, w - 4, 16), i >= 3 && i <= 6 ? right : StringFormat.GenericDefault);
                        x += w;
                    }
                    y += 18;
                }
                // While rows remain, PrintDocument calls this handler again for the next page,
                // where the header and column heads are drawn again. An empty datas table gives
                // one page with the heads and totals only.
                e.HasMorePages = row_index < lines.Rows.Count;
                if (e.HasMorePages)
                    return;
                y += 10;
                g.DrawString("공급가액: " + cell(printData, "tran_sub", "all_supply") + "   세액: " + cell(printData, "tran_sub", "all_tax") + "   합계: " + cell(printData, "tran_sub", "all_total"), ft, Brushes.Black, m.Right, y, right);
                // Only layout 거래명세서2 adds the line with the balances from the other table.
                if (layout == "거래명세서2")
                {
                    y += 18;
                    g.DrawString("전잔액: " + cell(printData, "other", "tran_bremain") + "   미수금: " + cell(printData, "other", "tran_nright") + "   잔액: " + cell(printData, "other", "tran_remain"), ft, Brushes.Black, m.Right, y, right);
                }
                y += 18;
                g.DrawString(cell(printData, "other", "memo"), ft, Brushes.Black, m.Left, y);
            }
        }
    }
}
