using System.Drawing;

namespace selvalin.Properties
{
    /// <summary>
    /// The program's images. The art is missing, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap loading => new Bitmap(1, 1);
        internal static Bitmap context_search => new Bitmap(16, 16);
    }
}
