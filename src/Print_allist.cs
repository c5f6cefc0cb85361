/*
 * Shows a print preview of a list and prints it, with the sheet laid out from the DataSet handed
 * to setting_basic. Call setting_basic first: it stores the layout key that picks the column
 * captions and the fallback title, then makes the preview redraw. The preview and print both run
 * the same PrintDocument. Each run draws pages through doc_PrintPage, and row_index carries the
 * next data row from one page to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// The list print of the opening-balance and stock-adjustment screens: a preview of table
    /// final2 (first: title, seven: date), the list's columns of table final under their captions
    /// and the notes of users, and its print.
    /// </summary>
    public class Print_allist : XtraForm
    {
        private readonly PrintDocument doc;
        private PrintPreviewControl Viewer;
        private SimpleButton Button_print, Button_end;
        private DataSet printData;
        private string layout = "";
        private int row_index;

        public Print_allist()
        {
            Viewer = new PrintPreviewControl { Dock = DockStyle.Fill, UseAntiAlias = true, Zoom = 1 };
            Button_print = new SimpleButton { Text = "인쇄(&P)", Location = new Point(8, 6) };
            Button_end = new SimpleButton { Text = "닫기(&C)", Location = new Point(90, 6), DialogResult = DialogResult.Cancel };
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { Button_print, Button_end });
            Button_print.Click += (s, e) => print(true);
            Controls.Add(Viewer);
            Controls.Add(top);
            CancelButton = Button_end;
            ClientSize = new Size(860, 900);
            StartPosition = FormStartPosition.CenterScreen;
            doc = new PrintDocument();
            doc.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
            // The preview and every print run the document again, so the row cursor must restart
            // here; otherwise a second run would start past the last row and draw only headers.
            doc.BeginPrint += (s, e) => row_index = 0;
            doc.PrintPage += doc_PrintPage;
            Viewer.Document = doc;
        }

        public void setting_basic(string layout, DataSet data)
        {
            this.layout = layout;
            printData = data;
            Text = layout;
            doc.DocumentName = layout;
            // Makes the preview render the document again with the new title and data.
            Viewer.InvalidatePreview();
        }

        /// <summary>
        /// Prints after the print dialog when dialog is set, otherwise at once.
        /// </summary>
        public bool print(bool dialog)
        {
            if (dialog)
            {
                using (PrintDialog dlg = new PrintDialog())
                {
                    dlg.Document = doc;
                    // A cancelled dialog returns false and nothing is printed.
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return false;
                    // Copies the printer and options chosen in the dialog onto the document before
                    // printing.
                    doc.PrinterSettings = dlg.PrinterSettings;
                }
            }
            doc.Print();
            return true;
        }

        /// <summary>
        /// The captions of the columns each list shows, in the order in which its print table
        /// (final) holds them as header1, header2 ...; the columns after those hold ids or nothing.
        /// </summary>
        private static readonly Dictionary<string, string[]> captions = new Dictionary<string, string[]>
        {
            { "어음이월", new[] { "어음번호", "어음구분", "액면가", "어음만기일", "수취/지급처", "수취일" } },
            { "채권채무이월", new[] { "구분", "관련항목코드", "관련항목명", "이월금액", "이월일자" } },
            { "재고조정", new[] { "날짜", "적요(조정사유)", "요약", "금액" } },
        };

        private DataTable table(string name)
        {
            // A missing DataSet or table gives an empty table, so the page code needs no null
            // checks and just draws no rows or notes.
            return printData != null && printData.Tables.Contains(name) ? printData.Tables[name] : new DataTable();
        }

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            DataTable head = table("final2"), rows = table("final"), notes = table("users");
            using (Font title = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold))
            using (Font ft = new Font(FontFamily.GenericSansSerif, 8))
            {
                // Uses the first row's "first" value as the title, or the layout key when that
                // value is absent or empty.
                string caption = head.Rows.Count > 0 && head.Columns.Contains("first") && head.Rows[0]["first"].ToString() != "" ? head.Rows[0]["first"].ToString() : layout;
                g.DrawString(caption, title, Brushes.Black, m.Left + m.Width / 2, m.Top, new StringFormat { Alignment = StringAlignment.Center });
                if (head.Rows.Count > 0 && head.Columns.Contains("seven"))
                    g.DrawString(head.Rows[0]["seven"].ToString(), ft, Brushes.Black, m.Right, m.Top + 30, new StringFormat { Alignment = StringAlignment.Far });
                int y = m.Top + 50;
                // An unknown layout gives no captions, so no header cells or data cells are drawn.
                string[] heads = captions.ContainsKey(layout) ? captions[layout] : new string[0];
                // Splits the margin width evenly, e.g. 750 across six captions gives 125 per
                // column; Math.Max keeps an empty caption list from dividing by zero.
                float width = (float)m.Width / Math.Max(1, heads.Length);
                for (int c = 0; c < heads.Length; c++)
                {
                    g.DrawRectangle(Pens.Black, m.Left + c * width, y, width, 18);
                    g.DrawString(heads[c], ft, Brushes.Black, new RectangleF(m.Left + c * width, y + 3, width, 14), new StringFormat { Alignment = StringAlignment.Center });
                }
                y += 18;
                // row_index is a field, not a local, so the next page resumes where this one
                // stopped; a row is drawn only while its 18-unit band ends more than 40 above the
                // bottom margin.
                for (; row_index < rows.Rows.Count && y + 18 < m.Bottom - 40; row_index++)
                {
                    for (int c = 0; c < heads.Length; c++)
                    {
                        RectangleF cell = new RectangleF(m.Left + c * width, y, width, 18);
                        g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                        // Cell c reads column "header" plus c+1, so the table's column order must
                        // match the caption order.
                        g.DrawString(rows.Rows[row_index]["header" + (c + 1)].ToString(), ft, Brushes.Black, new RectangleF(cell.X + 2, cell.Y + 3, cell.Width - 4, 14));
                    }
                    y += 18;
                }
                // Requests another page while rows remain, and this event then runs again for it.
                e.HasMorePages = row_index < rows.Rows.Count;
                // Notes go only on the last page, and only when the users table has a row.
                if (e.HasMorePages || notes.Rows.Count == 0)
                    return;
                y += 10;
                // Each non-empty value of the users table's first row is printed on its own line,
                // 14 units below the one before.
                foreach (object note in notes.Rows[0].ItemArray)
                {
                    if (note.ToString() == "")
                        continue;
                    g.DrawString(note.ToString(), ft, Brushes.Black, m.Left, y);
                    y += 14;
                }
            }
        }
    }
}
