// Stand-in for DevExpress.XtraReports.UI: a report of bands and controls that binds its DataSource row by row,
// raises BeforePrint on the report, its bands and its controls, and lays the bands out plainly into a
// PrintingSystem (see XtraPrinting.cs). A renderer is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Builds report documents from bands and controls. CreateDocument takes the rows of DataSource
    /// and binds each band's controls to the current row through ApplyBindings. It raises
    /// BeforePrint down the control tree and stacks the bands top to bottom on the PrintingSystem's
    /// pages, starting a new page when a band would pass the bottom. Page footers and bottom
    /// margins are added to every page afterwards. Printing, preview and export first create the
    /// document when it has no pages.
    /// </summary>
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Avg, Count, Max, Min, RecordNumber }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum ImageSizeMode { Normal, StretchImage, AutoSize, ZoomImage, CenterImage, Squeeze }

    public partial class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Binds a property of a control (Text) to a column: "table.column" or "column" of the report's data.</summary>
    public partial class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
        public string ColumnName { get { int i = DataMember?.LastIndexOf('.') ?? -1; return i < 0 ? DataMember : DataMember.Substring(i + 1); } }
        public string TableName { get { int i = DataMember?.LastIndexOf('.') ?? -1; return i < 0 ? null : DataMember.Substring(0, i); } }
        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return string.IsNullOrEmpty(FormatString) ? Convert.ToString(value) : string.Format(FormatString, value);
        }
    }

    public partial class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName] { get { return Find(b => b.PropertyName == propertyName); } }
    }

    public partial class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        /// <summary>
        /// IgnoreNullValues is never read in this stub, unlike DevExpress, which uses it to decide
        /// how null values enter the summary.
        /// </summary>
        public bool IgnoreNullValues { get; set; }

        internal string Compute(IEnumerable<object> values)
        {
            decimal sum = 0, max = decimal.MinValue, min = decimal.MaxValue; int n = 0, records = 0;
            foreach (var v in values)
            {
                records++;
                if (v == null || v == DBNull.Value) continue;
                // Counting and numbering take any value, as the row numbers bound to codes do.
                if (Func == SummaryFunc.RecordNumber || Func == SummaryFunc.Count) { n++; continue; }
                decimal d = Convert.ToDecimal(v);
                sum += d; n++; max = Math.Max(max, d); min = Math.Min(min, d);
            }
            object r = Func == SummaryFunc.RecordNumber ? records : Func == SummaryFunc.Count ? n : Func == SummaryFunc.Avg ? (n == 0 ? 0 : sum / n) : Func == SummaryFunc.Max ? (n == 0 ? 0 : max) : Func == SummaryFunc.Min ? (n == 0 ? 0 : min) : (object)sum;
            return string.IsNullOrEmpty(FormatString) ? Convert.ToString(r) : string.Format(FormatString, r);
        }
    }

    public partial class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRControl c) { c.Parent = owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRControl> items) { foreach (var c in items) Add(c); }
    }

    /// <summary>A report element: unset look properties come from the parent, as in the designer.</summary>
    public partial class XRControl : Component
    {
        Font font; Color? fore, back, borderColor; BorderSide? borders; PaddingInfo? padding; TextAlignment? align;
        public XRControl() { Controls = new XRControlCollection(this); }
        public XRControl Parent { get; internal set; }
        public XtraReport Report { get { var c = this; while (c != null && !(c is XtraReport)) c = c.Parent; return c as XtraReport; } }
        public XRControlCollection Controls { get; }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        /// <summary>
        /// CanGrow and CanShrink are not read by this stub, so controls and bands keep their set
        /// height whatever their text, while DevExpress resizes them to fit their content.
        /// </summary>
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public float Dpi { get; set; } = 100f;
        public Font Font { get { return font ?? Parent?.Font ?? new Font("굴림", 9f); } set { font = value; } }
        public Color ForeColor { get { return fore ?? Parent?.ForeColor ?? Color.Black; } set { fore = value; } }
        public Color BackColor { get { return back ?? (Parent is XRTableRow || Parent is XRTable ? Parent.BackColor : Color.Transparent); } set { back = value; } }
        public Color BorderColor { get { return borderColor ?? Parent?.BorderColor ?? Color.Black; } set { borderColor = value; } }
        public float BorderWidth { get; set; } = 1f;
        public BorderSide Borders { get { return borders ?? (Parent is XRTableRow || Parent is XRTable ? Parent.Borders : BorderSide.None); } set { borders = value; } }
        public PaddingInfo Padding { get { return padding ?? new PaddingInfo(0, 0, 0, 0, 100f); } set { padding = value; } }
        public TextAlignment TextAlignment { get { return align ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; } set { align = value; } }
        public StylePriority StylePriority { get; set; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRSummary Summary { get; set; }
        public PointFloat LocationFloat { get; set; }
        public virtual SizeF SizeF { get; set; } = new SizeF(100f, 23f);
        public virtual float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public int Left { get { return (int)LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public int Top { get { return (int)LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public RectangleF BoundsF => new RectangleF(LocationFloat.X, LocationFloat.Y, WidthF, HeightF);

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;

        /// <summary>Raises BeforePrint; true when a handler cancelled the print of this control.</summary>
        protected internal virtual bool OnBeforePrint()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return e.Cancel;
        }

        /// <summary>Sets the bound properties from the report's current row (or the whole list for a summary).</summary>
        internal void ApplyBindings(XtraReport report)
        {
            foreach (var b in DataBindings)
            {
                string text;
                if (Summary != null && Summary.Running != SummaryRunning.None && b.PropertyName == "Text")
                    text = Summary.Compute(report.ColumnValues(b, Summary.Running));
                else
                {
                    object v = report.CurrentValue(b);
                    if (b.PropertyName != "Text")
                    {
                        var p = GetType().GetProperty(b.PropertyName);
                        if (p != null && p.CanWrite && (v == null || p.PropertyType.IsInstanceOfType(v))) p.SetValue(this, v is DBNull ? null : v);
                        continue;
                    }
                    text = b.Format(v);
                }
                Text = text;
            }
            foreach (var c in Controls) c.ApplyBindings(report);
        }

        /// <summary>Raises BeforePrint on this control and its children, then draws what is left visible.</summary>
        internal void Print(DocumentPage page, PointF origin)
        {
            if (!Visible || OnBeforePrint() || !Visible) return;
            var r = new RectangleF(origin.X + LocationFloat.X, origin.Y + LocationFloat.Y, WidthF, HeightF);
            Draw(page, r);
            LayoutChildren(r);
            foreach (var c in Controls) c.Print(page, r.Location);
            AfterPrint?.Invoke(this, EventArgs.Empty);
        }
        internal virtual void LayoutChildren(RectangleF bounds) { }
        internal virtual void Draw(DocumentPage page, RectangleF r)
        {
            page.Items.Add(new PageItem { Bounds = r, Text = Text, Font = Font, ForeColor = ForeColor, BackColor = BackColor, BorderColor = BorderColor, Borders = Borders, Alignment = TextAlignment, WordWrap = WordWrap || Multiline, Padding = Padding });
        }
    }

    public partial class XRLabel : XRControl { }

    public partial class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        /// <summary>
        /// Sizing is not passed on when the picture is drawn in this stub, unlike DevExpress, where
        /// it decides how the image fits the control.
        /// </summary>
        public ImageSizeMode Sizing { get; set; }
        internal override void Draw(DocumentPage page, RectangleF r)
        {
            page.Items.Add(new PageItem { Bounds = r, Image = Image, Borders = Borders, BorderColor = BorderColor, BackColor = BackColor });
        }
    }

    /// <summary>Rows stacked by weight; each row's cells share its width by weight.</summary>
    public partial class XRTable : XRControl
    {
        public XRTableRowCollection Rows => new XRTableRowCollection(this);
        public void BeginInit() { }
        public void EndInit() { }
        internal override void Draw(DocumentPage page, RectangleF r)
        {
            if (BackColor != Color.Transparent) page.Items.Add(new PageItem { Bounds = r, BackColor = BackColor });
        }
        internal override void LayoutChildren(RectangleF bounds)
        {
            double total = 0;
            foreach (var c in Controls) total += (c as XRTableRow)?.Weight ?? 1;
            float y = 0;
            foreach (var c in Controls)
            {
                float h = total > 0 ? (float)(HeightF * (((c as XRTableRow)?.Weight ?? 1) / total)) : 0;
                c.LocationFloat = new PointFloat(0, y); c.SizeF = new SizeF(WidthF, h); y += h;
            }
        }
    }

    public partial class XRTableRowCollection
    {
        readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public XRTableRow this[int index] { get { return (XRTableRow)table.Controls.FindAll(c => c is XRTableRow)[index]; } }
        public int Count => table.Controls.FindAll(c => c is XRTableRow).Count;
        public void Add(XRTableRow row) { table.Controls.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
    }

    public partial class XRTableRow : XRControl
    {
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells => new XRTableCellCollection(this);
        public XRTable Table => Parent as XRTable;
        internal override void Draw(DocumentPage page, RectangleF r) { }
        internal override void LayoutChildren(RectangleF bounds)
        {
            double total = 0;
            foreach (var c in Controls) total += (c as XRTableCell)?.Weight ?? 1;
            float x = 0;
            foreach (var c in Controls)
            {
                float w = total > 0 ? (float)(WidthF * (((c as XRTableCell)?.Weight ?? 1) / total)) : 0;
                c.LocationFloat = new PointFloat(x, 0); c.SizeF = new SizeF(w, HeightF); x += w;
            }
        }
    }

    public partial class XRTableCellCollection : IEnumerable
    {
        readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public XRTableCell this[int index] { get { return (XRTableCell)row.Controls.FindAll(c => c is XRTableCell)[index]; } }
        public int Count => row.Controls.FindAll(c => c is XRTableCell).Count;
        public void Add(XRTableCell cell) { row.Controls.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        public IEnumerator GetEnumerator() { return row.Controls.FindAll(c => c is XRTableCell).GetEnumerator(); }
    }

    public partial class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public XRTableRow Row => Parent as XRTableRow;
    }

    public partial class MultiColumn
    {
        /// <summary>
        /// MultiColumn settings are never read in this stub, so the detail band always prints in a
        /// single column, while DevExpress spreads it over the configured columns.
        /// </summary>
        public MultiColumnMode Mode { get; set; }
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
    }

    /// <summary>A horizontal strip of the report; its controls are placed inside it.</summary>
    public partial class Band : XRControl
    {
        public Band() { SizeF = new SizeF(0, 100f); }
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        internal override void Draw(DocumentPage page, RectangleF r) { }
    }
    public partial class DetailBand : Band { }
    public partial class TopMarginBand : Band { }
    public partial class BottomMarginBand : Band { }
    public partial class ReportHeaderBand : Band { }
    public partial class ReportFooterBand : Band { }
    public partial class PageHeaderBand : Band { }
    public partial class PageFooterBand : Band { }
    public partial class GroupHeaderBand : Band { }
    public partial class GroupFooterBand : Band { }

    public partial class BandCollection : List<Band>
    {
        readonly XtraReport report;
        public BandCollection(XtraReport report) { this.report = report; }
        public new void Add(Band b) { b.Parent = report; base.Add(b); }
        public new void AddRange(IEnumerable<Band> bands) { foreach (var b in bands) Add(b); }
    }

    /// <summary>
    /// The report: CreateDocument raises its BeforePrint, prints the report header once, the detail band once
    /// per data row (bound to that row), the report footer last, and the page header/footer and margins on each page.
    /// </summary>
    public partial class XtraReport : Band
    {
        PrintingSystem ps;
        IList rows = new object[0];
        int current = -1;
        public XtraReport() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DataAdapter { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        /// <summary>
        /// PageWidth and PageHeight stay at these A4 portrait values in hundredths of an inch and
        /// do not follow PaperKind or Landscape in this stub, unlike DevExpress, where they reflect
        /// the chosen paper.
        /// </summary>
        public int PageWidth { get; set; } = 827;
        public int PageHeight { get; set; } = 1169;
        public string Version { get; set; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public PrintingSystem PrintingSystem => ps ?? (ps = new PrintingSystem());
        public int CurrentRowIndex => current;

        /// <summary>The current row's value of a column, as a binding reads it.</summary>
        public object GetCurrentColumnValue(string column) { return CurrentValue(new XRBinding("Text", null, column)); }
        public object GetCurrentRow() { return current >= 0 && current < rows.Count ? rows[current] : null; }

        DataTable Table(string name, object source)
        {
            source = source ?? DataSource;
            if (source is DataTable t) return t;
            if (source is DataView v) return v.Table;
            if (source is DataSet ds)
            {
                if (!string.IsNullOrEmpty(name) && ds.Tables.Contains(name)) return ds.Tables[name];
                if (!string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember)) return ds.Tables[DataMember];
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            return null;
        }

        /// <summary>The rows the detail band prints: DataMember's table, else the table the detail bindings name.</summary>
        IList Rows()
        {
            if (DataSource is DataView view) return view;
            if (DataSource is DataTable t) return t.DefaultView;
            if (DataSource is DataSet ds)
            {
                string name = DataMember;
                if (string.IsNullOrEmpty(name)) name = FirstTable(Bands.Find(b => b is DetailBand));
                var table = Table(name, ds);
                return table != null ? (IList)table.DefaultView : new object[0];
            }
            if (DataSource is IList list) return list;
            return DataSource is IListSource src ? src.GetList() : new object[0];
        }
        static string FirstTable(XRControl c)
        {
            if (c == null) return null;
            foreach (var b in c.DataBindings) if (b.TableName != null) return b.TableName;
            foreach (var x in c.Controls) { var n = FirstTable(x); if (n != null) return n; }
            return null;
        }

        static object Value(object row, string column)
        {
            if (row is DataRowView rv) return rv.Row.Table.Columns.Contains(column) ? rv[column] : null;
            if (row is DataRow r) return r.Table.Columns.Contains(column) ? r[column] : null;
            return row?.GetType().GetProperty(column)?.GetValue(row);
        }

        bool IsCurrentTable(XRBinding b)
        {
            if (b.TableName == null || !(DataSource is DataSet)) return true;
            return rows is DataView v && v.Table.TableName == b.TableName;
        }

        internal object CurrentValue(XRBinding b)
        {
            if (IsCurrentTable(b)) return Value(GetCurrentRow(), b.ColumnName);
            var t = Table(b.TableName, b.DataSource);
            return t != null && t.Rows.Count > 0 ? Value(t.Rows[0], b.ColumnName) : null;
        }

        /// <summary>The values a summary adds up: the rows printed so far (running in the detail band) or all rows.</summary>
        internal IEnumerable<object> ColumnValues(XRBinding b, SummaryRunning running)
        {
            IList list = rows;
            if (!IsCurrentTable(b)) { var t = Table(b.TableName, b.DataSource); list = t != null ? (IList)t.DefaultView : new object[0]; }
            // Running matters only through inDetail here. Page and Group summaries are computed
            // like Report ones: over the rows printed so far while inside the detail band, or over
            // all rows elsewhere. DevExpress restarts them on each page or group.
            int last = inDetail && list == rows ? current : list.Count - 1;
            for (int i = 0; i <= last && i < list.Count; i++) yield return Value(list[i], b.ColumnName);
        }
        bool inDetail;

        /// <summary>Lays the bands out into the PrintingSystem's pages.</summary>
        public void CreateDocument()
        {
            var system = PrintingSystem;
            system.ClearContent();
            rows = Rows();
            current = rows.Count > 0 ? 0 : -1;
            if (OnBeforePrint()) return;
            // A Custom paper kind is laid out as A4 in this stub, whereas DevExpress uses
            // PageWidth and PageHeight for custom paper.
            var paper = PaperKind == PaperKind.Custom ? PaperKind.A4 : PaperKind;
            var b = new PageBuilder(system, paper, Landscape, Margins);
            var top = Bands.Find(x => x is TopMarginBand);
            var bottom = Bands.Find(x => x is BottomMarginBand);
            var pageHeader = Bands.Find(x => x is PageHeaderBand);
            var pageFooter = Bands.Find(x => x is PageFooterBand);
            float bodyTop = 0;
            Action pageStart = () =>
            {
                PrintBand(top, b, new PointF(b.Margins.Left, 0));
                if (pageHeader != null) { PrintBand(pageHeader, b, new PointF(b.Margins.Left, b.Y)); b.Y += pageHeader.HeightF; }
                bodyTop = b.Y;
            };
            Action<Band> print = band =>
            {
                if (band == null) return;
                if (b.Y + band.HeightF > b.Bottom && b.Y > bodyTop) { b.NewPage(); pageStart(); }
                float y = b.Y;
                b.Y += band.HeightF;
                PrintBand(band, b, new PointF(b.Margins.Left, y));
            };
            pageStart();
            print(Bands.Find(x => x is ReportHeaderBand));
            // Group header and footer bands are never printed and detail rows are not grouped in
            // this stub, unlike DevExpress.
            var detail = Bands.Find(x => x is DetailBand);
            inDetail = true;
            if (detail != null) for (current = 0; current < Math.Max(1, rows.Count); current++) { if (rows.Count == 0) current = -1; print(detail); if (current < 0) break; }
            inDetail = false;
            current = rows.Count - 1;
            print(Bands.Find(x => x is ReportFooterBand));
            foreach (var page in system.Pages)
            {
                if (pageFooter != null) PrintBand(pageFooter, null, new PointF(b.Margins.Left, page.Size.Height - b.Margins.Bottom - pageFooter.HeightF), page);
                if (bottom != null) PrintBand(bottom, null, new PointF(b.Margins.Left, page.Size.Height - b.Margins.Bottom), page);
            }
        }

        void PrintBand(Band band, PageBuilder b, PointF at, DocumentPage page = null)
        {
            if (band == null) return;
            band.ApplyBindings(this);
            band.Print(page ?? b.Page, new PointF(at.X - band.LocationFloat.X, at.Y - band.LocationFloat.Y));
        }

        void Ensure() { if (ps == null || ps.Pages.Count == 0) CreateDocument(); }
        public void Print() { Ensure(); PrintingSystem.Print(); }
        public void Print(string printerName) { Ensure(); PrintingSystem.Print(printerName); }
        public DialogResult PrintDialog() { Ensure(); return PrintingSystem.PrintDlg(); }
        public void ShowPreview() { Ensure(); PrintingSystem.ShowPreview(); }
        public void ShowPreviewDialog() { Ensure(); PrintingSystem.ShowPreviewDialog(); }
        public void ExportToImage(string path) { Ensure(); PrintingSystem.ExportToImage(path, ExportOptions.Image.Format); }
        public void ExportToImage(string path, ImageFormat format) { Ensure(); PrintingSystem.ExportToImage(path, format); }
    }

    /// <summary>Prints or previews a report.</summary>
    public partial class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public PrintingSystem PrintingSystem => Report.PrintingSystem;
        public void Print() { Report.Print(); }
        public void Print(string printerName) { Report.Print(printerName); }
        public DialogResult PrintDialog() { return Report.PrintDialog(); }
        public void ShowPreview() { Report.ShowPreview(); }
        public void ShowPreviewDialog() { Report.ShowPreviewDialog(); }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.Parameters { internal class _Ns { } }

namespace DevExpress.XtraReports.UI
{
    // Tables and the report are initialised with the report (rptSalaryList's designer parts).
    public partial class XRTable : System.ComponentModel.ISupportInitialize { }
    public partial class XtraReport : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraReports.UI
{
    // The report saved as a PDF (Print_diagram's mail): each page drawn as at 192 dpi and placed on a page of its size (PDFsharp).
    public partial class XtraReport
    {
        public void ExportToPdf(string path)
        {
            Ensure();
            using (var pdf = new PdfSharp.Pdf.PdfDocument())
            {
                foreach (var p in PrintingSystem.Pages)
                    using (var bmp = new Bitmap(p.Size.Width * 2, p.Size.Height * 2))
                    using (var png = new System.IO.MemoryStream())
                    {
                        using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.ScaleTransform(2f, 2f); foreach (var item in p.Items) item.Draw(g); }
                        // Each page goes into the PDF as a single PNG image, so its text is
                        // pixels, unlike the DevExpress PDF export, which writes text and vector
                        // graphics.
                        bmp.Save(png, ImageFormat.Png);
                        // Hundredths of an inch to points.
                        var page = pdf.AddPage();
                        page.Width = PdfSharp.Drawing.XUnit.FromPoint(p.Size.Width * 0.72);
                        page.Height = PdfSharp.Drawing.XUnit.FromPoint(p.Size.Height * 0.72);
                        using (var gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                        using (var image = PdfSharp.Drawing.XImage.FromStream(png))
                            gfx.DrawImage(image, 0, 0, page.Width.Point, page.Height.Point);
                    }
                // Through a managed stream, so that Mono maps a Windows path (MONO_IOMAP) as for other files.
                using (var file = System.IO.File.Create(path)) pdf.Save(file);
            }
        }
    }
}
