// Stand-in for DevExpress.Skins: the form caption painter that SelvaLin_Common's MyFormPainter derives from.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    public interface ISkinProvider { string SkinName { get; } }
    public static partial class RectangleHelper
    {
        public static Rectangle GetCenterBounds(Rectangle bounds, Size size)
        {
            return new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
        }
    }
}

namespace DevExpress.Skins.XtraForm
{
    public partial class FormPainter
    {
        readonly Control owner;
        public FormPainter(Control owner, ISkinProvider provider) { this.owner = owner; }
        public string Text => owner.Text;
        public Rectangle TextBounds => new Rectangle(0, 0, owner.Width, SystemInformation.CaptionHeight);
        /// <summary>
        /// DrawText and DrawTextShadow draw nothing in this stub, unlike the DevExpress painter,
        /// which renders the caption text.
        /// </summary>
        protected virtual void DrawText(GraphicsCache cache) { }
        protected AppearanceObject GetDefaultAppearance() { return new AppearanceObject { Font = owner.Font, ForeColor = owner.ForeColor }; }
        protected void DrawTextShadow(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds) { }
    }
}
