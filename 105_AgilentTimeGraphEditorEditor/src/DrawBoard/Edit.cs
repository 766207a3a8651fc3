using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Agilent.TimeGraphEditor.Editor.DataStruct;
using Agilent.TimeGraphEditor.Format;


/// <summary>
/// Contains all tools and the required classes for the draw board
/// </summary>
namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// Tool for changing values.
    /// </summary>
    public class Edit : BaseTool
    {
        /// <summary>
        /// Creates a new instance of tool edit.
        /// </summary>
        /// <param name="Info">The info object from the drawboard.</param>
        /// <param name="Graphs">A list of all graphs on the drawboard.</param>
        /// <param name="name">The name for this tool.</param>
        public Edit(InfoClass Info, DrawBoardGraph[] Graphs, string name)
            : base(Info, Graphs, name)
        {
            // The arrow is set at construction so the board shows the neutral cursor as soon as
            // this tool becomes active.
            m_info.cursor = Cursors.Arrow;
        }

        /// <summary>
        /// This method is called when mouse events of the drawboard are thrown.
        /// </summary>
        /// <param name="e">The arguments of the mouse event.</param>
        public override void MouseDown(MouseEventArgs e)
        {
            base.MouseDown(e);
            // Every drag branch in MouseMove measures its movement from this position, so it must
            // be stored before any selection logic runs.
            m_info.oldMousePos = e.Location;                    //Mark the old position for movements
            // Rectangle.Contains is false for an empty rectangle, so with no selection every click
            // takes this branch.
            if (!m_info.markRect.Contains(e.Location))          //Click outside the selection area
            {
                m_info.marked.Clear();                          //Clear the list of marked points
                m_info.markRect = Rectangle.Empty;              //Remove the selection area
                // A click over overlapping graphs marks one entry per graph, each with a
                // zero-sized reference rectangle.
                foreach (DrawBoardGraph G in m_graphs)
                {
                    if (G.getType(e.X, e.Y) == MouseRecordType.Point ||
                        G.getType(e.X, e.Y) == MouseRecordType.Anchor)
                    {
                        m_info.marked.Add(new MarkedPoint(G.ID, G.getPointIndex(e.X, e.Y), 0, 0, 0, 0, new Rectangle(e.Location, new Size(0, 0))));
                    }
                }
            }
            else                                                //Click inside the selection area
            {
                // The grab position is kept as a percentage of the selection size; for a selection
                // 200 px wide at X=100, a click at X=150 gives xPerc 25.
                if (m_info.markRect != Rectangle.Empty)         //Mark the movepoint of the mouse in the selection area in percent
                {
                    // The cast to double keeps the division from truncating; with Width 50 the
                    // divisor is 0.5, so a 10 px offset gives 20 percent.
                    m_info.xPerc = (e.X - m_info.markRect.X) / ((double)m_info.markRect.Width / 100);
                    m_info.yPerc = (e.Y - m_info.markRect.Y) / ((double)m_info.markRect.Height / 100);
                }
            }
        }

        /// <summary>
        /// This method is called when mouse events of the drawboard are thrown.
        /// </summary>
        /// <param name="e">The arguments of the mouse event.</param>
        public override void MouseMove(MouseEventArgs e)
        {
            // Hover state is reset on every move so a highlight never outlives the mouse leaving
            // its object.
            m_info.hoveredGraph = -1; m_info.hoveredCon = Point.Empty; m_info.hoveredPoint = Point.Empty;
            if (e.Button == MouseButtons.None)                          //No mouse button is down
            {
                m_info.cursor = Cursors.Arrow;                          //Set default cursor arrow
                if (m_info.markRect.Contains(e.Location))               //Mouse is hovering the selection area
                {
                    // A 5 px band inside each edge counts as a border; outside that band on an
                    // axis means that axis is being sized.
                    bool verticalMove = (e.Y >= m_info.markRect.Top + 5 && e.Y <= m_info.markRect.Bottom - 5) ? false : true,
                         horizontalMove = (e.X >= m_info.markRect.Left + 5 && e.X <= m_info.markRect.Right - 5) ? false : true;
                    m_info.cursor = Cursors.SizeAll;                    //Set move cursor
                    m_info.cursor = horizontalMove && !verticalMove ? Cursors.SizeWE : m_info.cursor;       //Set width-sizing cursor
                    m_info.cursor = !horizontalMove && verticalMove ? Cursors.SizeNS : m_info.cursor;       //Set height-sizing cursor
                    // Being in the band on both axes means a corner, so the diagonal cursor
                    // replaces the SizeAll set above.
                    if (horizontalMove)
                    {
                        if (verticalMove)
                        {
                            // The top-left and bottom-right corners share one diagonal direction;
                            // the other two corners take the opposite one.
                            if (e.X < m_info.markRect.Left + 5 && e.Y < m_info.markRect.Top + 5 ||  //Corner LeftTop
                                e.X > m_info.markRect.Right - 5 && e.Y > m_info.markRect.Bottom - 5)//Corner RigthBottom
                            {
                                m_info.cursor = Cursors.SizeNWSE;       //Set left top-right bottom-sizing cursor
                            }
                            else                                        //Corner LeftBottom or RightTop
                            {
                                m_info.cursor = Cursors.SizeNESW;       //Set left bottom-right top-sizing cursor
                            }
                        }
                    }
                }
                else
                {
                    // Hovering is only looked up when the mouse is outside the selection, so the
                    // selection cursor is never replaced by a graph cursor.
                    foreach (DrawBoardGraph DBG in m_graphs)            //Do for each graph
                    {
                        if (DBG.isActiv)                                //Graph is activated
                        {
                            // Any lookup failure is swallowed so hovering can never throw out of
                            // the mouse handler; the hover state stays as reset above.
                            try
                            {
                                switch (DBG.getType(e.X, e.Y))          //Get the object under mouse position
                                {
                                    case MouseRecordType.Point:
                                    int p = DBG.getPointIndex(e.X, e.Y);
                                    Graph currentGraph;
                                    m_info.GraphDict.TryGetValue(DBG.ID, out currentGraph);
                                    m_info.hoveredGraph = DBG.ID;
                                    m_info.hoveredPoint = m_info.DataToCoordinate(currentGraph.PointList.List[p].Time_Value, currentGraph.PointList.List[p].Y_Value, DBG);
                                    m_info.cursor = Cursors.Hand;
                                    break;
                                    case MouseRecordType.Anchor:        //It is an anchor
                                    int p1 = DBG.getPointIndex(e.X, e.Y);//Get the point which the anchor belongs to
                                    int anchornum = DBG.getAnchorNum(e.X, e.Y);
                                    Graph currentGraph1;
                                    m_info.GraphDict.TryGetValue(DBG.ID, out currentGraph1);
                                    // anchornum selects the first or second anchor; any other
                                    // value leaves hoveredPoint empty.
                                    if (anchornum == 1)
                                        m_info.hoveredPoint = m_info.DataToCoordinate(currentGraph1.PointList.List[p1].FirstAnchor.Time_Value, currentGraph1.PointList.List[p1].FirstAnchor.Y_Value, DBG);
                                    if (anchornum == 2)
                                        m_info.hoveredPoint = m_info.DataToCoordinate(currentGraph1.PointList.List[p1].SecondAnchor.Time_Value, currentGraph1.PointList.List[p1].SecondAnchor.Y_Value, DBG);
                                    m_info.hoveredGraph = DBG.ID;
                                    m_info.cursor = Cursors.Hand;       //user can change anchor
                                    break;
                                    case MouseRecordType.Line:          //It is a line
                                    case MouseRecordType.Step:
                                    case MouseRecordType.Bezier:
                                    Point next = DBG.getNextPoint(e.Location); 
                                    // A negative coordinate from getNextPoint means no following
                                    // point, so only the cursor changes and nothing is
                                    // highlighted.
                                    if (next.X < 0 || next.Y < 0)
                                    {
                                        m_info.cursor = Cursors.Hand;
                                    }
                                    else
                                    {
                                        int p2 = DBG.getPointIndex(next.X, next.Y); //Is the next point
                                        Graph currentGraph2;
                                        m_info.GraphDict.TryGetValue(DBG.ID, out currentGraph2);
                                        m_info.hoveredGraph = DBG.ID;
                                        m_info.hoveredCon = m_info.DataToCoordinate(currentGraph2.PointList.List[p2].Time_Value, currentGraph2.PointList.List[p2].Y_Value, DBG);
                                        m_info.cursor = Cursors.Hand;//user can change connection
                                    }
                                    break;
                                    case MouseRecordType.DefValue:      //It's the default value area
                                    m_info.hoveredGraph = DBG.ID;
                                    if (m_info.cursor != Cursors.Hand)
                                        m_info.cursor = Cursors.Hand;   //user can change default value
                                    break;
                                    default:
                                    break;
                                }
                            }
                            catch { ; }
                        }
                    }
                }
            }
            // The cursor chosen while no button was down decides below which drag action runs, so
            // the hover logic above must come first.
            if (e.Button == MouseButtons.Left)                      //MouseButton.Left is pressed
            {
                foreach (DrawBoardGraph G in m_graphs)
                {
                    if (G.isFocused)
                    {
                        Graph currentGraph;
                        m_info.GraphDict.TryGetValue(G.ID, out currentGraph);
                        IDiagram currentDiag;
                        m_info.DiagDict.TryGetValue(G.ID, out currentDiag);

                        // Only the focused graph drives the drag, but the selection move updates
                        // the marked points of every graph.
                        if (m_info.cursor == Cursors.SizeAll)               //User wants to move the marked points
                        {
                            //Moving the selection
                            Point newLocation = new Point(m_info.markRect.X + (e.X - m_info.oldMousePos.X), m_info.markRect.Y + (e.Y - m_info.oldMousePos.Y));
                            // The new location is clamped so the whole selection stays inside the
                            // drawing panel, right and bottom edges first, then left and top at
                            // zero.
                            newLocation.X = newLocation.X + m_info.markRect.Width < m_info.DrawingPanelSize.Width ? newLocation.X : m_info.DrawingPanelSize.Width - m_info.markRect.Width;
                            newLocation.Y = newLocation.Y + m_info.markRect.Height < m_info.DrawingPanelSize.Height ? newLocation.Y : m_info.DrawingPanelSize.Height - m_info.markRect.Height;
                            newLocation.X = newLocation.X > 0 ? newLocation.X : 0;
                            newLocation.Y = newLocation.Y > 0 ? newLocation.Y : 0;
                            // offset is the clamped move actually applied; it is bounded again
                            // against the current rectangle so points never move further than the
                            // rectangle can.
                            Point offset = new Point(newLocation.X - m_info.markRect.Location.X, newLocation.Y - m_info.markRect.Location.Y);
                            offset.X = m_info.markRect.X + offset.X >= 0 ? offset.X : -m_info.markRect.X + 1;
                            offset.Y = m_info.markRect.Y + offset.Y >= 0 ? offset.Y : -m_info.markRect.Y + 1;
                            offset.X = m_info.markRect.Right + offset.X < m_info.DrawingPanelSize.Width + 1 ? offset.X : m_info.DrawingPanelSize.Width - m_info.markRect.Right;
                            offset.Y = m_info.markRect.Bottom + offset.Y < m_info.DrawingPanelSize.Height + 1 ? offset.Y : m_info.DrawingPanelSize.Height - m_info.markRect.Bottom;
                            // The rectangle is moved before the points, as MoveMarkedPoints reads
                            // only the offset and not the rectangle.
                            m_info.markRect.Location = newLocation;
                            Point newPoints = MoveMarkedPoints(m_info.oldMousePos.X > e.X, offset);
                            // The mouse anchor is rebuilt from the stored percentages so the grab
                            // point stays at the same relative place after clamping.
                            if (newPoints.X >= 0 && newPoints.Y >= 0) //The selection was moved -> update the points
                            {
                                m_info.oldMousePos.X = (int)(m_info.markRect.X + (m_info.markRect.Width / 100d) * m_info.xPerc);//Recalculate the mouse position because the
                                m_info.oldMousePos.Y = (int)(m_info.markRect.Y + (m_info.markRect.Height / 100d) * m_info.yPerc);//scrolling and moving of the selection
                                m_info.pushUndo = true;                                                                 //changed the relation
                            }
                        }
                        else if (m_info.cursor == Cursors.SizeNS)   //User wants to change the height of the selection
                        {
                            //Sizing the selection (very complicated)
                            if (m_info.oldMousePos.Y + 5 < m_info.markRect.Bottom)
                            {
                                // buffer is the highest Y the top edge may reach; with Bottom 300
                                // and minSize 10 it is 290.
                                int buffer = m_info.markRect.Bottom - m_info.minSize;
                                m_info.markRect.Height = e.Y < buffer ? m_info.markRect.Height + (m_info.markRect.Y - e.Y) : m_info.minSize;
                                m_info.markRect.Y = e.Y < buffer ? e.Y : buffer;
                            }
                            else if (m_info.oldMousePos.Y - 5 > m_info.markRect.Top)
                            {
                                m_info.markRect.Height = e.Y > m_info.markRect.Top + m_info.minSize ? e.Y - m_info.markRect.Y : m_info.minSize;
                                // Moving the anchor just past the bottom keeps later moves in the
                                // bottom-edge branch for the rest of the drag.
                                m_info.oldMousePos.Y = m_info.markRect.Bottom + 1;
                            }
                            m_info.pushUndo = true;
                            StrechMarkedPoints(true);               //Update the points
                        }
                        else if (m_info.cursor == Cursors.SizeWE)   //User wants to change the width of the selection
                        {
                            // The width before resizing decides whether the points are stretched
                            // left to right or right to left.
                            int WidthTmp = m_info.markRect.Width;
                            //Sizing the selection
                            if (m_info.oldMousePos.X + 5 < m_info.markRect.Right)
                            {
                                int buffer = m_info.markRect.Right - m_info.minSize;
                                m_info.markRect.Width = e.X < buffer ? m_info.markRect.Width + (m_info.markRect.X - e.X) : m_info.minSize;
                                m_info.markRect.X = e.X < buffer ? e.X : buffer;
                                StrechMarkedPoints(WidthTmp < m_info.markRect.Width);  //Update the points
                            }
                            else if (m_info.oldMousePos.X - 5 > m_info.markRect.Left)
                            {
                                m_info.markRect.Width = e.X > m_info.markRect.Left + m_info.minSize ? e.X - m_info.markRect.X : m_info.minSize;
                                // The anchor is put one pixel past the right edge so following
                                // moves stay in the right-edge branch.
                                m_info.oldMousePos.X = m_info.markRect.Right + 1;
                                StrechMarkedPoints(WidthTmp >= m_info.markRect.Width);  //Update the points
                            }
                            m_info.pushUndo = true;
                        }
                        else if (m_info.cursor == Cursors.SizeNESW)  //User wants to change width and height
                        {
                            int WidthTmp = m_info.markRect.Width;
                            //Sizing the selection
                            if (m_info.oldMousePos.X - 5 > m_info.markRect.Left)
                            {
                                m_info.markRect.Width = e.X > m_info.markRect.X ? e.X - m_info.markRect.X : m_info.minSize;
                                int buffer = m_info.markRect.Bottom - m_info.minSize;
                                m_info.markRect.Height = e.Y < buffer ? m_info.markRect.Height + (m_info.markRect.Y - e.Y) : m_info.minSize;
                                m_info.markRect.Y = e.Y < buffer ? e.Y : buffer;
                                StrechMarkedPoints(WidthTmp >= m_info.markRect.Width);
                            }
                            else if (m_info.oldMousePos.X + 5 < m_info.markRect.Right)
                            {
                                m_info.markRect.Height = e.Y > m_info.markRect.Top + m_info.minSize ? e.Y - m_info.markRect.Y : m_info.minSize;
                                int buffer = m_info.markRect.Right - m_info.minSize;
                                m_info.markRect.Width = e.X < buffer ? m_info.markRect.Width + (m_info.markRect.X - e.X) : m_info.minSize;
                                m_info.markRect.X = e.X < buffer ? e.X : buffer;
                                // The anchor is set to the bottom-left so later moves keep taking
                                // this branch.
                                m_info.oldMousePos.X = m_info.markRect.Left - 1;
                                m_info.oldMousePos.Y = m_info.markRect.Bottom + 1;
                                StrechMarkedPoints(WidthTmp < m_info.markRect.Width);   //Both have changed
                            }
                            m_info.pushUndo = true;
                        }
                        else if (m_info.cursor == Cursors.SizeNWSE)    //User wants to change width and height
                        {
                            int WidthTmp = m_info.markRect.Width;
                            //Sizing the selection
                            if (m_info.oldMousePos.X - 5 > m_info.markRect.Left)
                            {
                                m_info.markRect.Width = e.X > m_info.markRect.Left + m_info.minSize ? e.X - m_info.markRect.X : m_info.minSize;
                                m_info.markRect.Height = e.Y > m_info.markRect.Top + m_info.minSize ? e.Y - m_info.markRect.Y : m_info.minSize;
                                StrechMarkedPoints(WidthTmp >= m_info.markRect.Width);
                            }
                            else if (m_info.oldMousePos.X + 5 < m_info.markRect.Right)
                            {
                                int buffer = m_info.markRect.Bottom - m_info.minSize;
                                m_info.markRect.Height = e.Y < buffer ? m_info.markRect.Height + (m_info.markRect.Y - e.Y) : m_info.minSize;
                                m_info.markRect.Y = e.Y < buffer ? e.Y : buffer;
                                int buffer2 = m_info.markRect.Right - m_info.minSize;
                                m_info.markRect.Width = e.X < buffer2 ? m_info.markRect.Width + (m_info.markRect.X - e.X) : m_info.minSize;
                                m_info.markRect.X = e.X < buffer2 ? e.X : buffer2;
                                // The anchor is set just left of the left edge at the top so later
                                // moves keep the top-left branch.
                                m_info.oldMousePos.X = m_info.markRect.Left - 1;
                                m_info.oldMousePos.Y = m_info.markRect.Top;
                                StrechMarkedPoints(WidthTmp < m_info.markRect.Width);   //Both have changed
                            }
                            m_info.pushUndo = true;
                        }
                        else
                        {
                            // The object under the drag start, not the current position, decides
                            // what is edited.
                            switch (G.getType(m_info.oldMousePos.X, m_info.oldMousePos.Y))       //The mouse started moving on this
                            {
                                case MouseRecordType.Line:          //Started on a line
                                // A move of under 5 px on both axes counts as a click, so no point
                                // is added for small jitter.
                                if (m_info.oldMousePos.X < 0 || (Math.Abs(m_info.oldMousePos.X - e.X) < 5 && Math.Abs(m_info.oldMousePos.Y - e.Y) < 5))
                                {
                                    return;                         //The mouse haven't moved
                                }
                                // A new point is inserted on the line and then dragged as the
                                // single marked point.
                                this.ThrowAddPoint();               //Created a point which comes to the position of the mouse
                                int p1 = G.getPointIndex(m_info.oldMousePos.X, m_info.oldMousePos.Y);   //Get the connectiondata from the line
                                m_info.marked.Add(new MarkedPoint(G.ID, p1, 0, 0, 0, 0, Rectangle.Empty));
                                PointF changedPoint1 = m_info.CoordinatesToData(e.X, e.Y, G);           //Change data from coordinates
                                m_info.pushUndo = true;
                                // UpdatePoint returns the point's index afterwards, which can
                                // change as the point passes neighbours in time.
                                m_info.marked[0].PointIndex = currentDiag.UpdatePoint(changedPoint1.X, changedPoint1.Y, m_info.marked[0].PointIndex, 0, currentGraph.ID);
                                break;
                                case MouseRecordType.Step:              //Started on a step
                                Point prev = G.getPrevPoint(m_info.oldMousePos.X);
                                Point Location = e.Location;
                                // The drag direction follows the offset from the previous point: a
                                // larger horizontal offset keeps the time at the previous point
                                // and moves only the value, otherwise the value stays and the time
                                // moves.
                                int offX = Math.Abs(prev.X - m_info.oldMousePos.X);
                                int offY = Math.Abs(prev.Y - m_info.oldMousePos.Y);
                                if (offY < offX)
                                {
                                    prev = G.getPrevPoint(m_info.oldMousePos.X);
                                    Location.X = prev.X;
                                }
                                else
                                {
                                    Location.Y = prev.Y;
                                }

                                // A negative X means no point before the step, so there is nothing
                                // to edit.
                                if (prev.X < 0)
                                {
                                    return;
                                }
                                else
                                {
                                    int p1_ = G.getPointIndex(prev.X, prev.Y);   //Get the connectiondata from the line
                                    // The step point must be the only marked entry, as marked[0]
                                    // is updated below.
                                    m_info.marked.Clear();//just in case of highlight mode
                                    m_info.marked.Add(new MarkedPoint(G.ID, p1_, 0, 0, 0, 0, Rectangle.Empty));
                                    PointF changedPoint1_ = m_info.CoordinatesToData(Location.X, Location.Y, G);           //Change data from coordinates
                                    m_info.pushUndo = true;
                                    m_info.marked[0].PointIndex = currentDiag.UpdatePoint(changedPoint1_.X, changedPoint1_.Y, m_info.marked[0].PointIndex, 0, currentGraph.ID);
                                }
                                break;
                                case MouseRecordType.Point:         //Started on a point
                                if (m_info.marked.Count == 0)
                                    break;
                                PointF changedPoint;
                                changedPoint = m_info.CoordinatesToData(e.X, e.Y, G);
                                m_info.pushUndo = true;
                                // Event diagrams keep each point's value, so only the time follows
                                // the mouse.
                                if (currentDiag is EventDiagram)    //If the diagram EventDiagram -> dont move the values up or down
                                {
                                    changedPoint.Y = (float)currentDiag.Graphs[0].PointList.List[m_info.marked[0].PointIndex].Y_Value;
                                }
                                if (!m_info.useGrid)                //If grid is deactivated -> move the point to the mouse position
                                {
                                    m_info.marked[0].PointIndex = currentDiag.UpdatePoint(changedPoint.X, changedPoint.Y, m_info.marked[0].PointIndex, 0, currentGraph.ID);
                                }
                                else                                //If grid is activated -> go to the grid position which is near to the mouse position
                                {
                                    // Grid snapping: with TimeGrid 10 and X 17, the error 7
                                    // exceeds 5, X becomes 24 and is cut down to 20; with X 13 the
                                    // error 3 cuts it to 10.
                                    float xError = (float)(changedPoint.X % G.Grid.TimeGrid);
                                    float yError = (float)(changedPoint.Y % G.Grid.ValueGrid);
                                    if (xError > (G.Grid.TimeGrid / 2d))
                                        changedPoint.X += xError;
                                    if (yError > (G.Grid.ValueGrid / 2d))
                                        changedPoint.Y += yError;
                                    changedPoint.X -= (float)(changedPoint.X % G.Grid.TimeGrid);
                                    changedPoint.Y -= (float)(changedPoint.Y % G.Grid.ValueGrid);
                                    m_info.marked[0].PointIndex = currentDiag.UpdatePoint(changedPoint.X, changedPoint.Y, m_info.marked[0].PointIndex, 0, currentGraph.ID);
                                }
                                break;
                                case MouseRecordType.Anchor:        //Started on an anchor
                                PointF changedAnchor;
                                changedAnchor = m_info.CoordinatesToData(e.X, e.Y, G);
                                // The neighbours 5 px either side of the mouse bound the segment
                                // the anchor belongs to.
                                Point prevPoint = G.getPrevPoint(e.X - 5);//Get the point before the anchor
                                double prevPointX = prevPoint.X;
                                Point posPrevPoint = new Point(e.X + 5, e.X);//Check this with point after a change
                                Point nextPoint = G.getNextPoint(posPrevPoint);//Get the Point after the anchor
                                double nextPointX = nextPoint.X;//want the X value
                                // With no point on the left, both neighbours are searched to the
                                // right of the mouse instead.
                                if (prevPointX < 0)//If there is no prevPoint
                                {
                                    Point testPoint = G.getNextPoint(e.Location);
                                    prevPointX = testPoint.X;
                                    posPrevPoint.X = (int)prevPointX + 10;
                                    Point testPoint2 = G.getNextPoint(posPrevPoint);
                                    nextPointX = testPoint2.X;
                                }
                                // With no point on the right, both neighbours are searched to the
                                // left of the mouse instead.
                                if (nextPointX < 0)//If we haven't got a valid nextPoint
                                {
                                    Point testPoint = G.getPrevPoint(e.X);
                                    nextPointX = testPoint.X;
                                    Point testPoint2 = G.getPrevPoint((int)nextPointX - 6);
                                    prevPointX = testPoint2.X;
                                }
                                // The anchor time is stored as a percentage of the segment width;
                                // a factor of at least 1 prevents division by zero.
                                double factor = nextPointX - prevPointX;
                                if (factor <= 0)//factor must be bigger then 0
                                    factor = 1;
                                // Example: neighbours at 100 and 300 px with the mouse at 150 give
                                // 25 percent, rounded to two decimals below.
                                changedAnchor.X = (float)((e.X - prevPointX) / (factor / 100));
                                changedAnchor.X = (float)(System.Math.Round(changedAnchor.X, 2));
                                m_info.pushUndo = true;
                                m_info.marked[0].PointIndex = currentDiag.UpdatePoint(changedAnchor.X, changedAnchor.Y, m_info.marked[0].PointIndex, G.getAnchorNum(m_info.oldMousePos.X, m_info.oldMousePos.Y), currentGraph.ID);
                                break;
                                case MouseRecordType.Board:         //Started on the DrawingPanel
                                // The drag start becomes the rectangle origin; width and height
                                // may go negative while dragging up or left.
                                if (m_info.markRect == Rectangle.Empty)
                                    m_info.markRect = new Rectangle(m_info.oldMousePos.X, m_info.oldMousePos.Y, 0, 0);
                                m_info.markRect.Width = e.X - m_info.markRect.Location.X;
                                m_info.markRect.Height = e.Y - m_info.markRect.Location.Y;
                                // The rectangle is clamped to one pixel inside the panel's right
                                // and bottom edges and to zero on the left and top.
                                if (m_info.markRect.Right > m_info.DrawingPanelSize.Width - 1)
                                    m_info.markRect.Width = (m_info.DrawingPanelSize.Width - 1) - m_info.markRect.X;
                                if (m_info.markRect.Bottom > m_info.DrawingPanelSize.Height - 1)
                                    m_info.markRect.Height = (m_info.DrawingPanelSize.Height - 1) - m_info.markRect.Y;
                                if (m_info.markRect.Y + m_info.markRect.Height < 0)
                                    m_info.markRect.Height = -m_info.markRect.Y;
                                if (m_info.markRect.X + m_info.markRect.Width < 0)
                                    m_info.markRect.Width = -m_info.markRect.X;
                                break;
                                case MouseRecordType.DefValue:      //Started on the default value area
                                // Only the Y coordinate matters for the default value, so X is
                                // passed as zero.
                                PointF changedDefValue = m_info.CoordinatesToData(0, e.Y, G);
                                currentDiag.UpdateDefaultValue(currentGraph.ID, changedDefValue.Y);
                                break;
                                default:
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method is called when mouse events of the drawboard are thrown.
        /// </summary>
        /// <param name="e">The arguments of the mouse event.</param>
        public override void MouseUp(MouseEventArgs e)
        {
            // Negative sizes from dragging up or left are flipped so the rectangle has its origin
            // at top-left; X=100, Width=-40 becomes X=60, Width=40.
            if (m_info.markRect != Rectangle.Empty) //Correct the size of the selection if it is negative
            {
                Rectangle Buffer = m_info.markRect;
                Buffer.X = Buffer.Width < 0 ? Buffer.X + Buffer.Width : Buffer.X;
                Buffer.Y = Buffer.Height < 0 ? Buffer.Y + Buffer.Height : Buffer.Y;
                Buffer.Width = Math.Abs(Buffer.Width);
                Buffer.Height = Math.Abs(Buffer.Height);
                m_info.markRect = Buffer;
            }
            // Mark the coordinatepoints of the selected point-area
            if (m_info.markRect.Width > 0 && m_info.markRect.Height > 0 && m_info.marked.Count == 0)
            {
                foreach (DrawBoardGraph DBG in m_graphs)//do for each graph
                {
                    if (DBG.isSelected)//user selected it
                    {
                        Graph currentGraph;
                        m_info.GraphDict.TryGetValue(DBG.ID, out currentGraph);
                        List<string> points = new List<string>();           //Points to mark
                        // The screen Y axis runs down, so the bottom-left corner gives the data
                        // start and the top-right the data end.
                        PointF pStartArea = m_info.CoordinatesToData(m_info.markRect.Left, m_info.markRect.Bottom, DBG);    //Starting area
                        PointF pEndArea = m_info.CoordinatesToData(m_info.markRect.Right, m_info.markRect.Top, DBG);        //End area
                        // Only graphs with the LineColor attribute take part in area selection.
                        if (currentGraph.Attribute == PointAttribute.LineColor)
                        {
                            points = currentGraph.GetPointsInArea(pStartArea, pEndArea);    //Get all points in the marked area (marked points are sorted)
                            foreach (string pointTmp in points)
                            {
                                // Each entry is a '|' separated index followed by four numbers, in
                                // the order MarkedPoint takes them.
                                string[] values = pointTmp.Split(new char[] { '|' });
                                m_info.marked.Add(new MarkedPoint(currentGraph.ID, Convert.ToInt32(values[0]), Convert.ToDouble(values[1]), Convert.ToDouble(values[2]), Convert.ToDouble(values[3]), Convert.ToDouble(values[4]), m_info.markRect));
                            }
                        }
                    }
                }
            }
            // A selection with fewer than two points is dropped, so a single point is dragged
            // directly and not as a selection.
            if (m_info.marked.Count < 2)
                m_info.markRect = Rectangle.Empty;
            // One undo step is pushed per drag, only if a drag changed something.
            if (m_info.pushUndo)
            {
                m_info.undoRedo.UndoPush();
                m_info.pushUndo = false;
            }
        }

        /// <summary>
        /// Moves all marked point to a new position.
        /// </summary>
        /// <param name="leftToRight">Sets the direction of setting the position.</param>
        /// <param name="Offset">The new position of the first marked point.</param>
        /// <returns>The point after the last update.</returns>
        private Point MoveMarkedPoints(bool leftToRight, Point Offset)
        {
            // The three lists run in parallel: index before update, index after update and
            // diagram; the -1/null entry keeps the loop from being empty.
            List<int> changedP = new List<int>();
            List<int> updatedP = new List<int>();
            List<IDiagram> Ch_d = new List<IDiagram>();
            changedP.Add(-1);
            updatedP.Add(-1);
            Ch_d.Add(null);
            // lastMove starts at the panel size and ends as the smallest X and Y of the moved
            // points.
            Point lastMove = new Point(m_info.DrawingPanelSize.Width, m_info.DrawingPanelSize.Height);
            int from = 0, to = m_info.marked.Count;
            // With i from -(Count-1) to 0, Math.Abs walks the marked list backwards, so the points
            // furthest in the move direction are updated first and do not pass points not yet
            // moved.
            if (!leftToRight)                                               //Mouse is moving right to left -> changing order of the marked points
            {
                from = -m_info.marked.Count + 1;
                to = 1;
            }
            for (int i = from; i < to; i++)
            {
                int pos = Math.Abs(i);
                MarkedPoint tmp = m_info.marked[pos];
                if (tmp.PointIndex >= 0)
                {
                    DrawBoardGraph DBG = null;
                    foreach (DrawBoardGraph DBGTMP in m_graphs)
                    {
                        if (DBGTMP.ID == tmp.GraphID)
                        {
                            DBG = DBGTMP; break;
                        }
                    }
                    Graph currentGraph;
                    m_info.GraphDict.TryGetValue(tmp.GraphID, out currentGraph);

                    IDiagram currentDiag;
                    m_info.DiagDict.TryGetValue(tmp.GraphID, out currentDiag);

                    PointF offset = m_info.getOffsetValues(Offset.X, Offset.Y, DBG);
                    for (int j = 0; j < Ch_d.Count; j++)
                    {

                        // A point already moved in the same range diagram takes the index its
                        // earlier update returned, so it is not moved twice.
                        if (currentDiag is RangeDiagram && tmp.PointIndex == changedP[j] && Ch_d[j].Equals(currentDiag))
                        {
                            tmp.PointIndex = updatedP[j];
                            break;
                        }
                        else if (currentDiag is CompositionDiagram && tmp.PointIndex == changedP[j] && Ch_d[j].Equals(currentDiag))
                        {
                            // For a composition diagram a repeated point only changes its value,
                            // the time offset is zero.
                            tmp.PointIndex = currentDiag.UpdatePoint(0.0d, offset.Y, updatedP[j], tmp.GraphID);
                            break;
                        }
                        // Only after no earlier match in the list is the point moved by the full
                        // offset and recorded.
                        if (j == Ch_d.Count - 1)
                        {
                            changedP.Add(tmp.PointIndex);
                            Ch_d.Add(currentDiag);
                            tmp.PointIndex = currentDiag.UpdatePoint(offset.X, offset.Y, tmp.PointIndex, tmp.GraphID);
                            updatedP.Add(tmp.PointIndex);
                            break;
                        }
                    }
                    Point MovedP = m_info.DataToCoordinate(currentGraph.PointList.List[tmp.PointIndex].Time_Value, currentGraph.PointList.List[tmp.PointIndex].Y_Value, DBG);
                    if (lastMove.X > MovedP.X)
                        lastMove.X = MovedP.X;
                    if (lastMove.Y > MovedP.Y)
                        lastMove.Y = MovedP.Y;
                }
            }
            return lastMove;
        }

        /// <summary>
        /// Function to scale the selection.
        /// </summary>
        /// <param name="leftToRight">The direction to change the marked points.</param>
        private void StrechMarkedPoints(bool leftToRight)
        {
            // The same reversed traversal as MoveMarkedPoints; the caller picks the direction that
            // matches growth or shrinking.
            int from = 0, to = m_info.marked.Count;
            if (!leftToRight)                                   //Mouse is moving right to left -> changing order of the marked points
            {
                from = -m_info.marked.Count + 1;
                to = 1;
            }
            int Graph_ID = -1;
            PointF lastP = new PointF();
            for (int i = from; i < to; i++)
            {
                int pos = Math.Abs(i);
                MarkedPoint tmp = m_info.marked[pos];
                if (tmp.PointIndex >= 0)                        //Only update points with a valid index
                {
                    Graph currentGraph;
                    m_info.GraphDict.TryGetValue(tmp.GraphID, out currentGraph);

                    IDiagram currentDiag;
                    m_info.DiagDict.TryGetValue(tmp.GraphID, out currentDiag);

                    foreach (DrawBoardGraph DBG in m_graphs)
                    {
                        if (DBG.ID == currentGraph.ID)//search for the graph the marked point is from
                        {
                            // lastP restarts at the rectangle corner for each graph, the
                            // bottom-left going forward or the top-right going backward.
                            if (Graph_ID != currentGraph.ID)         //only if point is from an other graph
                            {
                                //in the begining the lastP is the startpoint
                                if (leftToRight)
                                    lastP = m_info.CoordinatesToData(m_info.markRect.X, m_info.markRect.Bottom, DBG);
                                else//or the endpoint
                                    lastP = m_info.CoordinatesToData(m_info.markRect.Right, m_info.markRect.Top, DBG);
                            }
                            tmp.refRectangel = m_info.markRect;
                            PointF startP = m_info.CoordinatesToData(m_info.markRect.X, m_info.markRect.Bottom, DBG);//startpoint of the start area
                            PointF endP = m_info.CoordinatesToData(m_info.markRect.Right, m_info.markRect.Y, DBG);//endpoint of the start area
                            // Each new location depends on the previous result, so the order of
                            // the marked list matters.
                            PointF nextP = tmp.getLocation(startP, endP, lastP, leftToRight);
                            tmp.PointIndex = currentDiag.UpdatePoint(nextP.X, nextP.Y, tmp.PointIndex, 0, currentGraph.ID);
                            lastP = nextP;//lastP becomes the result of the move
                            Graph_ID = currentGraph.ID;//remember the graph of the last updated point
                        }
                    }
                }
            }
        }
    }
}
