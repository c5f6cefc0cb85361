// Stand-in for Microsoft.Office.Interop.Excel (Office is not on this machine). Only the members the program calls
// (clsExcel's grid export): the workbook is kept and written as a real .xlsx through ClosedXML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Imitates the part of Excel's interop object model that the grid export calls, and stores the
    /// workbook in a ClosedXML XLWorkbook instead of running Excel. Unlike Excel, SaveAs ignores
    /// FileFormat and the password arguments and always writes .xlsx. Close ignores SaveChanges and
    /// never saves. Workbooks.Add ignores Template. Merge ignores Across, which in Excel merges
    /// each row separately. Header and footer setters append text through AddText, where Excel
    /// replaces it. HorizontalAlignment skips constants other than the three shown and reads back
    /// ClosedXML's enum, not Excel's number. Borders.LineStyle turns every style except continuous
    /// into no border. With DisplayAlerts on, saving over an existing file throws here, where Excel
    /// asks the user.
    /// </summary>
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51, xlExcel8 = 56 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
    public enum XlSaveConflictResolution { xlUserResolution = 1, xlLocalSessionChanges = 2, xlOtherSessionChanges = 3 }

    /// <summary>The Excel program: holds its open workbooks and the standard font.</summary>
    public class Application
    {
        private string standardFont = "Calibri";
        private double standardFontSize = 11;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool DisplayAlerts { get; set; } = true;
        /// <summary>The Office version the stand-in behaves as (16.0 writes .xlsx).</summary>
        public string Version { get { return "16.0"; } }
        public Workbooks Workbooks { get; private set; }

        public string StandardFont
        {
            get { return standardFont; }
            set { standardFont = value; foreach (Workbook wb in Workbooks.Items) wb.ApplyFont(); }
        }

        public double StandardFontSize
        {
            get { return standardFontSize; }
            set { standardFontSize = value; foreach (Workbook wb in Workbooks.Items) wb.ApplyFont(); }
        }

        public void Quit()
        {
            foreach (Workbook wb in Workbooks.Items.ToArray()) wb.Close(false);
        }
    }

    public class Workbooks
    {
        private readonly Application app;
        internal readonly List<Workbook> Items = new List<Workbook>();

        internal Workbooks(Application app) { this.app = app; }

        public Workbook Add(object Template = null)
        {
            Workbook wb = new Workbook(app, this);
            Items.Add(wb);
            return wb;
        }
    }

    public class Workbook
    {
        private readonly Application app;
        private readonly Workbooks owner;
        internal XLWorkbook Book = new XLWorkbook();

        internal Workbook(Application app, Workbooks owner)
        {
            this.app = app;
            this.owner = owner;
            Book.AddWorksheet("Sheet1");
            Worksheets = new Sheets(this);
            ApplyFont();
        }

        public Sheets Worksheets { get; private set; }

        internal void ApplyFont()
        {
            Book.Style.Font.FontName = app.StandardFont;
            Book.Style.Font.FontSize = app.StandardFontSize;
            foreach (IXLWorksheet ws in Book.Worksheets)
            {
                ws.Style.Font.FontName = app.StandardFont;
                ws.Style.Font.FontSize = app.StandardFontSize;
            }
        }

        /// <summary>Writes the workbook as Office Open XML (the only format the stand-in writes).</summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string path = Filename.ToString();
            if (File.Exists(path) && app.DisplayAlerts)
                throw new IOException("'" + path + "' already exists.");
            using (FileStream fs = File.Create(path))
                Book.SaveAs(fs);
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            Book.Dispose();
            owner.Items.Remove(this);
        }
    }

    public class Sheets
    {
        private readonly Workbook wb;
        internal Sheets(Workbook wb) { this.wb = wb; }

        /// <summary>Sheets are counted from 1.</summary>
        public object this[object Index]
        {
            get { return new Worksheet(wb.Book.Worksheet(Convert.ToInt32(Index))); }
        }
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
            PageSetup = new PageSetup(sheet);
            Cells = new Range(sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber);
            Columns = new Range(sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber);
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        public PageSetup PageSetup { get; private set; }
        public Range Cells { get; private set; }
        public Range Columns { get; private set; }
    }

    /// <summary>Page layout; margins are in points as in Excel (ClosedXML keeps inches).</summary>
    public class PageSetup
    {
        private readonly IXLWorksheet ws;
        internal PageSetup(IXLWorksheet ws) { this.ws = ws; }

        public double BottomMargin { get { return ws.PageSetup.Margins.Bottom * 72; } set { ws.PageSetup.Margins.Bottom = value / 72; } }
        public double TopMargin { get { return ws.PageSetup.Margins.Top * 72; } set { ws.PageSetup.Margins.Top = value / 72; } }
        public double LeftMargin { get { return ws.PageSetup.Margins.Left * 72; } set { ws.PageSetup.Margins.Left = value / 72; } }
        public double RightMargin { get { return ws.PageSetup.Margins.Right * 72; } set { ws.PageSetup.Margins.Right = value / 72; } }
        public double FooterMargin { get { return ws.PageSetup.Margins.Footer * 72; } set { ws.PageSetup.Margins.Footer = value / 72; } }
        public double HeaderMargin { get { return ws.PageSetup.Margins.Header * 72; } set { ws.PageSetup.Margins.Header = value / 72; } }

        public string LeftHeader { set { ws.PageSetup.Header.Left.AddText(value); } }
        public string RightHeader { set { ws.PageSetup.Header.Right.AddText(value); } }
        public string LeftFooter { set { ws.PageSetup.Footer.Left.AddText(value); } }
        public string RightFooter { set { ws.PageSetup.Footer.Right.AddText(value); } }
        public string CenterFooter { set { ws.PageSetup.Footer.Center.AddText(value); } }

        /// <summary>Rows repeated on each printed page, as "$2:$2".</summary>
        public string PrintTitleRows
        {
            set
            {
                string[] rows = value.Replace("$", "").Split(':');
                ws.PageSetup.SetRowsToRepeatAtTop(Convert.ToInt32(rows[0]), Convert.ToInt32(rows[rows.Length - 1]));
            }
        }

        public bool ScaleWithDocHeaderFooter
        {
            get { return ws.PageSetup.ScaleHFWithDocument; }
            set { ws.PageSetup.ScaleHFWithDocument = value; }
        }
    }

    /// <summary>A block of cells from (row, col), rows by cols.</summary>
    public class Range
    {
        private readonly IXLWorksheet ws;
        private readonly int row, col, rows, cols;

        internal Range(IXLWorksheet ws, int row, int col, int rows, int cols)
        {
            this.ws = ws;
            this.row = row;
            this.col = col;
            this.rows = rows;
            this.cols = cols;
        }

        private IXLRange XL
        {
            get { return ws.Range(row, col, row + rows - 1, col + cols - 1); }
        }

        /// <summary>
        /// Cells[r, c] is the one cell r, c counted from this range's corner; Columns[c, missing] the whole column c.
        /// Setting a cell writes its value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (ColumnIndex == null || ColumnIndex == Type.Missing)
                    return new Range(ws, row, col + Convert.ToInt32(RowIndex) - 1, rows, 1);
                return new Range(ws, row + Convert.ToInt32(RowIndex) - 1, col + Convert.ToInt32(ColumnIndex) - 1, 1, 1);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).set_Value(null, value);
            }
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new Range(ws, row, col, Convert.ToInt32(RowSize), Convert.ToInt32(ColumnSize));
        }

        /// <summary>A value for every cell, or a [rows, cols] array laid over the range.</summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            Array array = value as Array;
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                {
                    object v = array != null && array.Rank == 2 ? array.GetValue(r, c) : value;
                    ws.Cell(row + r, col + c).Value = XLCellValue.FromObject(v);
                }
        }

        public void Merge(object Across = null)
        {
            XL.Merge();
        }

        public void ClearFormats()
        {
            XL.Clear(XLClearOptions.AllFormats);
        }

        public object NumberFormat
        {
            get { return XL.FirstCell().Style.NumberFormat.Format; }
            set { XL.Style.NumberFormat.Format = Convert.ToString(value); }
        }

        public object RowHeight
        {
            get { return ws.Row(row).Height; }
            set { for (int r = 0; r < rows; r++) ws.Row(row + r).Height = Convert.ToDouble(value); }
        }

        public object ColumnWidth
        {
            get { return ws.Column(col).Width; }
            set { for (int c = 0; c < cols; c++) ws.Column(col + c).Width = Convert.ToDouble(value); }
        }

        public object WrapText
        {
            get { return XL.Style.Alignment.WrapText; }
            set { XL.Style.Alignment.WrapText = Convert.ToBoolean(value); }
        }

        public object HorizontalAlignment
        {
            get { return XL.Style.Alignment.Horizontal; }
            set
            {
                switch ((XlHAlign)Convert.ToInt32(value))
                {
                    case XlHAlign.xlHAlignCenter: XL.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; break;
                    case XlHAlign.xlHAlignLeft: XL.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left; break;
                    case XlHAlign.xlHAlignRight: XL.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right; break;
                }
            }
        }

        public Interior Interior { get { return new Interior(XL); } }
        public Borders Borders { get { return new Borders(XL); } }
    }

    /// <summary>The fill of a range; Color is an OLE colour.</summary>
    public class Interior
    {
        private readonly IXLRange range;
        internal Interior(IXLRange range) { this.range = range; }

        public object Color
        {
            get { return ColorTranslator.ToOle(range.Style.Fill.BackgroundColor.Color); }
            set { range.Style.Fill.BackgroundColor = XLColor.FromColor(ColorTranslator.FromOle(Convert.ToInt32(value))); }
        }
    }

    /// <summary>All borders of a range (outside and inside); Color is an OLE colour.</summary>
    public class Borders
    {
        private readonly IXLRange range;
        internal Borders(IXLRange range) { this.range = range; }

        public object LineStyle
        {
            get { return range.Style.Border.TopBorder == XLBorderStyleValues.None ? XlLineStyle.xlLineStyleNone : XlLineStyle.xlContinuous; }
            set
            {
                XLBorderStyleValues style = (XlLineStyle)Convert.ToInt32(value) == XlLineStyle.xlContinuous ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
                range.Style.Border.OutsideBorder = style;
                range.Style.Border.InsideBorder = style;
            }
        }

        public object Color
        {
            get { return ColorTranslator.ToOle(range.Style.Border.TopBorderColor.Color); }
            set
            {
                XLColor color = XLColor.FromColor(ColorTranslator.FromOle(Convert.ToInt32(value)));
                range.Style.Border.OutsideBorderColor = color;
                range.Style.Border.InsideBorderColor = color;
            }
        }
    }
}
