/*
 * Draws one graph of a diagram, keeps a per-pixel table that maps mouse positions back to the
 * graph's points, and builds the two axis panels for it. The class holds no curve data of its own:
 * each method reads the Graph and IDiagram for m_ID from the dictionaries on the InfoClass, so any
 * change there shows up on the next call. Draw paints the curve with Line, Step and Bezier
 * connectors, writes the pens it uses into m_info, and fills bands for range diagrams.
 * CreateLookUp redraws the same path into m_mouseLookUp, and the query methods read that table.
 * The axis Updated handlers write the scale offsets, the visible time range and the grid lists
 * back into the diagram and m_info, then raise invalidateDrawBoard. Call createAxis before
 * UpdateYAxis or UpdateXAxis, and call CreateLookUp again after onResize, ClearLookUp or any data
 * change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Editor.DataStruct;
using Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog;
using Agilent.TimeGraphEditor.Interface;
using Agilent.TimeGraphEditor.Format;
using System.Drawing.Drawing2D;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// One instance per graph ID. Both m_info.GraphDict and m_info.DiagDict must hold an entry for
    /// that ID. Otherwise TryGetValue leaves the out variable null, and the first member access on
    /// it throws.
    /// </summary>
    public class DrawBoardGraph : IDisposable
    {
        /// <summary>
        /// Identification of DrawBoardGraph object.
        /// </summary>
        private int m_ID;
        /// <summary>
        /// This is the key used in every dictionary lookup in the class. Only the constructor
        /// assigns it.
        /// </summary>
        public int ID { get { return m_ID; } }

        /// <summary>
        /// Grid object that can be added to DrawBoardGraph object
        /// </summary>
        private Grid m_grid;

        /// <summary>
        /// Temporary data-structure for Step-values.
        /// </summary>
        private StepValues m_stepValues;
        /// <summary>
        /// Built from the graph data once, in the constructor, and never replaced anywhere in this
        /// class.
        /// </summary>
        public StepValues StepValues { get { return m_stepValues; } }

        /// <summary>
        /// information class
        /// </summary>
        private InfoClass m_info;

        /// <summary>
        /// raised when the drawing board has to be repainted
        /// </summary>
        public event EventHandler invalidateDrawBoard;

        /// <summary>
        /// All information stored inside DrawBoardHandle object.
        /// </summary>
        /// <param name="GraphID"></param>
        /// <param name="displayMode"></param>
        /// <param name="Info"></param>
        public DrawBoardGraph(int GraphID, CurveDisplayMode displayMode, InfoClass Info)
        {
            // Set before anything else because createAxis copies this value into both axis panels.
            // Later changes do not reach axes that already exist.
            this.AxisLabelAlignment = AxisLabelAlignmentMode.Auto;
            
            this.m_ID = GraphID;
            this.m_info = Info;
            this.m_CurveDisplayMode = displayMode;
            Graph graphData;
            // Neither lookup is checked. A missing ID gives null, and the scale assignments below
            // then throw.
            this.m_info.GraphDict.TryGetValue(this.m_ID, out graphData);
            IDiagram diagram;
            this.m_info.DiagDict.TryGetValue(this.m_ID, out diagram);
            this.m_stepValues = new StepValues(graphData);
            // Resets the diagram's scale offsets to zero. UpdateYAxis adds these offsets to the
            // graph's minimum and maximum, so a new instance starts with an unshifted value axis.
            diagram.lowerScale = 0.0;
            diagram.upperScale = 0.0;
            // One slot per pixel of the drawing panel, indexed [x, y]. A null slot means no
            // clickable item at that pixel. ExistsPoint takes its bounds from this array, so the
            // array must be rebuilt whenever the panel size changes.
            this.m_mouseLookUp = new MouseTableRecord[this.m_info.DrawingPanelSize.Width, this.m_info.DrawingPanelSize.Height];
            

        }

        /// <summary>
        /// flag if DrawBoardGraph object has the focus (user clicked on it)
        /// </summary>
        private bool m_focused;
        /// <summary>
        /// When true, Draw adds a solid line at time zero, draws the stop-time line solid instead
        /// of dashed, and puts a dot for the default value at the left edge.
        /// </summary>
        public bool isFocused { get { return m_focused; } set { m_focused = value; } }

        /// <summary>
        /// flag if DrawBoardGraph object is selected (user selected it inside Tree)
        /// </summary>
        private bool m_selected;
        /// <summary>
        /// When true, Draw uses thicker pens, but only for graphs whose attribute is not ReadOnly.
        /// </summary>
        public bool isSelected { get { return m_selected; } set { m_selected = value; } }

        /// <summary>
        /// flag if DrawBoardGraph object is activ (means if user wants to display object)
        /// </summary>
        private bool m_active;
        /// <summary>
        /// When false, Draw paints nothing and CreateLookUp leaves the lookup table alone.
        /// </summary>
        public bool isActiv { get { return m_active; } set { m_active = value; } }

        /// <summary>
        /// Read by createAxis and by both axis handlers whenever m_info.useGrid is set. In that
        /// case it must not be null.
        /// </summary>
        public Grid Grid
        {
            get { return m_grid; }
            set { m_grid = value; }
        }

        public CurveDisplayMode CurveDisplayMode
        {
            get { return m_CurveDisplayMode; }
            set { m_CurveDisplayMode = value; }
        }
        /// <summary>
        /// The constructor always overwrites this initial value with the mode it is passed.
        /// </summary>
        private CurveDisplayMode m_CurveDisplayMode = CurveDisplayMode.PotentialAndInterpreted;

        /// <summary>
        /// Copied to the axis panels only inside createAxis.
        /// </summary>
        public AxisLabelAlignmentMode AxisLabelAlignment { get; set; }

        /// <summary>
        /// at every resize the lookup table has to be recreated.
        /// </summary>
        public void onResize()
        {
            //lookup table
            this.m_mouseLookUp = new MouseTableRecord[this.m_info.DrawingPanelSize.Width, this.m_info.DrawingPanelSize.Height];
        }

        /// <summary>
        /// control of every single pixel that represents a point of the Graph
        /// </summary>
        /// <param name="g">by default graphic object has to given</param>
        public void Draw(Graphics g)
        {
            // if graph is not active return empty
            if (!this.m_active) 
                return;

            // The graph and diagram are fetched fresh on every paint, so edits made elsewhere in
            // the dictionaries appear without any notification to this object.
            Graph graph;
            this.m_info.GraphDict.TryGetValue(this.m_ID, out graph);
            IDiagram diagram;
            this.m_info.DiagDict.TryGetValue(this.m_ID, out diagram);

            Color colGraph = graph.GraphColor;
            // Converts the diagram's stop time from seconds into graph time and then into a pixel
            // at the default value. The result gives both the stop column and the y of the
            // default-value line.
            double time = graph.GetSecondsInGraphTime(diagram.StopTimeSeconds);
            Point stop = this.m_info.DataToCoordinate(time, graph.DefaultValue, this);

            // The stop column sits one pixel left of the converted x. For example, a stop time
            // that maps to x = 401 puts the stop line and every cut of the curve at x = 400.
            int start = stop.X - 1;     //Coordinate
            int intDefaultYValue = stop.Y;    //Coordinate

            // New pens are created on every paint and stored on m_info. The Line, Step and Bezier
            // connectors built below receive m_info, so they draw with this graph's colour.
            this.m_info.PointPen = new Pen(Color.Blue, 2);
            this.m_info.ConnectionPen = new Pen(colGraph);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // Selected, editable graphs get a 3-pixel point pen and a 2-pixel connection pen. The
            // defaults are 2 and 1.
            if (graph.Attribute != GraphAttribute.ReadOnly && this.m_selected)
            {
                this.m_info.PointPen.Width = 3;
                this.m_info.ConnectionPen.Width = 2;
            }

            if (this.m_focused)
            {
                this.m_info.GraphDict.TryGetValue(this.m_ID, out graph);
                // Data point (0, 0) gives the x of time zero. The line there is skipped when time
                // zero lies left of the panel (x < 0).
                stop = this.m_info.DataToCoordinate(0, 0, this);
                int tmpTimeLine = stop.X;
                if (tmpTimeLine >= 0)
                    g.DrawLine(Pens.Black, new Point(tmpTimeLine, 0), new Point(tmpTimeLine, this.m_info.DrawingPanelSize.Height));
                // The stop line is drawn only when its column lies inside the panel and to the
                // right of x = 0.
                if (start > 0 && start <= this.m_info.DrawingPanelSize.Width)
                    g.DrawLine(Pens.Black, new Point(start, 0), new Point(start, this.m_info.DrawingPanelSize.Height));
                stop = this.m_info.DataToCoordinate(0, graph.DefaultValue, this);
                int defaultTimeLine = stop.Y;
                // A 6×6 dot centred near the left edge at the default value's height.
                g.FillEllipse(new SolidBrush(graph.GraphColor), -2, defaultTimeLine - 3, 6, 6);
            }
            else
            {
                // An unfocused graph shows the stop line dashed. The using block disposes the pen
                // after the single draw call.
                using (Pen defaultpen = new Pen(Color.Black))
                {
                    defaultpen.DashStyle = DashStyle.Dash;
                    if (start > 0 && start <= this.m_info.DrawingPanelSize.Width)
                        g.DrawLine(defaultpen, new Point(start, 0), new Point(start, this.m_info.DrawingPanelSize.Height));
                }
            }

            //event Diagram
            if (diagram is EventDiagram)
            {
                // Event diagrams draw only a marker at half panel height and a vertical text label
                // for each point. The return below skips the curve, the tail and the range fill.
                foreach (TTPoint ttp in graph.PointList.List)
                {
                    Point pts = this.m_info.DataToCoordinate(ttp.Time_Value, ttp.Y_Value, this);
                    string[] labels = graph.ValueUnitText.Split('|');
                    // Y_Value is truncated to an int and used as an index into the '|'-separated
                    // ValueUnitText. For example, "Off|On" with Y_Value 1 gives "On". Every
                    // Y_Value must therefore lie within the number of labels.
                    string label = labels[(int)ttp.Y_Value];
                    Font drawFont = new Font("Arial", 10);
                    SolidBrush drawBrush = new SolidBrush(graph.GraphColor);
                    g.DrawString(label, drawFont, drawBrush, pts.X-10, this.m_info.DrawingPanelSize.Height/2+15, new StringFormat(StringFormatFlags.DirectionVertical));
                    g.DrawEllipse(new Pen(Color.Blue, 4), pts.X - 1, this.m_info.DrawingPanelSize.Height / 2 - 1, 3, 3);
                }
                return;
            }

            //start value
            Point pt1 = this.m_info.DataToCoordinate(0, 0, this);
            // Despite its name this is the x of time zero. The first segment starts at time zero
            // on the default-value line.
            int DataY0 = pt1.X;
            Point stPoint = new Point(DataY0, intDefaultYValue);    //Coordinate
            Point endPoint = new Point(start, intDefaultYValue);  //Coordinate

            //from 0 to first point TTPoint
            if (graph.PointList.List.Count > 0 && this.m_info.timeFrom < 0)
            {
                new Line(this.m_info);
                g.DrawLine(this.m_info.ConnectionPen, new Point(0, intDefaultYValue), stPoint);
            }

            //TTPoints painting
            foreach (TTPoint ttp in graph.PointList.List)
            {
                // Each point's connector runs from the previous end (stPoint) to this point.
                // stPoint moves forward once the connector has been drawn.
                endPoint = this.m_info.DataToCoordinate(ttp.Time_Value, ttp.Y_Value, this);

                IConnection drawConnection = null;
                List<Point> connectPoint = new List<Point>();
                switch (ttp.PointType)
                {
                    case PointType.Line:
                        drawConnection = new Line(this.m_info);
                        break;
                    case PointType.Step:
                        drawConnection = new Step(this.m_info);
                        break;
                    // Anchor Time_Value is a percentage of the horizontal span between the two
                    // points. Anchor Y_Value is converted like a data value. Example: stPoint.X =
                    // 100 and endPoint.X = 300 give distance 2, so an anchor time of 25 lands at x
                    // = 150.
                    case PointType.Bezier:
                        #region

                        Point fstAnchor = this.m_info.DataToCoordinate(0, ttp.FirstAnchor.Y_Value, this);
                        Point sndAnchor = this.m_info.DataToCoordinate(0, ttp.SecondAnchor.Y_Value, this);

                        double distance = ((endPoint.X - stPoint.X) / 100.0);

                        fstAnchor.X = stPoint.X + (int)(distance * ttp.FirstAnchor.Time_Value);
                        sndAnchor.X = stPoint.X + (int)(distance * ttp.SecondAnchor.Time_Value);

                        connectPoint.Add(fstAnchor);
                        connectPoint.Add(sndAnchor);
                        drawConnection = new Bezier(this.m_info, graph.Attribute);
                        break;
                        #endregion
                }

                // A stop time is set and this point lies right of the stop column, so the segment
                // has to be cut at the stop column.
                if (diagram.StopTimeSeconds > 0 && endPoint.X > start)
                {
                    #region
                    // Both modes draw the interpreted shape. PotentialAndInterpreted first also
                    // draws the whole segment with the fifth argument false.
                    if (CurveDisplayMode.AsInterpretedByInstrument == this.m_CurveDisplayMode
                        || CurveDisplayMode.PotentialAndInterpreted == this.m_CurveDisplayMode)
                    {
                        if (CurveDisplayMode.PotentialAndInterpreted == this.m_CurveDisplayMode)
                            drawConnection.Draw(stPoint, endPoint, g, connectPoint, false, graph.Attribute == GraphAttribute.ReadWrite);
                        // The segment crosses the stop column. It is drawn up to the column, at
                        // the height given by CalculateValue, then dropped to the default value
                        // and run along it to this point's x.
                        if (stPoint.X < start)
                        {
                            Point startLine = new Point(start, CalculateValue(stPoint, endPoint, start));
                            Point belowLine = new Point(start, intDefaultYValue);
                            drawConnection.Draw(stPoint, startLine, g, connectPoint, true, graph.Attribute == GraphAttribute.ReadWrite);
                            g.DrawLine(this.m_info.ConnectionPen, startLine, belowLine);
                            g.DrawLine(this.m_info.ConnectionPen, belowLine, new Point(endPoint.X, intDefaultYValue));
                        }
                        else
                        {
                            // The segment lies wholly past the stop column, so only the
                            // default-value line is drawn under it.
                            Point belowLine = new Point(stPoint.X, intDefaultYValue);
                            Point belowend = new Point(endPoint.X, intDefaultYValue);
                            g.DrawLine(this.m_info.ConnectionPen, belowLine, belowend);
                        }
                    }
                    else
                        drawConnection.Draw(stPoint, endPoint, g, connectPoint, true, graph.Attribute == GraphAttribute.ReadWrite);
                    #endregion
                }
                else
                    drawConnection.Draw(stPoint, endPoint, g, connectPoint, true, graph.Attribute == GraphAttribute.ReadWrite);
                // The next connector starts where this one ended.
                stPoint = endPoint;
            }

            //TTPoints to ending
            Point end = new Point(0, intDefaultYValue);
            // The tail starts at the last point, or at the left edge on the default line when the
            // graph has no points.
            if (graph.PointList.List.Count > 0)
                end = this.m_info.DataToCoordinate(graph.PointList.List[graph.PointList.List.Count - 1].Time_Value, graph.PointList.List[graph.PointList.List.Count - 1].Y_Value, this);
            // With a stop time set, the tail is drawn only when the last point or the stop column
            // is visible on the panel.
            if (diagram.StopTimeSeconds > 0)
            {
                #region
                Point Df = new Point(start, end.Y);
                if (this.m_info.IsPointVisible(Df) || this.m_info.IsPointVisible(end))
                {
                    // The last point lies before the stop: hold its value to the stop column, drop
                    // to the default value, then run to the right edge.
                    if (end.X < Df.X)
                    {
                        g.DrawLine(this.m_info.ConnectionPen, end, Df);
                        g.DrawLine(this.m_info.ConnectionPen, Df, new Point(Df.X, intDefaultYValue));
                        g.DrawLine(this.m_info.ConnectionPen, new Point(Df.X, intDefaultYValue), new Point(this.m_info.DrawingPanelSize.Width, intDefaultYValue));
                    }
                    else
                    {
                        // The last point lies past the stop: the vertical drop to the default
                        // value depends on the mode (the potential pen, the normal pen, or none).
                        // The run along the default value to the right edge is drawn in every
                        // mode.
                        if (CurveDisplayMode.PotentialAndInterpreted == this.m_CurveDisplayMode)
                            g.DrawLine(this.m_info.PotentialConnectionPen, end, new Point(end.X, intDefaultYValue));
                        else if (CurveDisplayMode.IgnoreEarlyStopTime == this.m_CurveDisplayMode)
                            g.DrawLine(this.m_info.ConnectionPen, end, new Point(end.X, intDefaultYValue));
                        g.DrawLine(this.m_info.ConnectionPen, new Point(end.X, intDefaultYValue), new Point(this.m_info.DrawingPanelSize.Width, intDefaultYValue));
                    }
                }
                #endregion
            }
            else
            {
                // Without a stop time, the last value is simply held out to the right edge.
                if (this.m_info.IsPointVisible(end))
                    g.DrawLine(this.m_info.ConnectionPen, end, new Point(this.m_info.DrawingPanelSize.Width, end.Y));
            }

            #region FILL REGION OF RANGE DIAGRAM
            // A range diagram is drawn as three graphs in Graphs[0], [1] and [2]: lower, middle
            // and upper. The bands between them are filled with alpha-100 vertical gradients. The
            // three point lists are indexed in parallel, so middle and upper need at least as many
            // points as lower.
            if (diagram is RangeDiagram)
            {
#region RANGE DIAGRAM LINEAR FILLING
                Graph lowerY = diagram.Graphs[0];
                Graph middleY = diagram.Graphs[1];
                Graph upperY = diagram.Graphs[2];
      
                Point Pt = this.m_info.DataToCoordinate(0, lowerY.DefaultValue, this);
                int defaultYValuelower = Pt.Y;
                Pt = this.m_info.DataToCoordinate(0, middleY.DefaultValue, this);
                int defaultYValueMiddle = Pt.Y;
                Pt = this.m_info.DataToCoordinate(0, upperY.DefaultValue, this);
                int defaultYValueUpper = Pt.Y;            

                List<TTPoint> lower = lowerY.PointList.List;
                List<TTPoint> middle = middleY.PointList.List;
                List<TTPoint> upper = upperY.PointList.List;
  
                Color brightLower = Color.FromArgb(100, lowerY.GraphColor);
                Color brightMiddle = Color.FromArgb(100, middleY.GraphColor);
                Color brightUpper = Color.FromArgb(100, upperY.GraphColor);
  
                // One pair of rectangles is filled for each interval between consecutive points. A
                // rectangle is filled only when its second corner lies right of and below its
                // first in pixels (width and height > 0). The middle-to-upper band is tried only
                // after the lower band was drawn.
                for (int i = 0; i < lowerY.PointList.List.Count - 1; i++)
                {
                    Point lowerPoint1 = this.m_info.DataToCoordinate(lower[i].Time_Value, lower[i].Y_Value, this);
                    Point lowerPoint2 = this.m_info.DataToCoordinate(middle[i + 1].Time_Value, middle[i].Y_Value, this);
                    int lowerwidth = lowerPoint2.X - lowerPoint1.X;
                    int lowerheight = lowerPoint2.Y - lowerPoint1.Y;
                    if (lowerwidth > 0 && lowerheight > 0)
                    {
                        Rectangle lowerlinear = new Rectangle(lowerPoint1.X, lowerPoint1.Y, lowerwidth, lowerheight);
                        LinearGradientBrush lowerBrush = new LinearGradientBrush(lowerlinear, brightLower, brightMiddle, LinearGradientMode.Vertical);
                        g.FillRectangle(lowerBrush, lowerlinear);
                        lowerPoint1 = this.m_info.DataToCoordinate(middle[i].Time_Value, middle[i].Y_Value, this);
                        lowerPoint2 = this.m_info.DataToCoordinate(upper[i + 1].Time_Value, upper[i].Y_Value, this);
                        lowerwidth = lowerPoint2.X - lowerPoint1.X;
                        lowerheight = lowerPoint2.Y - lowerPoint1.Y;
                        if (lowerwidth > 0 && lowerheight > 0)
                        {
                            lowerlinear = new Rectangle(lowerPoint1.X, lowerPoint1.Y, lowerwidth, lowerheight);
                            lowerBrush = new LinearGradientBrush(lowerlinear, brightMiddle, brightLower, LinearGradientMode.Vertical);
                            g.FillRectangle(lowerBrush, lowerlinear);
                        }
                    }
                }

                // The area left of the first points, from x = 0, is filled between the default
                // values.
                if (lower.Count > 0)
                {
                    Point br1 = this.m_info.DataToCoordinate(0, lowerY.DefaultValue, this);
                    br1.X = 0;
                    Point br2 = this.m_info.DataToCoordinate(middle[0].Time_Value, middleY.DefaultValue, this);
                    int bwidth = br2.X - br1.X;
                    int bheight = br2.Y - br1.Y;

                    if (bwidth > 0 && bheight > 0)
                    {
                        Rectangle bwidthlimit = new Rectangle(br1.X, br1.Y, bwidth, bheight);
                        LinearGradientBrush lowerBrush = new LinearGradientBrush(bwidthlimit, brightLower, brightMiddle, LinearGradientMode.Vertical);
                        g.FillRectangle(lowerBrush, bwidthlimit);

                        br1 = this.m_info.DataToCoordinate(0, middleY.DefaultValue, this);
                        br1.X = 0;
                        br2 = this.m_info.DataToCoordinate(upper[0].Time_Value, upperY.DefaultValue, this);
                        bwidth = br2.X - br1.X;
                        bheight = br2.Y - br1.Y;

                        if (bwidth > 0 && bheight > 0)
                        {
                            bwidthlimit = new Rectangle(br1.X, br1.Y, bwidth, bheight);
                            lowerBrush = new LinearGradientBrush(bwidthlimit, brightMiddle, brightLower, LinearGradientMode.Vertical);
                            g.FillRectangle(lowerBrush, bwidthlimit);
                        }
                    }
                }

                //to the right
                if (lower.Count > 0 && start > 0)
                {
                    Point wr1 = this.m_info.DataToCoordinate(lower[lower.Count - 1].Time_Value, lower[lower.Count - 1].Y_Value, this);
                    Point wr2 = this.m_info.DataToCoordinate(0, middle[middle.Count - 1].Y_Value, this);
                    wr2.X = start;
                    int wwidth = wr2.X - wr1.X;
                    int wheight = wr2.Y - wr1.Y;
                    if (wwidth > 0 && wheight > 0)
                    {
                        Rectangle br = new Rectangle(wr1.X, wr1.Y, wwidth, wheight);
                        LinearGradientBrush lowbrush = new LinearGradientBrush(br, brightLower, brightMiddle, LinearGradientMode.Vertical);
                        g.FillRectangle(lowbrush, br);

                        wr1 = this.m_info.DataToCoordinate(middle[middle.Count - 1].Time_Value, middle[middle.Count - 1].Y_Value, this);
                        wr2 = this.m_info.DataToCoordinate(0, upper[upper.Count - 1].Y_Value, this);
                        wr2.X = start;
                        wwidth = wr2.X - wr1.X;
                        wheight = wr2.Y - wr1.Y;
                        if (wwidth > 0 && wheight > 0)
                        {
                            br = new Rectangle(wr1.X, wr1.Y, wwidth, wheight);
                            lowbrush = new LinearGradientBrush(br, brightMiddle, brightLower, LinearGradientMode.Vertical);
                            g.FillRectangle(lowbrush, br);
                        }
                    }
                }

                //values from default to stopp
                Point wld1, wld2, wlm1, wlm2;
                // The area after the curve ends has three cases. With no points it spans the whole
                // width between the default values. With no stop time it runs from the last points
                // to the right edge. Otherwise it starts at the stop time or at the end of the
                // lower graph, whichever is later.
                if (lower.Count == 0)
                {
                    wld1 = new Point(0, defaultYValuelower);
                    wld2 = new Point(0, defaultYValueMiddle);
                    wld2.X = this.m_info.DrawingPanelSize.Width;

                    wlm1 = new Point(0, defaultYValueMiddle);
                    wlm2 = new Point(0, defaultYValueUpper);
                    wlm2.X = this.m_info.DrawingPanelSize.Width;
                }
                else if (diagram.StopTimeSeconds == 0)
                {
                    wld1 = this.m_info.DataToCoordinate(lower[lower.Count - 1].Time_Value, lower[lower.Count - 1].Y_Value, this);
                    wld2 = this.m_info.DataToCoordinate(0, middle[middle.Count - 1].Y_Value, this);
                    wld2.X = this.m_info.DrawingPanelSize.Width;

                    wlm1 = this.m_info.DataToCoordinate(middle[middle.Count - 1].Time_Value, middle[middle.Count - 1].Y_Value, this);
                    wlm2 = this.m_info.DataToCoordinate(0, upper[upper.Count - 1].Y_Value, this);
                    wlm2.X = this.m_info.DrawingPanelSize.Width;
                }
                else
                {
                    // Example: StopTimeSeconds = 5 while the lower graph ends at 8 s gives
                    // realTime = 8. The value is then converted back to graph time and to a pixel
                    // column.
                    double realTime = diagram.StopTimeSeconds;
                    double endOfGraph = lowerY.GetGraphTimeInSeconds(lower[lower.Count - 1].Time_Value);
                    if (diagram.StopTimeSeconds < endOfGraph)
                        realTime = endOfGraph;
                    realTime = graph.GetSecondsInGraphTime(realTime);
                    Pt = this.m_info.DataToCoordinate(realTime, graph.DefaultValue, this);
                    int newStop = Pt.X;

                    wld1 = new Point(newStop, defaultYValuelower);
                    wld2 = new Point(0, defaultYValueMiddle);
                    wld2.X = this.m_info.DrawingPanelSize.Width;

                    wlm1 = new Point(newStop, defaultYValueMiddle);
                    wlm2 = new Point(0, defaultYValueUpper);
                    wlm2.X = this.m_info.DrawingPanelSize.Width;
                }

                // The same positive-size rule applies, and again the upper band depends on the
                // lower band being drawn.
                int lwidth = wld2.X - wld1.X;
                int lheight = wld2.Y - wld1.Y;
                if (lwidth > 0 && lheight > 0)
                {
                    Rectangle linear = new Rectangle(wld1.X, wld1.Y, lwidth, lheight);
                    LinearGradientBrush lowlinear = new LinearGradientBrush(linear, brightLower, brightMiddle, LinearGradientMode.Vertical);
                    g.FillRectangle(lowlinear, linear);

                    lwidth = wlm2.X - wlm1.X;
                    lheight = wlm2.Y - wlm1.Y;
                    if (lwidth > 0 && lheight > 0)
                    {
                        linear = new Rectangle(wlm1.X, wlm1.Y, lwidth, lheight);
                        lowlinear = new LinearGradientBrush(linear, brightMiddle, brightLower, LinearGradientMode.Vertical);
                        g.FillRectangle(lowlinear, linear);
                    }
                }
#endregion
            }
            #endregion
        }

        /// <summary>
        /// Integer linear interpolation of y at column x on the line from from to to. Multiplying
        /// before dividing keeps the truncation to one step. Example: from (100, 200), to (300,
        /// 100), x = 150 gives 200 + 50·(−100)/200 = 175. to.X must differ from from.X, or the
        /// integer division throws. In Draw it is called only when from.X &lt; x &lt; to.X.
        /// </summary>
        private int CalculateValue(Point from, Point to, int x)
        {
            return (from.Y + ((x - from.X) * (to.Y - from.Y) / (to.X - from.X)));
        }

        /// <summary>
        /// control of every pixel that can be clicked by mouse
        /// </summary>
        public void CreateLookUp()
        {
            // The same lookups as Draw. The IDs must be present.
            Graph graph;
            this.m_info.GraphDict.TryGetValue(this.m_ID, out graph);
            IDiagram diagram;
            this.m_info.DiagDict.TryGetValue(this.m_ID, out diagram);

            // Returns before ClearLookUp, so an inactive or read-only graph keeps whatever table
            // it already had.
            if (!this.m_active || graph.Attribute == GraphAttribute.ReadOnly || graph.Attribute == GraphAttribute.ReadOnlyColor)
                return;

            // Clearing first drops records of points that have moved or been deleted.
            this.ClearLookUp();

            double time = graph.GetSecondsInGraphTime(diagram.StopTimeSeconds);
            Point stop = this.m_info.DataToCoordinate(time, graph.DefaultValue, this);
            // The stop column here is the converted x itself, not the x − 1 that Draw uses.
            int nLookUpStopX = stop.X;     //Coordinate
            int nLookUpStopDefaultY = stop.Y;    //Coordinate

            if (diagram is EventDiagram)
            {
                // Each event point gets a handle at half panel height. Its index is its position
                // in PointList.
                int counter = 0;
                foreach (TTPoint ttp in graph.PointList.List)
                {
                    Point pts = this.m_info.DataToCoordinate(ttp.Time_Value, ttp.Y_Value, this);
                    this.AddLookUp(pts.X, this.m_info.DrawingPanelSize.Height / 2, MouseRecordType.Point, graph.ID, counter, AnchorNum.noAnchor);
                    counter++;
                }
            }
            else
            {
                // The path starts at time zero on the default value, which matches the visual
                // start of the curve in Draw.
                Point stPoint = this.m_info.DataToCoordinate(0, graph.DefaultValue, this);
                Point endPoint = new Point(nLookUpStopX, nLookUpStopDefaultY);
                int counter = 0;
                foreach (TTPoint ttp in graph.PointList.List)
                {
                    endPoint = this.m_info.DataToCoordinate(ttp.Time_Value, ttp.Y_Value, this);
                    IConnection drawConnection = null;
                    List<Point> connectPoint = new List<Point>();
                    switch (ttp.PointType)
                    {
                        case PointType.Line:
                            drawConnection = new Line(this.m_info);
                            break;
                        case PointType.Step:
                            drawConnection = new Step(this.m_info);
                            break;
                        // Anchor positions are computed exactly as in Draw, so the handles sit on
                        // the drawn anchors. The AnchorNum value separates the two handles of the
                        // same point.
                        case PointType.Bezier:
                            #region
                            Point fstAnchor = this.m_info.DataToCoordinate(0, ttp.FirstAnchor.Y_Value, this);
                            Point sndAnchor = this.m_info.DataToCoordinate(0, ttp.SecondAnchor.Y_Value, this);

                            double distance = ((endPoint.X - stPoint.X) / 100.0);

                            fstAnchor.X = stPoint.X + (int)(distance * ttp.FirstAnchor.Time_Value);
                            sndAnchor.X = stPoint.X + (int)(distance * ttp.SecondAnchor.Time_Value);

                            connectPoint.Add(fstAnchor);
                            connectPoint.Add(sndAnchor);
                            drawConnection = new Bezier(this.m_info, graph.Attribute);

                            this.AddLookUp(fstAnchor.X, fstAnchor.Y, MouseRecordType.Anchor, graph.ID, counter, AnchorNum.FirstAnchor);
                            this.AddLookUp(sndAnchor.X, sndAnchor.Y, MouseRecordType.Anchor, graph.ID, counter, AnchorNum.SecondAnchor);
                            break;
                            #endregion
                    }
                    // The connector marks its own pixels in the shared table for this graph ID.
                    drawConnection.LookUp(stPoint, endPoint, this.m_mouseLookUp, connectPoint, graph.ID);

                    // The point handle is written after the connector. Because AddLookUp
                    // overwrites slots, the handle wins where the two overlap. Points of type
                    // Event get no handle.
                    if (ttp.PointType != PointType.Event)
                        this.AddLookUp(endPoint.X, endPoint.Y, MouseRecordType.Point, graph.ID, counter, AnchorNum.noAnchor);
                    stPoint = endPoint;
                    counter++;
                }

                //for roll out drawing of last graph point.
                Point graphEnd = this.m_info.DataToCoordinate(0, graph.DefaultValue, this);
                if (graph.PointList.List.Count > 0)
                {
                    TTPoint enP = graph.PointList.List[graph.PointList.List.Count - 1];
                    graphEnd = this.m_info.DataToCoordinate(enP.Time_Value, enP.Y_Value, this);
                }
                // Without a stop time, the tail is a line at the last value out to the right edge.
                if (diagram.StopTimeSeconds == 0)
                {
                    IConnection cConnection = new Line(this.m_info);
                    cConnection.LookUp(graphEnd, new Point(this.m_info.DrawingPanelSize.Width, graphEnd.Y), this.m_mouseLookUp, new List<Point>(), this.m_ID);
                }
                else
                {
                    Point belowend = new Point(nLookUpStopX, graphEnd.Y);
                    // When the last point lies past the stop column, both tail lines are moved
                    // onto the default-value height and run to the right edge.
                    if (graphEnd.X > nLookUpStopX)
                    {
                        belowend = new Point(this.m_info.DrawingPanelSize.Width, nLookUpStopDefaultY);
                        graphEnd.Y = nLookUpStopDefaultY;
                    }
                    IConnection tmpLine = new Line(this.m_info);
                    tmpLine.LookUp(graphEnd, belowend, this.m_mouseLookUp, new List<Point>(), this.m_ID);
                    tmpLine = new Line(this.m_info);
                    tmpLine.LookUp(belowend, new Point(this.m_info.DrawingPanelSize.Width, belowend.Y), this.m_mouseLookUp, new List<Point>(), this.m_ID);
                }

                //default value line left of time zero
                Point startDefaultValue = this.m_info.DataToCoordinate(0, 0, this);
                if (startDefaultValue.X > 0)
                {
                    for (int i = 1; i < startDefaultValue.X; i += this.m_info.HandleSize)
                        this.AddLookUp(i, nLookUpStopDefaultY, MouseRecordType.DefValue, graph.ID, -2, AnchorNum.noAnchor);
                }
                else
                {
                    this.AddLookUp(1, nLookUpStopDefaultY, MouseRecordType.DefValue, graph.ID, -2, AnchorNum.noAnchor);
                }
            }
        }

        /// <summary>
        /// Replaces the table with an empty one sized to the current panel, which removes every
        /// record.
        /// </summary>
        public void ClearLookUp()
        {
            this.m_mouseLookUp = new MouseTableRecord[this.m_info.DrawingPanelSize.Width, this.m_info.DrawingPanelSize.Height];
        }

        /// <summary>
        /// Out-of-range coordinates return false instead of throwing. The bounds come from the
        /// array itself, not from the panel size.
        /// </summary>
        public bool ExistsPoint(int x, int y)
        {
            if (x < 0 || x >= this.m_mouseLookUp.GetLength(0))
                return false;
            if (y < 0 || y >= this.m_mouseLookUp.GetLength(1))
                return false;
            if (m_mouseLookUp[x, y] == null)
                return false;
            return true;
        }

        /// <summary>
        /// Writes one shared record into a square of side lookUpHandleSize around (x, y), clipped
        /// to the panel. The end bounds are exclusive: with size 6 at (10, 20) it fills columns
        /// 7–12 and rows 17–22. Later writes replace earlier ones.
        /// </summary>
        private void AddLookUp(int x, int y, MouseRecordType Type, int GraphID, int Index, AnchorNum Num)
        {
            Point p = new Point(x, y);
            int xend = x + m_info.lookUpHandleSize / 2;
            int ystart = y - m_info.lookUpHandleSize / 2;
            int yend = y + m_info.lookUpHandleSize / 2;
            MouseTableRecord record = new MouseTableRecord(Type, GraphID, Index, Num, p);
            for (int i = x - m_info.lookUpHandleSize / 2; i < xend; i++)
            {
                for (int j = ystart; j < yend; j++)
                {
                    if (i >= 0 && j >= 0 && i < m_info.DrawingPanelSize.Width && j < m_info.DrawingPanelSize.Height)
                        this.m_mouseLookUp[i, j] = record;
                }
            }
        }

        /// <summary>
        /// Each slot holds the record of the item clickable at that pixel, or null for empty board.
        /// </summary>
        private MouseTableRecord[,] m_mouseLookUp;

        /// <summary>
        /// Collects the point handles found inside a rectangle, together with their positions as
        /// percentages of the rectangle.
        /// </summary>
        public List<MarkedPoint> getPointsInArea(Rectangle rect)
        {
            List<MarkedPoint> selected = new List<MarkedPoint>();

            // The start is clamped to at least 1 on each axis. Width and height are not adjusted
            // for the clamp.
            int leftX = rect.Location.X > 0 ? rect.Location.X : 1;
            int leftY = rect.Location.Y > 0 ? rect.Location.Y : 1;
            int w = rect.Width;
            int h = rect.Height;

            // wP and hP are one percent of the width and height. Example: w = 200 gives wP = 2, so
            // a handle 50 pixels right of leftX gets pX = 25.
            double wP = w / 100.0;
            double hP = h / 100.0;

            for (int j = leftX; j < w + leftX; j++)
            {
                for (int k = leftY; k < h + leftY; k++)
                {
                    // A Point record counts only where its left and upper neighbours carry a
                    // different point index. Each handle square is therefore reported once, at its
                    // upper-left pixel.
                    if (this.ExistsPoint(j, k) &&
                        (int)this.m_mouseLookUp[j, k].Type == (int)MouseRecordType.Point &&
                        this.getPointIndex(j - 1, k) != this.m_mouseLookUp[j, k].PointIndex &&
                        this.getPointIndex(j, k - 1) != this.m_mouseLookUp[j, k].PointIndex)
                    {
                        double pX = (j - leftX) / wP;
                        double pY = (k - leftY) / hP;
                        double iwP = ((double)j - (double)leftX) / wP;
                        double ihP = ((double)k - (double)leftY) / hP;
                        selected.Add(new MarkedPoint(this.m_ID, getPointIndex(j, k), pX, pY, iwP, ihP, rect));
                    }
                }
            }

            bool sort = true;
            while (sort)
            {
                for (int i = 1; i < selected.Count; i++)
                {
                    if (selected[i].PointIndex < selected[i - 1].PointIndex)
                    {
                        selected.Insert(i - 1, selected[i]);
                        selected.RemoveAt(i + 1);
                    }
                }

                sort = false;
            }
            return selected;
        }

        /// <summary>
        /// Scans columns from p.X to the right. In the first column it starts at row p.Y, in every
        /// later column at row 0. It returns the centre of the first Point record whose centre
        /// differs from p. The Equals check is needed because p's own handle square reaches into
        /// the scanned area. Returns (−1, −1) for negative input or when nothing is found.
        /// </summary>
        public Point getNextPoint(Point p)
        {
            int tmp = p.Y;
            if (p.X < 0 || p.Y < 0)
                return new Point(-1, -1);
            for (int i = p.X; i < this.m_info.DrawingPanelSize.Width; i++)
            {
                for (int j = tmp; j < this.m_info.DrawingPanelSize.Height; j++)
                {
                    if (ExistsPoint(i, j) && (int)this.m_mouseLookUp[i, j].Type == (int)MouseRecordType.Point)
                    {
                        Point np = this.m_mouseLookUp[i, j].Location;
                        if (!np.Equals(p))
                            return np;
                    }
                }
                tmp = 0;
            }
            return new Point(-1, -1);
        }

        /// <summary>
        /// Scans columns from x down to 0, each column top to bottom, and returns the centre of the
        /// first Point record it meets. Returns (−1, −1) when x is beyond the panel width or
        /// nothing is found.
        /// </summary>
        public Point getPrevPoint(int x)
        {
            if (x > this.m_info.DrawingPanelSize.Width)
                return new Point(-1, -1);
            for (int i = x; i > -1; i--)
            {
                for (int j = 0; j < this.m_info.DrawingPanelSize.Height; j++)
                {
                    if (ExistsPoint(i, j) && (int)this.m_mouseLookUp[i, j].Type == (int)MouseRecordType.Point)
                    {
                        return this.m_mouseLookUp[i, j].Location;
                    }
                }
            }

            return new Point(-1, -1);
        }

        /// <summary>
        /// −2 means no record. DefValue handles also store −2, so that value does not tell empty
        /// board and the default line apart.
        /// </summary>
        public int getPointIndex(int x, int y)
        {
            if (ExistsPoint(x, y))
                return m_mouseLookUp[x, y].PointIndex;
            return -2;
        }

        /// <summary>
        /// 0 when the pixel is empty. Otherwise the AnchorNum stored for the handle, as an int.
        /// </summary>
        public int getAnchorNum(int x, int y)
        {
            if (ExistsPoint(x, y))
                return (int)m_mouseLookUp[x, y].Anchor;
            return 0;
        }

        /// <summary>
        /// An empty or out-of-table pixel counts as Board.
        /// </summary>
        public MouseRecordType getType(int x, int y)
        {
            if (!ExistsPoint(x, y))
                return MouseRecordType.Board;
            if (x > -1 && x < m_info.DrawingPanelSize.Width && y > -1 && y < m_info.DrawingPanelSize.Height)
                return m_mouseLookUp[x, y].Type;
            return MouseRecordType.ReadOnly;
        }

        /// <summary>
        /// Both panels stay null until createAxis runs. disposeAxis checks for that.
        /// </summary>
        AxisPanel m_yAxis;
        AxisPanel m_xAxis;

        /// <summary>
        /// create the two axis (left / down) for DrawBoardGraph
        /// </summary>
        /// <param name="yContainer"></param>
        /// <param name="xContainer"></param>
        public void createAxis(Panel yContainer, Panel xContainer)
        {
            Graph graphData;
            this.m_info.GraphDict.TryGetValue(this.m_ID, out graphData);
            // Hooking Updated lets later scale changes on the axis flow back into the diagram and
            // m_info through YAxis_Updated.
            this.m_yAxis = new AxisPanel(yContainer, false, graphData.MinimumValue, graphData.MaximumValue, this, this.m_info);
            this.m_yAxis.AxisLabelAlignment = AxisLabelAlignment;
            this.m_yAxis.Updated += new EventHandler(YAxis_Updated);
            double from_t0 = graphData.GetSecondsInGraphTime(this.m_info.timeFrom);
            double to_t0 = graphData.GetSecondsInGraphTime(this.m_info.timeTo);
            this.m_xAxis = new AxisPanel(xContainer, true, from_t0, to_t0, this, this.m_info);
            this.m_xAxis.AxisLabelAlignment = AxisLabelAlignment;
            this.m_xAxis.Updated += new EventHandler(XAXis_Updated);

            // Without the grid option, grid lines follow the tick values of the axes just built.
            if (!this.m_info.useGrid)
            {
                this.m_info.xGrid.Clear();
                for (int i = 0; i < this.m_xAxis.TickValues.Length; i++)
                {
                    Point p = this.m_info.DataToCoordinate(this.m_xAxis.TickValues[i], 0, this);
                    this.m_info.xGrid.Add(p.X);
                }

                this.m_info.yGrid.Clear();
                for (int j = 0; j < this.m_yAxis.TickValues.Length; j++)
                {
                    Point p = this.m_info.DataToCoordinate(0, this.m_yAxis.TickValues[j], this);
                    this.m_info.yGrid.Add(p.Y);
                }
            }
            else
            {
                this.m_info.xGrid.Clear();
                this.m_info.yGrid.Clear();
                double ii, tmpG;

                PointF lowerLeft = this.m_info.CoordinatesToData(0, this.m_info.DrawingPanelSize.Height, this);
                PointF upperRight = this.m_info.CoordinatesToData(this.m_info.DrawingPanelSize.Width, 0, this);

                // The spacing is Grid.TimeGrid. When that is zero or negative, 1% of the visible
                // span is used, with a floor of 0.001. The spacing doubles until at most 100 lines
                // fit. Example: span 50 and spacing 0.1 gives 500, then 0.2 (250), 0.4 (125), and
                // stops at 0.8 (62.5).
                tmpG = this.Grid.TimeGrid;
                if (tmpG <= 0)
                    tmpG = Math.Max(0.01 * (upperRight.X - lowerLeft.X), 0.001);
                while ((upperRight.X - lowerLeft.X) / tmpG > 100)
                    tmpG *= 2;

                // The first line goes at the next multiple of the spacing above the left edge.
                // Example: left edge 1.3 and spacing 0.5 give 1.3 % 0.5 = 0.3, so the first line
                // is at 1.3 + 0.2 = 1.5. An edge that is already an exact multiple gets its first
                // line one full step later.
                ii = lowerLeft.X + (tmpG - lowerLeft.X % tmpG);
                while (ii < upperRight.X)
                {
                    Point p = this.m_info.DataToCoordinate(ii, 0, this);
                    this.m_info.xGrid.Add(p.X);
                    ii += tmpG;
                }

                // The value grid follows the same spacing rule, using Grid.ValueGrid and the
                // visible value span.
                tmpG = this.Grid.ValueGrid;
                if (tmpG <= 0)
                    tmpG = Math.Max(0.01 * (upperRight.Y - lowerLeft.Y), 0.001);
                while ((upperRight.Y - lowerLeft.Y) / tmpG > 100)
                    tmpG *= 2;

                ii = lowerLeft.Y + (tmpG - lowerLeft.Y % tmpG);
                while (ii < upperRight.Y)
                {
                    Point p = this.m_info.DataToCoordinate(0, ii, this);
                    this.m_info.yGrid.Add(p.Y);
                    ii += tmpG;
                }
            }
        }

        /// <summary>
        /// Only the value axis is removed from the given container.
        /// </summary>
        public void removeAxis(Panel container)
        {
            container.Controls.Remove(this.m_yAxis);
        }

        /// <summary>
        /// Turns the axis's new ScaleMin/ScaleMax back into offsets from the graph's minimum and
        /// maximum, with the zoom percentages taken out. This is the inverse of UpdateYAxis.
        /// Example: min 0, max 10, LowerYZoom 0, UpperYZoom 100 and a new scale of −2..12 give
        /// lowerScale −2 and upperScale 12 + 0 − 10 = 2. UpdateYAxis maps those back to −2..12.
        /// </summary>
        private void YAxis_Updated(object sender, EventArgs e)
        {
            IDiagram diagram;
            this.m_info.DiagDict.TryGetValue(this.m_ID, out diagram);
            Graph graph;
            this.m_info.GraphDict.TryGetValue(this.m_ID, out graph);

            double delta = graph.MaximumValue - graph.MinimumValue;
            double tmpMin = graph.MinimumValue;
            double tmpMax = graph.MaximumValue;
            double ydiff;

            //lowerscale - dynamicly changed
            ydiff = this.m_yAxis.ScaleMin;
            ydiff -= (delta / 100 * this.m_info.zoom.LowerYZoom);
            ydiff -= tmpMin;
            double lowerScale = ydiff;

            //upperscale - dynamicly changed
            ydiff = this.m_yAxis.ScaleMax;
            ydiff += (delta / 100 * (100 - this.m_info.zoom.UpperYZoom));
            ydiff -= tmpMax;
            // The offsets are stored only when this panel is the vertical one.
            if (!this.m_yAxis.isHorizontal)
            {
                diagram.lowerScale = lowerScale;
                diagram.upperScale = ydiff;
            }

            // The value grid is rebuilt for the new scale, by the same rules as in createAxis.
            if (!this.m_info.useGrid)
            {
                this.m_info.yGrid.Clear();
                for (int i = 0; i < this.m_yAxis.TickValues.Length; i++)
                {
                    Point p = this.m_info.DataToCoordinate(0, this.m_yAxis.TickValues[i], this);
                    this.m_info.yGrid.Add(p.Y);
                }
            }
            else
            {
                this.m_info.yGrid.Clear();
                double jj, tmpG;

                PointF lowerLeft = this.m_info.CoordinatesToData(0, this.m_info.DrawingPanelSize.Height, this);
                PointF upperRight = this.m_info.CoordinatesToData(this.m_info.DrawingPanelSize.Width, 0, this);

                tmpG = this.Grid.ValueGrid;
                if (tmpG <= 0)
                    tmpG = Math.Max(0.01 * (upperRight.Y - lowerLeft.Y), 0.001);
                while ((upperRight.Y - lowerLeft.Y) / tmpG > 100)
                    tmpG *= 2;

                jj = lowerLeft.Y + (tmpG - lowerLeft.Y % tmpG);
                while (jj < upperRight.Y)
                {
                    Point p = this.m_info.DataToCoordinate(0, jj, this);
                    this.m_info.yGrid.Add(p.Y);
                    jj += tmpG;
                }
            }
            // Tells the owner to repaint so that the curve and the grid follow the new scale.
            if (this.invalidateDrawBoard != null)
                this.invalidateDrawBoard(this, new EventArgs());
        }

        /// <summary>
        /// Writes the new visible time range back to m_info in seconds. DataToCoordinate and later
        /// axis builds read it from there. The time grid is then rebuilt and a repaint requested.
        /// </summary>
        private void XAXis_Updated(object sender, EventArgs e)
        {
            Graph graph;
            this.m_info.GraphDict.TryGetValue(this.m_ID, out graph);

            this.m_info.timeFrom = graph.GetGraphTimeInSeconds(this.m_xAxis.ScaleMin);
            this.m_info.timeTo = graph.GetGraphTimeInSeconds(this.m_xAxis.ScaleMax);

            if (!this.m_info.useGrid)
            {
                this.m_info.xGrid.Clear();
                for (int i = 0; i < this.m_xAxis.TickValues.Length; i++)
                {
                    Point p = this.m_info.DataToCoordinate(this.m_xAxis.TickValues[i], 0, this);
                    this.m_info.xGrid.Add(p.X);
                }
            }
            else
            {
                this.m_info.xGrid.Clear();
                double ii, tmpG;

                PointF lowerLeft = this.m_info.CoordinatesToData(0, this.m_info.DrawingPanelSize.Height, this);
                PointF upperRight = this.m_info.CoordinatesToData(this.m_info.DrawingPanelSize.Width, 0, this);

                tmpG = this.Grid.TimeGrid;
                if (tmpG <= 0)
                    tmpG = Math.Max(0.01 * (upperRight.X - lowerLeft.X), 0.001);
                while ((upperRight.X - lowerLeft.X) / tmpG > 100)
                    tmpG *= 2;

                ii = lowerLeft.X + (tmpG - lowerLeft.X % tmpG);
                while (ii < upperRight.X)
                {
                    Point p = this.m_info.DataToCoordinate(ii, 0, this);
                    this.m_info.xGrid.Add(p.X);
                    ii += tmpG;
                }
            }
            if (this.invalidateDrawBoard != null)
                this.invalidateDrawBoard(this, new EventArgs());
        }

        /// <summary>
        /// The null checks let this run before createAxis, or twice.
        /// </summary>
        public void disposeAxis()
        {
            if (this.m_yAxis != null)
                this.m_yAxis.Dispose();
            if (this.m_xAxis != null)
                this.m_xAxis.Dispose();
        }

        /// <summary>
        /// Applies the stored scale offsets and the zoom percentages to the graph's range and
        /// pushes the result to the value axis. Example: min 0, max 10, offsets 0, LowerYZoom 10,
        /// UpperYZoom 90 give 1..9. createAxis must have run first.
        /// </summary>
        public void UpdateYAxis()
        {
            Graph graph;
            this.m_info.GraphDict.TryGetValue(this.m_ID, out graph);
            IDiagram diagram;
            this.m_info.DiagDict.TryGetValue(this.m_ID, out diagram);

            double delta = graph.MaximumValue - graph.MinimumValue;
            double tmpMin = graph.MinimumValue + diagram.lowerScale;
            double tmpMax = graph.MaximumValue + diagram.upperScale;
            tmpMin += (delta / 100 * this.m_info.zoom.LowerYZoom);
            tmpMax += (delta / 100 * (this.m_info.zoom.UpperYZoom - 100));

            this.m_yAxis.UpdateAxis(tmpMin, tmpMax);
        }

        /// <summary>
        /// Forwards the range unchanged to the time axis. This requires createAxis to have run.
        /// </summary>
        public void UpdateXAxis(double minimum, double maximum)
        {
            this.m_xAxis.UpdateAxis(minimum, maximum);
        }

        #region FILLING
        /// <summary>
        /// Replaces the points of this graph that fall within the horizontal span of
        /// m_info.fillRect (over the graph's whole value range) with stepNumber + 1 Step points.
        /// The points run evenly from From to To. Each coordinate is rounded to the graph's x and y
        /// precision.
        /// </summary>
        public void StepFill(Point From, Point To, int stepNumber)
        {
            Graph graph;
            this.m_info.GraphDict.TryGetValue(this.m_ID, out graph);
            IDiagram diagram;
            this.m_info.DiagDict.TryGetValue(this.m_ID, out diagram);

            PointF dataLowerLeft = this.m_info.CoordinatesToData(this.m_info.fillRect.X, 0, this);
            PointF dataUpperRight = this.m_info.CoordinatesToData(this.m_info.fillRect.Right, 0, this);
            dataLowerLeft.Y = (float)graph.MinimumValue;
            dataUpperRight.Y = (float)graph.MaximumValue;

            // Each returned entry starts with the point index before its first '|'. Removing from
            // the last entry to the first keeps the remaining indices valid, assuming the list is
            // in ascending order.
            List<string> indicees = graph.GetPointsInArea(dataLowerLeft, dataUpperRight);
            for (int i = indicees.Count - 1; i > -1; i--)
            {
                string line = indicees[i];
                string[] tmpString = line.Split('|');
                diagram.Remove(Convert.ToInt32(tmpString[0]));
            }

            PointType type = PointType.Step;

            string xPrecision = graph.xPrecision;
            string yPrecision = graph.yPrecision;
            PointF psF = this.m_info.CoordinatesToData(From.X, From.Y, this);
            PointF peF = this.m_info.CoordinatesToData(To.X, To.Y, this);

            psF.X = (float)FormulaLibrary.Round(psF.X, xPrecision, FormulaLibrary.RoundTo.Even);
            peF.X = (float)FormulaLibrary.Round(peF.X, xPrecision, FormulaLibrary.RoundTo.Even);
            psF.Y = (float)FormulaLibrary.Round(psF.Y, yPrecision, FormulaLibrary.RoundTo.Even);
            peF.Y = (float)FormulaLibrary.Round(peF.Y, yPrecision, FormulaLibrary.RoundTo.Even);

            double abstandX = (peF.X - psF.X);
            double abstandY = (peF.Y - psF.Y);

            // Example: From at data (0, 0), To at (10, 5) and stepNumber 5 give stepX 2 and stepY
            // 1. The points are then (0, 0), (2, 1), (4, 2), (6, 3), (8, 4) and (10, 5). With
            // stepNumber 0 the loop does not run and only the first point is added.
            double stepX = abstandX / stepNumber;
            double stepY = abstandY / stepNumber;

            stepX = FormulaLibrary.Round(stepX, xPrecision, FormulaLibrary.RoundTo.Even);
            stepY = FormulaLibrary.Round(stepY, yPrecision, FormulaLibrary.RoundTo.Even);

            TTPoint lastTTP;
            TTPoint firstTTP = new TTPoint(psF.X, psF.Y, type);
            diagram.AddPoint(graph.ID, firstTTP, false);
            lastTTP = firstTTP;

            for (int k = 1; k < stepNumber + 1; k++)
            {
                double tmpx = psF.X + stepX * k;
                double tmpy = psF.Y + stepY * k;
                tmpx = FormulaLibrary.Round(tmpx, xPrecision, FormulaLibrary.RoundTo.Even);
                tmpy = FormulaLibrary.Round(tmpy, yPrecision, FormulaLibrary.RoundTo.Even);
                TTPoint newTTP = new TTPoint(tmpx, tmpy, type);
                // A NaN coordinate shows a message box, but the point is still added.
                if (Double.IsNaN(tmpx) || Double.IsNaN(tmpy))
                    MessageBox.Show(String.Format("NaN:   x={0}  y={1}", tmpx, tmpy));
                diagram.AddPoint(graph.ID, newTTP, false);
                // When the diagram is not StepAble, an extra point is added one precision unit
                // before the new x, at the previous y. This gives each step its flat run before
                // the rise.
                if (!diagram.StepAble)
                {
                    // Rounds the constant to the x precision, turns every digit '1' into '0', and
                    // sets the final digit to '1'. The result is one unit of the last kept digit.
                    // For example, a value printed as 11111.11 becomes 00000.01, which is 0.01.
                    double step = FormulaLibrary.Round(11111.11111, xPrecision, FormulaLibrary.RoundTo.Even);
                    StringBuilder tmpBuilder = new StringBuilder(step.ToString().Replace('1', '0'));
                    if (tmpBuilder[tmpBuilder.Length - 1].Equals('0'))
                    {
                        tmpBuilder.Remove(tmpBuilder.Length - 1, 1);
                        tmpBuilder.Append('1');
                    }
                    double tmpStep = Convert.ToDouble(tmpBuilder.ToString());

                    TTPoint addTTP = new TTPoint(tmpx - tmpStep, lastTTP.Y_Value, type);
                    diagram.AddPoint(graph.ID, addTTP, false);
                }
                // The next extra point takes its y from this step.
                lastTTP = newTTP;
            }


        }

        #endregion
        /// <summary>
        /// Drops the lookup table and disposes both axis panels. The axis Updated handlers are not
        /// unsubscribed here.
        /// </summary>
        public void Dispose()
        {
            if (this.m_mouseLookUp != null)
                this.m_mouseLookUp = null;
            this.disposeAxis();
        }
    }
}
