using System;
using System.Collections.Generic;
using System.Drawing;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// Base for shapes that connect graph points. Subclasses draw the shape and register click
    /// areas in the mouse table.
    /// </summary>
    public abstract class ShapeBase:IConnection
    {
        protected InfoClass m_info;

        #region Interface
        /// <summary>
        /// The Interfaces of IConnection
        /// </summary>
        public abstract void Draw(Point from, Point to, Graphics g, List <Point> SampPoints, bool isSolid, bool drawPoint);             
        public abstract void LookUp(Point from, Point to, MouseTableRecord[,] mouseTable, List<Point> SampPoints,int GraphID);
        #endregion

        public ShapeBase(InfoClass Info)
        {
            m_info = Info;
        }

        /// <summary>
        /// Create the MouseRecord so that when the user click on the given location she/she clicked on a point on the graph
        /// </summary>
        protected void createLookUp(MouseTableRecord[,] mouseTable, int x, int y, int GraphID, MouseRecordType type)
        {

            // The handle square is centred on (x, y) and clipped to the drawing panel, with the
            // right and bottom edges excluded. A handle size of 7 covers x-3..x+2, which is 6
            // cells. The table must be at least the panel's size.
            int left = Math.Max(0, x - m_info.lookUpHandleSize / 2);
            int right = Math.Min(m_info.DrawingPanelSize.Width, x + m_info.lookUpHandleSize / 2);
            int top = Math.Max(0, y - m_info.lookUpHandleSize / 2);
            int bottom = Math.Min(m_info.DrawingPanelSize.Height, y + m_info.lookUpHandleSize / 2);

            // Create a MouseRecord with the given parameter
            MouseTableRecord p = new MouseTableRecord(type, GraphID, -2, new Point(x, y));
            // Set the MouseRecord at the given location
            for (int i = left; i < right; i++)
            {
                for (int j = top; j < bottom; j++)
                {
                    // All cells share one record, and a later call overwrites the cells of an
                    // earlier one.
                    mouseTable[i, j] = p;
                }
            }

        }


    }
}
