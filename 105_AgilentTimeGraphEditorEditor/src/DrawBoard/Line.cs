/*
 * Draws a straight connection between two screen points and records its pixels in the mouse lookup
 * table. Draw uses the InfoClass visibility tests to skip lines outside the panel. LookUp computes
 * y from the line's slope and intercept for each pixel column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    class Line : ShapeBase, IConnection
    {
        public Line(InfoClass Info)
            :base(Info)
        {
        }

        /// <summary>
        /// see Iconnection.Draw
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="g"></param>
        public override void Draw(Point from, Point to, Graphics g, List<Point> SampPoints, bool isSolid, bool drawPoint)
        {
            try
            {
                // The end-point dot is drawn only when that point lies inside the panel.
                if (drawPoint && m_info.IsPointVisible(to))
                    g.DrawEllipse(m_info.PointPen, to.X - 1, to.Y - 1, 3, 3);

                // IsLineVisible rejects only lines whose ends are both beyond the same panel edge;
                // all other lines are drawn.
                if (m_info.IsLineVisible(from,to))
                {
                    if (isSolid)
                        g.DrawLine(m_info.ConnectionPen, from, to);
                    else
                        g.DrawLine(m_info.PotentialConnectionPen, from, to);
                }
            }
            catch { }
        }

        public override void LookUp(Point from, Point to, MouseTableRecord[,] mouseTable, List<Point> SampPoints, int GraphID)
        {
            // A vertical line (equal X) records nothing, which also avoids dividing by zero below.
            if (from.X != to.X)
            {
                double a = (double)(to.Y - from.Y) / (to.X - from.X);    // a steigung
                double b = from.Y - a * from.X;                  // b schnittpunkt
                // Trims HandleSize from both ends and clamps to the panel; for example, from.X=10,
                // to.X=100, HandleSize 9 and width 80 give x = 19..79. When to.X is left of
                // from.X, the loop is empty.
                int lower = Math.Max(0, from.X + m_info.HandleSize);
                int upper = Math.Min(m_info.DrawingPanelSize.Width, to.X - m_info.HandleSize);

                for (int x = lower; x < upper; x ++ )
                {
                    double y = a * x + b;

                    // The computed y is truncated to an int before recording.
                    createLookUp(mouseTable, x, (int)y, GraphID, MouseRecordType.Line);
                }
            }
        }
      
    }
}
