/*
 * Each marker works out its vertices from the position and size. It then draws through DrawPolygon
 * or a Graphics fill-and-draw pair, filling first so the outline is drawn on top of the fill.
 */
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.BasicGraphicElementsPool
{
    /// <summary>
    /// Markers of a given size at a pixel position: triangles, diamonds and arrows with their tip
    /// at the position (up: the shape lies below it, down: above it), and centred circles, squares
    /// and lines. A null brush leaves the shape unfilled.
    /// </summary>
    public static class BasicShapes
    {
        public static void DrawUpTriangle(Graphics graphics, float x, float y, int size, Pen pen, Brush brush)
        {
            // With x=10, y=10 and size=8 the vertices are (10,10), (6,18) and (14,18): the tip is
            // at the point and the base, size wide, lies size below it.
            DrawPolygon(graphics, pen, brush, new PointF(x, y), new PointF(x - size / 2f, y + size), new PointF(x + size / 2f, y + size));
        }

        public static void DrawDownTriangle(Graphics graphics, float x, float y, int size, Pen pen, Brush brush)
        {
            DrawPolygon(graphics, pen, brush, new PointF(x, y), new PointF(x - size / 2f, y - size), new PointF(x + size / 2f, y - size));
        }

        public static void DrawUpDiamond(Graphics graphics, float x, float y, int size, Pen pen, Brush brush)
        {
            // The vertices are the tip, left, bottom and right points; size is the full height and
            // width, so size 8 spans y to y+8 and x-4 to x+4.
            DrawPolygon(graphics, pen, brush, new PointF(x, y), new PointF(x - size / 2f, y + size / 2f), new PointF(x, y + size), new PointF(x + size / 2f, y + size / 2f));
        }

        public static void DrawDownDiamond(Graphics graphics, float x, float y, int size, Pen pen, Brush brush)
        {
            DrawPolygon(graphics, pen, brush, new PointF(x, y), new PointF(x - size / 2f, y - size / 2f), new PointF(x, y - size), new PointF(x + size / 2f, y - size / 2f));
        }

        public static void DrawUpArrow(Graphics graphics, float x, float y, int size, Pen pen, Brush brush)
        {
            // The head is a triangle of half the size, using integer division: size 9 gives a head
            // of height 4 and a shaft from y+4 to y+9.
            DrawUpTriangle(graphics, x, y, size / 2, pen, brush);
            graphics.DrawLine(pen, x, y + size / 2, x, y + size);
        }

        public static void DrawDownArrow(Graphics graphics, float x, float y, int size, Pen pen, Brush brush)
        {
            // This mirrors DrawUpArrow, with the head and shaft extending upward from the tip.
            DrawDownTriangle(graphics, x, y, size / 2, pen, brush);
            graphics.DrawLine(pen, x, y - size / 2, x, y - size);
        }

        public static void DrawCenteredEllipse(Graphics graphics, float x, float y, int size, Pen pen, Brush brush)
        {
            // The ellipse's bounding box is a square of side size centred on the point, so size is
            // the diameter.
            if (brush != null)
                graphics.FillEllipse(brush, x - size / 2f, y - size / 2f, size, size);
            graphics.DrawEllipse(pen, x - size / 2f, y - size / 2f, size, size);
        }

        public static void DrawCenteredSquare(Graphics graphics, float x, float y, int size, Pen pen, Brush brush)
        {
            if (brush != null)
                graphics.FillRectangle(brush, x - size / 2f, y - size / 2f, size, size);
            graphics.DrawRectangle(pen, x - size / 2f, y - size / 2f, size, size);
        }

        public static void DrawCenteredVerticalLine(Graphics graphics, float x, float y, int size, Pen pen)
        {
            // The line runs from size/2 above the point to size/2 below it, halved as a float, so
            // odd sizes stay centred.
            graphics.DrawLine(pen, x, y - size / 2f, x, y + size / 2f);
        }

        /// <summary>
        /// The fill comes before the outline so that the outline is never covered by the fill.
        /// </summary>
        private static void DrawPolygon(Graphics graphics, Pen pen, Brush brush, params PointF[] points)
        {
            if (brush != null)
                graphics.FillPolygon(brush, points);
            graphics.DrawPolygon(pen, points);
        }
    }
}
