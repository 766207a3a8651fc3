/*
 * Draws the connection between two data points as a Bezier curve shaped by two anchors taken from
 * SampPoints. It also records the curve's pixels in the mouse lookup table so a click on the curve
 * can be resolved to this graph. Draw and LookUp both sample the curve with
 * FormulaLibrary.ApproxBezier in the order from, anchor_from, anchor_to, to, and then treat the
 * samples as a polyline. When the connection is editable, Draw also paints the anchors and their
 * guide lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Agilent.TimeGraphEditor.Editor.DataStruct;
using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    class Bezier : ShapeBase, IConnection
    {
        /// <summary>
        /// Set once by the constructor; when true, Draw leaves out the anchor dots and guide lines.
        /// </summary>
        Boolean m_readOnly = false;
        
        public Bezier(InfoClass Info, GraphAttribute readOnly)
            :base(Info)
        {
            if (readOnly == GraphAttribute.ReadOnly)
                m_readOnly = true;
            else
                m_readOnly = false;
        }

        /// <summary>
        /// draws a Bezier curve
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="g"></param>
        /// <param name="SampPoints"></param>
        /// <param name="isSolid">Dotted or absolute Linepen</param>
        public override void Draw(Point from, Point to, Graphics g, List<Point> SampPoints, bool isSolid, bool drawPoint)
        {
            // Any anchor count other than exactly two draws nothing and raises no exception.
            if (SampPoints.Count != 2)
                return;
            
            // The empty catch swallows any exception thrown while drawing, so it never reaches the
            // caller.
            try
            {
                // The 3x3 ellipse offset by one pixel is centred on the end point.
                if(drawPoint)
                    g.DrawEllipse(m_info.PointPen, to.X - 1, to.Y - 1, 3, 3);

                Point anchor_from = SampPoints[0];
                Point anchor_to = SampPoints[1];

                if (!m_readOnly)
                {
                    // Each anchor is a 5x5 dot with its top-left corner on the anchor, joined by a
                    // grey line to the end point it shapes.
                    g.FillEllipse(Brushes.Black, anchor_from.X, anchor_from.Y, 5, 5);
                    g.DrawLine(Pens.DarkGray, anchor_from, from);
                    g.FillEllipse(Brushes.Black, anchor_to.X, anchor_to.Y, 5, 5);
                    g.DrawLine(Pens.DarkGray, anchor_to, to);

                    
                }

                List<Point> points = FormulaLibrary.ApproxBezier(from, anchor_from, anchor_to, to);
                Pen m_currentPen;
                if (isSolid)
                    m_currentPen = m_info.ConnectionPen;
                else
                    m_currentPen = m_info.PotentialConnectionPen;

                // Joins consecutive samples; stopping at Count-2 keeps points[i+1] in range, and
                // fewer than two samples draws nothing.
                for (int i = 0; i <= points.Count - 2; i++)
                {
                    g.DrawLine(m_currentPen, points[i], points[i + 1]);
                }
            }
            catch { }
        }

        /// <summary>
        /// makes the look up for the moveTool.
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="mouseTable"></param>
        public override void LookUp(Point from, Point to, MouseTableRecord[,] mouseTable, List<Point> SampPoints, int GraphID)
        {
            Point anchor_from = SampPoints[0];
            Point anchor_to = SampPoints[1];

            // Samples the curve exactly as Draw does, so the lookup records lie on the drawn
            // curve.
            List<Point> points = FormulaLibrary.ApproxBezier(from, anchor_from, anchor_to, to);
            for (int i = 0; i < points.Count - 1; i++)
            {
                Point[] lookUpPoints = FormulaLibrary.CalcLinePoints(points[i],points[i+1]);
                for (int j = 0; j < lookUpPoints.Length; j++)
                {
                    Point lookP = lookUpPoints[j];
                    // Only pixels more than HandleSize right of from.X are recorded; for example,
                    // with from.X = 100 and HandleSize 9, only X > 109 enters the table.
                    if (lookP.X > from.X + m_info.HandleSize)
                        createLookUp(mouseTable, lookP.X, lookP.Y, GraphID, MouseRecordType.Bezier);
                }
            }
        }
    }
}
