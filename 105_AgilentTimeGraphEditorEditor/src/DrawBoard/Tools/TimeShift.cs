/*
 * Drags the points of the selected graphs along the time axis. MouseDown stores the press X, the
 * point with the largest X that getPrevPoint returns over the selected graphs, and for each
 * selected graph the index of the next point or -1. MouseMove shifts each diagram from that index
 * by the pixel change since the last event. MouseUp resets this shared state and records one undo
 * step. fromIndex is filled and read by position in selected-graph order, so MouseDown must come
 * first.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Tools
{
    class TimeShift : BaseTool
    {

        public TimeShift(InfoClass Info, DrawBoardGraph[] Graphs, string name):base(Info, Graphs, name)
        {
            m_info.cursor = new Cursor(this.GetType(), "CursorShapes.splith.cur");
        }

        public override void MouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_info.remitTimeLocation = e.X;

                foreach (DrawBoardGraph currentGraph in m_graphs)
                {
                    if (currentGraph.isSelected)
                    {
                        Editor.DataStruct.Graph actGraph;
                        m_info.GraphDict.TryGetValue(currentGraph.ID, out actGraph);

                        Point prevPoint = currentGraph.getPrevPoint(e.X);
                        // Only a larger X replaces the stored point, so it ends as the largest X
                        // over all selected graphs.
                        if (prevPoint.X > m_info.prevPoint.X)
                            m_info.prevPoint = prevPoint;

                        Point nextPoint = currentGraph.getNextPoint(e.Location);
                        // Adding -1 keeps fromIndex aligned with the selected graphs and makes
                        // MouseMove skip this one.
                        if (nextPoint.X > 0)
                        {
                            int fromIndex = currentGraph.getPointIndex(nextPoint.X, nextPoint.Y);
                            m_info.fromIndex.Add(fromIndex);
                        }
                        else
                        {
                            m_info.fromIndex.Add(-1);
                        }

                    }

                }
            }
        }

        public override void MouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int oldLocation = m_info.remitTimeLocation;

                m_info.remitTimeLocation = e.X;
                // With prevPoint.X at 100 and the mouse at 103, the drag position is held at 105.
                if (m_info.prevPoint.X + 5 > e.X)
                    m_info.remitTimeLocation = m_info.prevPoint.X + 5;


                int graphCounter = 0;
                List<Editor.DataStruct.IDiagram> handledGraphs = new List<Editor.DataStruct.IDiagram>();
                foreach (DrawBoardGraph currentGraph in m_graphs)
                {
                    if (currentGraph.isSelected)
                    {
                        Editor.DataStruct.Graph actGraph;
                        m_info.GraphDict.TryGetValue(currentGraph.ID, out actGraph);
                        Editor.DataStruct.IDiagram diag;
                        m_info.DiagDict.TryGetValue(currentGraph.ID, out diag);

                        // A diagram reached through several selected graphs is shifted once per
                        // event; graphCounter still advances for each selected graph.
                        if (actGraph.Attribute == 0 && !handledGraphs.Contains(diag))
                        {
                            // The offset is relative to the previous event, so a move from 120 to
                            // 130 shifts by 10 pixels and the shifts add up over the drag.
                            int offset = m_info.remitTimeLocation - oldLocation;

                            PointF curOffset = m_info.getOffsetValues(offset, 0, currentGraph);
                            if (m_info.fromIndex[graphCounter] >= 0)
                            {
                                diag.Shift(m_info.fromIndex[graphCounter], curOffset.X);
                            }

                            handledGraphs.Add(diag);
                        }
                        graphCounter++;

                    }

                }
            }
        }

        public override void MouseUp(MouseEventArgs e)
        {
            m_info.remitTimeLocation = -1;
            m_info.prevPoint = Point.Empty;
            m_info.fromIndex.Clear();
            m_info.undoRedo.UndoPush();
        }
    }
}
