/*
 * Contract for drawing a connection between two screen points and recording it.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    // interface of connection Style
    interface IConnection
    {
        void Draw(Point from, Point to, Graphics g, List<Point> SampPoints, bool isSolid, bool drawPoint);
        /// <summary>
        /// Records the connection into the mouse table for the given graph ID.
        /// </summary>
        void LookUp(Point from, Point to, MouseTableRecord[,] mouseTable,
                                                List<Point> SampPoints, int GraphID);
    }
}
