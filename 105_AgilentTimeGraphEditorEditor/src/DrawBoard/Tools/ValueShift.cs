/*
 * Drags vertically the points of the selected graphs that lie above the press. MouseDown stores
 * the press Y. For each selected graph it adds a list of the indices of points whose screen Y is
 * smaller than the press Y, scanning them left to right from X 0. MouseMove turns the Y change
 * since the last event into a data offset and applies it to every stored index. MouseUp clears the
 * lists, resets lowestPoint to the panel height and records an undo step. Lists are matched to
 * graphs by position in selected-graph order.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Tools
{
    class ValueShift : BaseTool
    {

        public ValueShift(InfoClass Info, DrawBoardGraph[] Graphs, string name):base(Info, Graphs, name)
        {
            m_info.cursor = new Cursor(this.GetType(), "CursorShapes.splitv.cur");
        }

        public override void MouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_info.remitValueLocation = e.Y;

                int gCounter = 0;
                foreach (DrawBoardGraph currentGraph in m_graphs)
                {
                    if (currentGraph.isSelected)
                    {
                        m_info.RemitValueIndezies.Add(new List<int>());
                        Editor.DataStruct.Graph actGraph;
                        m_info.GraphDict.TryGetValue(currentGraph.ID, out actGraph);

                        Point nextPoint = currentGraph.getNextPoint(new System.Drawing.Point(0, 0));
                        // getNextPoint gives a negative X when no point follows.
                        while (nextPoint.X >= 0)
                        {
                            // Screen Y grows downward, so this keeps the points drawn above the
                            // press.
                            if (nextPoint.Y < m_info.remitValueLocation)
                            {
                                int currentIndex = currentGraph.getPointIndex(nextPoint.X, nextPoint.Y);
                                bool index_Added = false;
                                // A point found twice by the scan is stored once, so it is not
                                // moved twice per event.
                                foreach (int index in m_info.RemitValueIndezies[gCounter])
                                {
                                    if (index == currentIndex)
                                    {
                                        index_Added = true;
                                        break;
                                    }
                                }
                                if (!index_Added)
                                    m_info.RemitValueIndezies[gCounter].Add(currentIndex);
                            }
                            // The scan goes on from the first column right of this point's handle,
                            // as any pixel of the handle gives this point again.
                            nextPoint = currentGraph.getNextPoint(new Point(nextPoint.X + m_info.lookUpHandleSize / 2, 0));
                        }

                        gCounter++;
                    }

                }
            }
        }

        public override void MouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int oldLocation = m_info.remitValueLocation;

                m_info.remitValueLocation = e.Y;

                List<Editor.DataStruct.IDiagram> handledGraphs = new List<Editor.DataStruct.IDiagram>();
                int gCounter = 0;
                foreach (DrawBoardGraph currentGraph in m_graphs)
                {
                    if (currentGraph.isSelected)
                    {
                        Editor.DataStruct.Graph actGraph;
                        m_info.GraphDict.TryGetValue(currentGraph.ID, out actGraph);

                        Editor.DataStruct.IDiagram nDiagram;
                        m_info.DiagDict.TryGetValue(currentGraph.ID, out nDiagram);

                        // A RangeDiagram reached through several selected graphs is updated only
                        // for the first of them; other diagrams are updated once per graph.
                        if (nDiagram is Editor.DataStruct.RangeDiagram)
                        {
                            if (handledGraphs.Contains(nDiagram))
                            {
                                // gCounter must still advance so later graphs keep reading their
                                // own index list.
                                gCounter++;
                                continue;
                            }
                            else
                                handledGraphs.Add(nDiagram);
                        }

                        // Measured from the previous event: moving from Y 200 to 190 gives -10
                        // pixels, which getOffsetValues converts to data units.
                        int offset = m_info.remitValueLocation - oldLocation;
                        PointF curOffset = m_info.getOffsetValues(0, offset, currentGraph);

                        for (int i = 0; i < m_info.RemitValueIndezies[gCounter].Count; i++)
                        {
                            // Only the Y part of the converted offset is passed; the X argument is
                            // 0.
                            nDiagram.UpdatePoint(0, curOffset.Y, m_info.RemitValueIndezies[gCounter][i], actGraph.ID);
                        }
                        gCounter++;
                    }

                }
            }
        }

        public override void MouseUp(MouseEventArgs e)
        {
            m_info.remitValueLocation = -1;
            m_info.lowestPoint = m_info.DrawingPanelSize.Height;
            m_info.RemitValueIndezies.Clear();
            // One undo snapshot covers the whole drag.
            m_info.undoRedo.UndoPush();
        }
    }
}
