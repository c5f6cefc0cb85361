// Stand-in for DevExpress.Utils: appearance settings kept as plain values and applied to WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class AppearanceObject
    {
        public AppearanceObject() { }
        public AppearanceObject(AppearanceObject other) { if (other != null) Assign(other); }
        public event EventHandler Changed;
        Font font; Color fore, back;
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get { return fore; } set { fore = value; Options.UseForeColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get { return back; } set { back = value; Options.UseBackColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        /// <summary>
        /// Setting BorderColor or BackColor2 leaves its Use flag unset and raises no Changed,
        /// unlike DevExpress, where setting an appearance property does both.
        /// </summary>
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        /// <summary>
        /// Assign copies only the font and the two colours in this stub. The DevExpress Assign also
        /// copies the options, text options, border, image and gradient settings.
        /// </summary>
        public void Assign(AppearanceObject o) { font = o.font; fore = o.fore; back = o.back; }
        /// <summary>
        /// Reset clears the values but leaves the Use flags set in this stub, whereas the
        /// DevExpress Reset also resets the options.
        /// </summary>
        public void Reset() { font = null; fore = back = Color.Empty; }
        public Size CalcDefaultTextSize(Graphics g) { return Size.Ceiling(g.MeasureString("Wg", font ?? SystemFonts.DefaultFont)); }
        public Brush GetForeBrush(Drawing.GraphicsCache cache) { return new SolidBrush(fore.IsEmpty ? Color.Black : fore); }
        /// <summary>
        /// The format ignores TextOptions and always trims with an ellipsis, unlike DevExpress,
        /// which builds it from the alignment, wrapping and trimming settings.
        /// </summary>
        public StringFormat GetStringFormat() { return new StringFormat { Trimming = StringTrimming.EllipsisCharacter }; }
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            cache.Graphics.DrawString(text, font ?? SystemFonts.DefaultFont, new SolidBrush(fore.IsEmpty ? Color.Black : fore), bounds);
        }

        /// <summary>Puts the set values on a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty && back.A == 255) c.BackColor = back;
        }
    }

    public partial class AppearanceObjectEx : AppearanceObject
    {
        public HorzAlignment HAlignment { get { return TextOptions.HAlignment; } set { TextOptions.HAlignment = value; } }
    }

    public enum ToolTipType { Default, Standard, SuperTip }
    public partial class ToolTipItem { public string Text { get; set; } = ""; }
    public partial class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }
    public partial class SuperToolTip
    {
        public string Text { get; private set; } = "";
        public void Setup(SuperToolTipSetupArgs a) { Text = string.IsNullOrEmpty(a.Title.Text) ? a.Contents.Text : a.Title.Text + "\n" + a.Contents.Text; }
    }
    public partial class ToolTipControlInfo
    {
        public object Object { get; set; }
        public string Text { get; set; } = "";
        public ToolTipType ToolTipType { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
    public partial class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer c) { c?.Add(this); }
        /// <summary>
        /// Nothing in this stub raises GetActiveObjectInfo, so its handlers never run. The
        /// DevExpress controller raises it as the mouse moves over the controls it serves.
        /// </summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
    }
    public partial class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(System.Windows.Forms.Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public System.Windows.Forms.Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
    public struct SizeF2 { }

    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object v)
        {
            if (v == null || v is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && v is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, v) : f.ToString(FormatString, null);
            return v.ToString();
        }
    }

    /// <summary>Image list data kept in a form's resources; the images are not read back here.</summary>
    [Serializable]
    public partial class ImageCollectionStreamer : System.Runtime.Serialization.ISerializable
    {
        public ImageCollectionStreamer() { }
        protected ImageCollectionStreamer(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { }
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { }
    }

    public partial class ImageCollection : Component
    {
        public ImageCollection() { }
        public ImageCollection(IContainer c) { c?.Add(this); }
        public System.Collections.Generic.List<Image> Images { get; } = new System.Collections.Generic.List<Image>();
        public Size ImageSize { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public partial class GraphicsCache
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format) { Graphics.DrawString(text, font, brush, bounds, format); }
    }
}

namespace DevExpress.Utils.Menu { internal class _Ns { } }
namespace DevExpress.Utils.Paint { internal class _Ns { } }
