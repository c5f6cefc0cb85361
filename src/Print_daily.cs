using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// The print of the daily summary (일계표): each table of the summary's data set as a titled
    /// block of rows, under the report title and the company. ShowDialog previews it, Print_go
    /// prints it straight away.
    /// </summary>
    public class Print_daily : XtraForm
    {
        protected string type = "";
        protected DataSet ds_print;
        private PrintDocument doc;
        private PrintPreviewControl Viewer;
        private SimpleButton Button_print;
        private SimpleButton Button_end;
        private PanelControl panel1;
        private int table_index, row_index, page;
        private readonly Font ft_title = new Font("굴림", 16f, FontStyle.Bold);
        private readonly Font ft_head = new Font("굴림", 9f, FontStyle.Bold);
        private readonly Font ft_9 = new Font("굴림", 9f);

        public Print_daily()
        {
            doc = new PrintDocument();
            doc.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
            doc.BeginPrint += (s, e) => { table_index = 0; row_index = -1; page = 0; };
            doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
            Viewer = new PrintPreviewControl { Dock = DockStyle.Fill, Document = doc, UseAntiAlias = true };
            Button_print = new SimpleButton { Text = "인쇄", Left = 8, Top = 6, Width = 75 };
            Button_end = new SimpleButton { Text = "닫기", Left = 90, Top = 6, Width = 75 };
            Button_print.Click += (s, e) => Print_go();
            Button_end.Click += (s, e) => Close();
            panel1 = new PanelControl { Dock = DockStyle.Top, Height = 36 };
            panel1.Controls.Add(Button_print);
            panel1.Controls.Add(Button_end);
            Controls.Add(Viewer);
            Controls.Add(panel1);
            ClientSize = new Size(820, 900);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The report title (the document's name) and the tables to print, in their order.
        /// </summary>
        public void setting_basic(string type, DataSet ds)
        {
            this.type = type;
            ds_print = ds;
            Text = type;
            doc.DocumentName = type;
        }

        public void Print_go()
        {
            try
            {
                doc.Print();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Draws the tables one after another: its column names, then its rows; a
        /// table that does not fit goes on to the next page.
        /// </summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            float y = area.Top;
            float line = ft_9.GetHeight(g) + 4;
            if (page++ == 0)
            {
                g.DrawString(type, ft_title, Brushes.Black, new RectangleF(area.Left, y, area.Width, 30), new StringFormat { Alignment = StringAlignment.Center });
                y += 40;
                if (DBCONN_Helper.mdbconn != null)
                {
                    g.DrawString(DBCONN_Helper.mdbconn.office_title, ft_9, Brushes.Black, area.Left, y);
                    y += line * 1.5f;
                }
            }
            for (; ds_print != null && table_index < ds_print.Tables.Count; table_index++, row_index = -1)
            {
                DataTable table = ds_print.Tables[table_index];
                int cols = Math.Max(1, table.Columns.Count);
                float width = area.Width / (float)cols;
                for (; row_index < table.Rows.Count; row_index++)
                {
                    if (y + line > area.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        RectangleF cell = new RectangleF(area.Left + c * width, y, width, line);
                        if (row_index < 0)
                        {
                            g.FillRectangle(Brushes.Gainsboro, cell);
                            g.DrawString(table.Columns[c].Caption, ft_head, Brushes.Black, cell);
                        }
                        else
                            g.DrawString(table.Rows[row_index][c].ToString(), ft_9, Brushes.Black, cell);
                        g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                    }
                    y += line;
                }
                y += line;
            }
            e.HasMorePages = false;
        }
    }

    /// <summary>
    /// The print of the daily summary with its details (일계표(상세포함)); the same layout, one
    /// block per section.
    /// </summary>
    public class Print_daily_detail : Print_daily
    {
    }
}
