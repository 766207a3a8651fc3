using System;
using System.Windows.Forms;
using System.Drawing;

using Agilent.TimeGraphEditor.Editor.DataStruct;


namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Tools
{
    /// <summary>
    /// Moves the displayed TimeArea of all graphs that are activ.
    /// </summary>
    class Scroll : BaseTool
    {
        /// <summary>
        /// Initializes a new instance of the Scroll class.
        /// </summary>
        /// <param name="Info">The object holding the information of all important settings.</param>
        /// <param name="Graphs">The drawn graphs on the drawboard.</param>
        /// <param name="name">The name of this tool (and the buttonname for it).</param>
        public Scroll(InfoClass Info, DrawBoardGraph[] Graphs, String name)
            : base(Info, Graphs, name)
        {
            // Cursors are loaded from embedded resources named relative to this type.
            m_info.cursor = new Cursor(GetType(), "CursorShapes.ZoomAreaWantToMove.cur");
        }

        /// <summary>
        /// Proceedes mouse events of the drawboard.
        /// </summary>
        /// <param name="e">The mouse event.</param>
        public override void MouseDown(MouseEventArgs e)
        {
            this.m_info.cursor = new Cursor(GetType(), "CursorShapes.ZoomAreaMoving.cur");
        }

        /// <summary>
        /// Proceedes mouse events of the drawboard.
        /// </summary>
        /// <param name="e">The mouse event.</param>
        public override void MouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point Location = new Point();
                // X is negated so dragging right moves the visible time range to earlier times; Y
                // keeps the drag sign.
                Location.X = -e.X + m_info.oldMousePos.X;
                Location.Y = e.Y - m_info.oldMousePos.Y;
                this.m_info.zoom.Scroll(Location);


                double newTime = 0.0d;
                // Only the first focused graph sets the time shift; every graph then shares the
                // same timeFrom and timeTo.
                for (int i = 0; i < m_graphs.Length; i++)
                {
                    if (m_graphs[i].isFocused)
                    {
                        Graph currentGraph;
                        m_info.GraphDict.TryGetValue(m_graphs[i].ID, out currentGraph);
                        newTime = currentGraph.GetGraphTimeInSeconds(m_info.getOffsetValues(Location.X, 0, m_graphs[i]).X);
                        m_info.timeFrom = m_info.timeFrom + newTime;
                        m_info.timeTo = m_info.timeTo + newTime;
                        // The shared range is in seconds and converted to each graph's own time
                        // unit before updating its axis.
                        double aktTimeInGr = currentGraph.GetSecondsInGraphTime(m_info.timeFrom);
                        double aktToInGr = currentGraph.GetSecondsInGraphTime(m_info.timeTo);
                        m_graphs[i].UpdateXAxis(aktTimeInGr, aktToInGr);
                        break;
                    }
                }
                Point newMouse = new Point(e.X, m_info.oldMousePos.Y);
                // A vertical move of 9 px or less is not taken as the new Y reference, so small
                // vertical drift adds up until it passes the threshold.
                if (Math.Abs(Location.Y) > 9)
                    newMouse.Y = e.Y;
                m_info.oldMousePos = newMouse;      //recalculate the mouseposition, because the scrolling changedthe relation between mouse and graph
            }
        }

        /// <summary>
        /// Proceedes mouse events of the drawboard.
        /// </summary>
        /// <param name="e">The mouse event.</param>
        public override void MouseUp(MouseEventArgs e)
        {
            this.m_info.cursor = new Cursor(GetType(), "CursorShapes.ZoomAreaWantToMove.cur");
        }
    }
}
