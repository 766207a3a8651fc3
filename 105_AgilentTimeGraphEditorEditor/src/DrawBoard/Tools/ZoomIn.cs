/*
 * Rubber-band zoom tool. MouseDown stores the press point, and MouseMove stretches zoomRect from
 * it to the mouse inside the panel. For a rectangle with area, MouseUp saves the current Y zoom
 * and time range on zoomStack. It then sets the X axis of the focused graphs from the rectangle's
 * left and right edges and maps its top and bottom into a new Y range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Tools
{
    class ZoomIn : BaseTool
    {

        public ZoomIn(InfoClass Info, DrawBoardGraph[] Graphs, string name):base(Info, Graphs, name)
        {
            m_info.cursor = new Cursor(this.GetType(), "CursorShapes.ZoomIn.cur");
        }

        public override void MouseDown(MouseEventArgs e)
        {
            m_info.oldMousePos = e.Location;
            m_info.zoomRect = System.Drawing.Rectangle.Empty;
        }

        public override void MouseUp(MouseEventArgs e)
        {
            if (m_graphs.Length == 0)
                return;

            // Dragging left or up gives negative sizes; X 200 with Width -50 becomes X 150 with
            // Width 50.
            if (m_info.zoomRect.Width < 0)
            {
                m_info.zoomRect.X += m_info.zoomRect.Width;
                m_info.zoomRect.Width = Math.Abs(m_info.zoomRect.Width);
            }
            if (m_info.zoomRect.Height < 0)
            {
                m_info.zoomRect.Y += m_info.zoomRect.Height;
                m_info.zoomRect.Height = Math.Abs(m_info.zoomRect.Height);
            }

            // A click without a drag leaves the rectangle empty and nothing changes.
            if (m_info.zoomRect.Width > 0 && m_info.zoomRect.Height > 0)
            {
                m_info.zoomStack.Push(new ZoomStackEntry(m_info.zoom.Clone(), m_info.timeFrom, m_info.timeTo));

                #region calc timeFrom & timeTo

                for (int i = 0; i < m_graphs.Length; i++)
                {
                    if (m_graphs[i].isFocused)
                    {
                        PointF pointFrom = m_info.CoordinatesToData(m_info.zoomRect.Left, 0, m_graphs[0]);
                        double timeFrom = pointFrom.X;
                        double timeTo = m_info.CoordinatesToData(m_info.zoomRect.Right, 0, m_graphs[0]).X;

                        m_graphs[i].UpdateXAxis(timeFrom, timeTo);
                    }
                }
                #endregion

                #region calc y zoom
                double diffeY = m_info.zoom.UpperYZoom - m_info.zoom.LowerYZoom;

                // The edges map linearly from the top. A range of -10 to 110 and a panel height of
                // 400, with Y 100 and Bottom 300, give newLower 80 and newUpper 20, so the top
                // edge yields the larger value.
                double newLower = (double)m_info.zoom.UpperYZoom - diffeY * ((m_info.zoomRect.Y / (m_info.DrawingPanelSize.Height / 100.0)) / 100.0);
                double newUpper = (double)m_info.zoom.UpperYZoom - diffeY * ((m_info.zoomRect.Bottom / (m_info.DrawingPanelSize.Height / 100.0)) / 100.0);

                // Ranges under three whole units after truncation are rejected; in that case only
                // the X axis changes.
                if ((int)newLower - (int)newUpper > 2)
                {
                    m_info.zoom.LowerYZoom = (int)newUpper;
                    m_info.zoom.UpperYZoom = (int)newLower;
                }
                #endregion

                m_info.zoomRect = Rectangle.Empty;
            }

        }

        public override void MouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The first move with the button down starts the rectangle at the press point.
                if (m_info.zoomRect == System.Drawing.Rectangle.Empty)
                    m_info.zoomRect = new System.Drawing.Rectangle(m_info.oldMousePos.X, m_info.oldMousePos.Y, 0, 0);

                m_info.zoomRect.Width = e.X - m_info.zoomRect.Location.X;
                m_info.zoomRect.Height = e.Y - m_info.zoomRect.Location.Y;

                // Keeps the rectangle in the panel: X 50 dragged to -20 gives Width -70, which is
                // cut to -50 so the edge stops at 0.
                if (m_info.zoomRect.Right > m_info.DrawingPanelSize.Width - 1)
                    m_info.zoomRect.Width = m_info.DrawingPanelSize.Width - 1 - m_info.zoomRect.X;
                if (m_info.zoomRect.Bottom > m_info.DrawingPanelSize.Height - 1)
                    m_info.zoomRect.Height = m_info.DrawingPanelSize.Height - 1 - m_info.zoomRect.Y;
                if (m_info.zoomRect.Y + m_info.zoomRect.Height < 0)
                    m_info.zoomRect.Height = -m_info.zoomRect.Y;
                if (m_info.zoomRect.X + m_info.zoomRect.Width < 0)
                    m_info.zoomRect.Width = -m_info.zoomRect.X;

            }
        }
    }
}
