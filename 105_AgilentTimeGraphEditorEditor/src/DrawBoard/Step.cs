/*
 * Draws a connection as a step: a horizontal run at the start height to the end point's X, then a
 * vertical drop or rise to the end point. LookUp records the horizontal leg in the mouse table and
 * adds the vertical leg unless the graph belongs to a RangeDiagram.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Agilent.TimeGraphEditor.Editor.DataStruct;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    class Step : ShapeBase, IConnection
    {
        public Step(InfoClass Info)
            :base(Info)
        {
        }

        /// <summary>
        /// draws a step 
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="g"></param>
        /// <param name="SampPoints"></param>
        /// <param name="isSolid">Dotted or absolute Linepen</param>
        public override void Draw(Point from, Point to, Graphics g, List<Point> SampPoints, bool isSolid, bool drawPoint)
        {
            try
            {
                // The corner where the horizontal leg meets the vertical one.
                Point help = new Point(to.X, from.Y);
                if (drawPoint)
                    g.DrawEllipse(m_info.PointPen, to.X - 1, to.Y - 1, 3, 3);
                    
                if (isSolid)
                {
                    g.DrawLine(m_info.ConnectionPen, from, help);
                    g.DrawLine(m_info.ConnectionPen, help, to);
                }
                else
                {
                    g.DrawLine(m_info.PotentialConnectionPen, from, help);
                    g.DrawLine(m_info.PotentialConnectionPen, help, to);
                }
            }
            catch { }
        }

        public override void LookUp(Point from, Point to, MouseTableRecord[,] mouseTable, List<Point> SampPoints, int GraphID)
        {
            int xDif = to.X - from.X;
            int yDif = to.Y - from.Y;

            // horizontal
            for (int i = from.X; i < from.X + xDif; i++)
            {
                // With the loop's own increment, i advances by 3 per pass, starting at from.X+2.
                // For example, from.X=100 visits 102, 105, 108, 111, and with HandleSize 9 the
                // first recorded column is 111.
                i += 2; // to ensure that point are hit correctly.
                int x = i;
                int y = from.Y;

                if (x > from.X + m_info.HandleSize)
                    createLookUp(mouseTable, x, y, GraphID, MouseRecordType.Step);
            }

            // vertical... only whith regular diagrams
            IDiagram diag;
            // If no diagram is found, diag is null, which is not a RangeDiagram, so the vertical
            // leg is still recorded.
            m_info.DiagDict.TryGetValue(GraphID, out diag);

            if (!(diag is RangeDiagram))
            {
                // Stops HandleSize/2 pixels (integer division, 4 for 9) short of the end point.
                // When yDif is 0 the bound is negative and the loop never runs, so the sign
                // division below is never reached.
                for (int i = 0; i < Math.Abs(yDif) - m_info.HandleSize / 2; i++)
                {
                    int x = to.X;
                    // yDif/|yDif| is +1 or -1, so y walks from from.Y toward to.Y.
                    int y = from.Y + (yDif / Math.Abs(yDif)) * i;

                    createLookUp(mouseTable, x, y, GraphID, MouseRecordType.Step);
                }
            }
        }
    }
}
