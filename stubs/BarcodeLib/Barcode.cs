// Stand-in for the outside BarcodeLib library, which cannot be had here: the members rptBarcode calls
// (new Barcode(), Encode(TYPE, data, fore, back, width, height), TYPE.CODE128), drawn by ZXing.Net.
using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    public enum TYPE { UNSPECIFIED, CODE128 }

    public class Barcode
    {
        /// <summary>Draws the data as a barcode of the given type, in the given colours and pixel size.</summary>
        public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            if (iType != TYPE.CODE128) throw new NotSupportedException("Barcode type " + iType + " is not supported.");
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = Width, Height = Height, Margin = 0, PureBarcode = true },
                Renderer = new ZXing.Rendering.BitmapRenderer { Foreground = ForeColor, Background = BackColor }
            };
            return writer.Write(StringToEncode);
        }
    }
}
