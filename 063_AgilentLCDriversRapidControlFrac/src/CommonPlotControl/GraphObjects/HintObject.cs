using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects
{
    /// <summary>
    /// The legend entry of a graph object: a short line in the object's color and its
    /// description, stacked at its position from the top of the plot area, on the left or the
    /// right side.
    /// </summary>
    public class HintObject : GraphBaseObject
    {
        public bool Active { get; set; }

        public Color Color { get; set; }

        /// <summary>
        /// Vertical offset of the entry in pixels; the pane manager stacks the entries.
        /// </summary>
        public int Position { get; set; }

        public bool LeftAligned { get; set; }

        /// <summary>
        /// The graph object the entry describes.
        /// </summary>
        public GraphBaseObject AssociatedGraphObject { get; set; }

        public override void Draw(IPaneManager paneManager, Graphics graphics)
        {
            if (!Active)
                return;
            ICoordinateConverter cc = paneManager.CoordinateConverter;
            Font font = GraphicToolsRepository.Font7;
            SizeF textSize = graphics.MeasureString(Description ?? string.Empty, font);
            const int lineLength = 15;
            float width = lineLength + 4 + textSize.Width;
            float left = LeftAligned ? cc.MinPixelX + 4 : cc.MaxPixelX - 4 - width;
            float y = cc.MinPixelY + Position + textSize.Height / 2;
            using (Pen pen = new Pen(Color, m_selected ? 3 : 1))
            {
                graphics.DrawLine(pen, left, y, left + lineLength, y);
            }
            graphics.DrawString(Description ?? string.Empty, font, Brushes.Black, left + lineLength + 4, y - textSize.Height / 2);
            m_activeTextRectangles.Add(new RectangleF(left, y - textSize.Height / 2, width, textSize.Height));
        }
    }
}
