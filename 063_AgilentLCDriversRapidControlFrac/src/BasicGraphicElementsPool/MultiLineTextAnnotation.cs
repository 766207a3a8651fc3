using System.Collections.Generic;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.BasicGraphicElementsPool
{
    /// <summary>
    /// A block of text lines placed by its alignment against an anchor point and turned by its
    /// rotation angle around that point.
    /// </summary>
    public class MultiLineTextAnnotation
    {
        private readonly List<string> m_lines = new List<string>();

        public List<string> Lines
        {
            get { return m_lines; }
        }

        /// <summary>Where the block lies horizontally from the anchor.</summary>
        public HorizontalAlignment HorizontalAlignment { get; set; }

        /// <summary>Where the block lies vertically from the anchor.</summary>
        public VerticalAlignment VerticalAlignment { get; set; }

        /// <summary>How the lines align within the block.</summary>
        public HorizontalAlignment TextAlignment { get; set; }

        /// <summary>Rotation in degrees, clockwise, around the anchor.</summary>
        public float RotationAngle { get; set; }

        private string Text
        {
            get { return string.Join("\n", m_lines.ToArray()); }
        }

        public SizeF MeasureString(Graphics graphics, Font font)
        {
            return graphics.MeasureString(Text, font);
        }

        /// <summary>
        /// The unrotated rectangle of the block at the anchor x, y.
        /// </summary>
        public RectangleF MeasureStringRectangle(Graphics graphics, Font font, float x, float y)
        {
            SizeF size = MeasureString(graphics, font);
            return new RectangleF(Offset(x, size.Width, HorizontalAlignment == HorizontalAlignment.Left ? 0 : HorizontalAlignment == HorizontalAlignment.Center ? 1 : 2),
                Offset(y, size.Height, VerticalAlignment == VerticalAlignment.Top ? 0 : VerticalAlignment == VerticalAlignment.Center ? 1 : 2),
                size.Width, size.Height);
        }

        public void Draw(Graphics graphics, Font font, Brush brush, float x, float y)
        {
            RectangleF rect = MeasureStringRectangle(graphics, font, 0, 0);
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = TextAlignment == HorizontalAlignment.Left ? StringAlignment.Near
                    : TextAlignment == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Far;
                System.Drawing.Drawing2D.GraphicsState state = graphics.Save();
                graphics.TranslateTransform(x, y);
                graphics.RotateTransform(RotationAngle);
                graphics.DrawString(Text, font, brush, rect, format);
                graphics.Restore(state);
            }
        }

        /// <summary>The start of the block along one axis: at, centred on or ending at the anchor.</summary>
        private static float Offset(float anchor, float extent, int alignment)
        {
            return anchor - (alignment * extent / 2);
        }
    }
}
