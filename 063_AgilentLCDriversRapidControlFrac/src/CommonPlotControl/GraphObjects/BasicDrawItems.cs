/*
 * Converts a point from physical (data) coordinates to control pixels through the given
 * ICoordinateConverter, then draws a simple marker there with GDI+ lines: a plus-shaped cross, an
 * outlined triangle, or a triangle with a text label. Each method does its own conversion, so
 * callers pass data values, not pixels.
 */
using System;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects
{
    public class BasicDrawItems
    {
        /// <summary>
        /// Each arm reaches size pixels from the centre; for size 3 at pixel (10,20) the horizontal
        /// line runs from x 7 to 13 and the vertical one from y 17 to 23.
        /// </summary>
        public static void DrawCrossPhysical(Graphics graphics, ICoordinateConverter coordinateConverter, Point2D point, int size, Pen pen)
        {
            Point pixelPoint = coordinateConverter.PhysicalToControl(point.X, point.Y);
            graphics.DrawLine(pen, pixelPoint.X - size, pixelPoint.Y, pixelPoint.X + size, pixelPoint.Y);
            graphics.DrawLine(pen, pixelPoint.X, pixelPoint.Y - size, pixelPoint.X, pixelPoint.Y + size);
        }

        public static void DrawAnnotatedTrianglePhysical(Graphics graphics, ICoordinateConverter coordinateConverter, Point2D point, int size, int offset, Pen pen, string annotation, Font font, Brush brush, StringFormat stringFormat)
        {
            // The triangle is drawn first and the label after it, placed at the converted point
            // moved size pixels down; offset is not applied to the text, and stringFormat decides
            // how the string is aligned to that spot.
            DrawTrianglePhysical(graphics, coordinateConverter, point, size, offset, pen);

            Point pixelPoint = coordinateConverter.PhysicalToControl(point.X, point.Y);
            graphics.DrawString(annotation, font, brush, pixelPoint.X, pixelPoint.Y + size, stringFormat);
        }

        public static void DrawTrianglePhysical(Graphics graphics, ICoordinateConverter coordinateConverter, Point2D point, int size, int offset, Pen pen)
        {
            //each size increase results in one pixel

            Point pixelPoint = coordinateConverter.PhysicalToControl(point.X, point.Y);

            // An equilateral triangle with side length size: half the base is 0.5*size and the
            // height is sqrt(0.75)*size, so size 10 gives w = 5 and h ≈ 8.66.
            float w = 0.5f * size;
            float h = (float)(Math.Sqrt(0.75) * size);

            // In control pixels y grows downward, so the apex sits offset pixels below the point
            // and the base lies h further down: apex to lower left, across the base, then back up
            // to the apex.
            graphics.DrawLine(pen, pixelPoint.X, pixelPoint.Y + offset, pixelPoint.X - w, pixelPoint.Y + offset + h);
            graphics.DrawLine(pen, pixelPoint.X - w, pixelPoint.Y + offset + h, pixelPoint.X + w, pixelPoint.Y + offset + h);
            graphics.DrawLine(pen, pixelPoint.X + w, pixelPoint.Y + offset + h, pixelPoint.X, pixelPoint.Y + offset);
        }
    }
}
