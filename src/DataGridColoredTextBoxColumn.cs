using System.Drawing;
using System.Windows.Forms;

namespace selvalin
{
    /// <summary>
    /// A text column of the opening-balance and stock-adjustment grids; with apply set, its cells
    /// (the ones the user enters) are painted on a light background.
    /// </summary>
    public class DataGridColoredTextBoxColumn : DataGridTextBoxColumn
    {
        public bool apply;

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            if (apply)
                backBrush = Brushes.LightYellow;
            base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
        }
    }
}
