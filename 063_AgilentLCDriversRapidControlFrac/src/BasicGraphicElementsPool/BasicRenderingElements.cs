/*
 * Static GDI+ helpers that draw small glyphs: segmented and simple arrows, a pointed bar called a
 * pale, a cross of four pales, a point attractor made of a circle and four arrows, and a fan of
 * arcs. Each shape is first defined pointing left, with its tip at the given point. Rotated
 * variants build a translate-and-rotate matrix, install it as graphics.Transform, draw that left
 * shape at the origin, then put back a clone of the earlier transform. Brush and pen are
 * independent: null skips the fill or the outline, and the fill is drawn first so the outline sits
 * on top.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.BasicGraphicElementsPool
{
    public static class BasicRenderingElements
    {
        #region Arrow Drawings
        public static void DrawSegmentedArrow(Graphics graphics, Brush brush, Pen pen, int xPos, int yPos,
                                              float rotationAngle)
        {
            // Store the current matrix
            using (Matrix localMatrix = new Matrix())
            {
                // Cloned so the transform can be restored after drawing; the Graphics object is
                // left with its prior transform once the call returns.
                Matrix oldMatrix = graphics.Transform.Clone();

                // Create the new matrix
                localMatrix.Translate(xPos, yPos);
                // Prepend applies the rotation to the shape's points before the translation, so
                // the shape turns about its own tip and then moves to (xPos, yPos). The installed
                // matrix holds only these two steps, not the earlier transform.
                localMatrix.Rotate(rotationAngle, MatrixOrder.Prepend);

                // Set it to the graphics object
                graphics.Transform = localMatrix;

                // Draw the arrow in origo
                DrawSegmentedArrowLeft(graphics, brush, pen, 0, 0);

                graphics.Transform = oldMatrix;
            }
        }

        /// <summary>
        /// The triangle's tip is at (xPos, yPos), its base is 10 px to the right and 14 px tall.
        /// Three 6 px tall bars, 6, 4 and 2 px wide, start at x offsets 12, 20 and 26, so the whole
        /// glyph spans 28 px.
        /// </summary>
        public static void DrawSegmentedArrowLeft(Graphics graphics, Brush brush, Pen pen, int xPos, int yPos)
        {
            Point[] points = new Point[3];
            points[0] = new Point(xPos, yPos);
            points[1] = new Point(xPos + 10, yPos + 7);
            points[2] = new Point(xPos + 10, yPos - 7);

            if (brush != null)
            {
                graphics.FillPolygon(brush, points);
                graphics.FillRectangle(brush, xPos + 12, yPos - 3, 6, 6);
                graphics.FillRectangle(brush, xPos + 20, yPos - 3, 4, 6);
                graphics.FillRectangle(brush, xPos + 26, yPos - 3, 2, 6);
            }
            if (pen != null)
            {
                graphics.DrawPolygon(pen, points);
                graphics.DrawRectangle(pen, xPos + 12, yPos - 3, 6, 6);
                graphics.DrawRectangle(pen, xPos + 20, yPos - 3, 4, 6);
                graphics.DrawRectangle(pen, xPos + 26, yPos - 3, 2, 6);
            }
        }

        public static void DrawSegmentedArrowRight(Graphics graphics, Brush brush, Pen pen, int xPos, int yPos)
        {
            // A 180 degree turn flips the left-pointing arrow to point right.
            DrawSegmentedArrow(graphics, brush, pen, xPos, yPos, 180);
        }

        public static void DrawSegmentedArrowUp(Graphics graphics, Brush brush, Pen pen, int xPos, int yPos)
        {
            // GDI+ angles turn clockwise on screen because y grows downward, so 90 degrees maps
            // the left direction (-1, 0) to (0, -1), which points up; 270 gives down.
            DrawSegmentedArrow(graphics, brush, pen, xPos, yPos, 90);
        }

        public static void DrawSegmentedArrowDown(Graphics graphics, Brush brush, Pen pen, int xPos, int yPos)
        {
            DrawSegmentedArrow(graphics, brush, pen, xPos, yPos, 270);
        }

        public static void DrawSimpleArrow(Graphics graphics, Brush brush, Pen pen, int xPos, int yPos, int size,
                                           float rotationAngle)
        {
            // Store the current matrix
            using (Matrix localMatrix = new Matrix())
            {
                Matrix oldMatrix = graphics.Transform.Clone();

                // Create the new matrix
                localMatrix.Translate(xPos, yPos);
                localMatrix.Rotate(rotationAngle, MatrixOrder.Prepend);

                // Set it to the graphics object
                graphics.Transform = localMatrix;

                // Draw the arrow in origo
                DrawSimpleArrowLeft(graphics, brush, pen, 0, 0, size);

                graphics.Transform = oldMatrix;
            }
        }

        public static void DrawSimpleArrowLeft(Graphics graphics, Brush brush, Pen pen, int xPos, int yPos, int size)
        {
            // Truncating casts set the head depth and shaft half-height. For example, size 20
            // gives x = 8 and y = 3: the head reaches 8 px right and 8 px up and down, and the
            // shaft is 6 px tall out to 20 px.
            int x = (int)(0.4 * size);
            int y = (int)(0.15 * size);

            Point[] points = new Point[7];
            points[0] = new Point(xPos, yPos);
            points[1] = new Point(xPos + x, yPos + x);
            points[2] = new Point(xPos + x, yPos + y);
            points[3] = new Point(xPos + size, yPos + y);
            points[4] = new Point(xPos + size, yPos - y);
            points[5] = new Point(xPos + x, yPos - y);
            points[6] = new Point(xPos + x, yPos - x);

            if (brush != null)
            {
                graphics.FillPolygon(brush, points);
            }

            if (pen != null)
            {
                graphics.DrawPolygon(pen, points);
            }
        }

        public static void DrawPale(Graphics graphics, Brush brush, Pen pen, float xPos, float yPos, float w, float h, 
                                    float rotationAngle)
        {
            // Store the current matrix
            using (Matrix localMatrix = new Matrix())
            {
                Matrix oldMatrix = graphics.Transform.Clone();

                // Create the new matrix
                localMatrix.Translate(xPos, yPos);
                localMatrix.Rotate(rotationAngle, MatrixOrder.Prepend);

                // Set it to the graphics object
                graphics.Transform = localMatrix;

                // Draw the pale in origo
                DrawPale(graphics, brush, pen, 0, 0, w, h);

                graphics.Transform = oldMatrix;
            }
        }

        /// <summary>
        /// The tip is at (xPos, yPos). The sides run diagonally to shoulders w/2 right and w/2
        /// above and below, then a flat bar of length h follows. For example, w = 10 and h = 20
        /// gives shoulders at x + 5, y ± 5 and a far end at x + 25.
        /// </summary>
        public static void DrawPale(Graphics graphics, Brush brush, Pen pen, float xPos, float yPos, float w, float h)
        {
            PointF[] points = new PointF[6];
            points[0] = new PointF(xPos, yPos);
            points[1] = new PointF(xPos + 0.5f * w, yPos - 0.5f * w);
            points[2] = new PointF(xPos + 0.5f * w + h, yPos - 0.5f * w);
            points[3] = new PointF(xPos + 0.5f * w + h, yPos + 0.5f * w);
            points[4] = new PointF(xPos + 0.5f * w, yPos + 0.5f * w);
            // The tip is repeated here because DrawLines does not close the figure the way
            // DrawPolygon does.
            points[5] = new PointF(xPos, yPos);

            if (brush != null)
            {
                graphics.FillPolygon(brush, points);
            }

            if (pen != null)
            {
                graphics.DrawLines(pen, points);
            }
        }

        /// <summary>
        /// Each pale's tip sits offset away from the centre, with its body extending outward. The
        /// pales go right at 0, down at 90, left at 180 and up at -90 degrees, so all four tips
        /// face the centre.
        /// </summary>
        public static void DrawPaleCross(Graphics graphics, Brush brush, Pen pen, float xPos, float yPos, float w, float h, float offset)
        {
            DrawPale(graphics, brush, pen, xPos + offset, yPos, w, h);
            DrawPale(graphics, brush, pen, xPos, yPos + offset, w, h, 90);
            DrawPale(graphics, brush, pen, xPos - offset, yPos, w, h, 180);
            DrawPale(graphics, brush, pen, xPos, yPos - offset, w, h, -90);
        }

        /// <summary>
        /// The circle is drawn only when circlePen is set, but the arrows are drawn regardless.
        /// </summary>
        public static void DrawPointAttractor(Graphics graphics, Pen circlePen, Pen arrowPen, Brush arrowBrush,
                                              int xPos, int yPos, int radius, int size)
        {
            if (circlePen != null)
            {
                graphics.DrawEllipse(circlePen, xPos - (radius), yPos - (radius), 2 * radius, 2 * radius);
            }

            // Arrow tips sit on the diagonals just outside the circle. For example, radius 10
            // gives dX = dY = (int)(11 * 0.7071) = 7.
            int dX = (int)((radius + 1) * Math.Sin(45 * Math.PI / 180));
            int dY = (int)((radius + 1) * Math.Cos(45 * Math.PI / 180));
            // Each angle turns the arrow's body outward along its diagonal, so all four tips point
            // toward the centre.
            DrawSimpleArrow(graphics, arrowBrush, arrowPen, xPos + dX, yPos - dY, size, -45);
            DrawSimpleArrow(graphics, arrowBrush, arrowPen, xPos + dX, yPos + dY, size, 45);
            DrawSimpleArrow(graphics, arrowBrush, arrowPen, xPos - dX, yPos - dY, size, -135);
            DrawSimpleArrow(graphics, arrowBrush, arrowPen, xPos - dX, yPos + dY, size, 135);
        }

        /// <summary>
        /// Nothing is drawn without a pen. The code draws three rings of four 45 degree arcs,
        /// growing the local radius by 4 each time: radius, radius + 4 and radius + 8.
        /// </summary>
        public static void DrawPointIndicatorFan(Graphics graphics, Pen pen, int xPos, int yPos, int radius)
        {
            if (pen != null)
            {
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // The start angles are -22.5, 67.5, 157.5 and 247.5, so the arcs centre on
                        // the right, bottom, left and top.
                        float angle = -22.5f + j * 90;
                        graphics.DrawArc(pen, xPos - radius, yPos - radius, 2 * radius, 2 * radius, angle, 45);
                    }
                    radius = radius + 4;
                }
            }
        }

        #endregion
    }
}
