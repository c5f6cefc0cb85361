// Stand-in for DevExpress: members of the editor/Utils types (partial classes of XtraEditors.cs and Utils.cs)
// that the bars, printing and report areas need.
using System.ComponentModel;

namespace DevExpress.Utils
{
    /// <summary>The serialized images of an image collection, as the designer stores them in a .resx.</summary>
    public partial class ImageCollectionStreamer { }

    public partial class ImageCollection : ISupportInitialize
    {
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
}
