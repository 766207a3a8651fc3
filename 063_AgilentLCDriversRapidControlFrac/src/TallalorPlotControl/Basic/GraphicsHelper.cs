using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    /// <summary>
    /// Drawing that GDI+ string formats do not offer.
    /// </summary>
    internal static class GraphicsHelper
    {
        /// <summary>
        /// Draws the text turned by 90 degrees counter-clockwise, read from bottom to top, in the
        /// bounds.
        /// </summary>
        public static void DrawStringBottomUp(Graphics g, string text, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(bounds.Left, bounds.Bottom);
            g.RotateTransform(-90);
            g.DrawString(text, font, brush, new RectangleF(0, 0, bounds.Height, bounds.Width), format);
            g.Restore(state);
        }
    }
}
