using System;
using System.Collections.Generic;
using System.Drawing;

using Agilent.TimeGraphEditor.Editor.DataStruct;
using System.Windows.Forms;


namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// Represents an axes of coordinates
    /// </summary>
    public class Grid
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="GraphID">graph to which these grids belong to</param>
        /// <param name="DiagName">Name of the Diagram</param>
        /// <param name="MinTimeStep">minimum timegrid distance</param>
        /// <param name="MinValueStep">minimum valuegrid distance</param>
        public Grid(Int32 GraphID, String DiagName, Double MinTimeStep, Double MinValueStep)
        {
            // Both constructors store the grids as given, bypassing the TimeGrid and ValueGrid
            // setters, so no clamping or rounding is applied here.
            m_graphID = GraphID;
            m_diagName = DiagName;
            m_minTimeStep = MinTimeStep;
            m_minValueStep = MinValueStep;

            m_timeGrid = m_minTimeStep;
            m_valueGrid = m_minValueStep;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="GraphID">graph to which these grids belong to</param>
        /// <param name="DiagName">Name of the Diagram</param>
        /// <param name="MinTimeStep">minimum timegrid distance</param>
        /// <param name="MinValueStep">minimum valuegrid distance</param>
        /// <param name="TimeGrid">timegrid distance for this graph</param>
        /// <param name="ValueGrid">valuegrid distance for this graph</param>
        public Grid(Int32 GraphID, String DiagName, Double MinTimeStep, Double MinValueStep, Double TimeGrid, Double ValueGrid)
        {
            m_graphID = GraphID;
            m_diagName = DiagName;
            m_minTimeStep = MinTimeStep;
            m_minValueStep = MinValueStep;

            m_timeGrid = TimeGrid;
            m_valueGrid = ValueGrid;
        }

        int m_graphID;
        public int GraphID
        {
            get { return m_graphID; }
        }

        string m_diagName;
        public string diagName
        {
            get { return m_diagName; }
        }

        /// <summary>
        /// minimum time distance between two points in the grid
        /// </summary>
        double m_minTimeStep;
        public double MinTimeStep
        {
            get { return m_minTimeStep; }
        }

        /// <summary>
        /// minimum value distance between two points in the grid
        /// </summary>
        double m_minValueStep;
        public double MinValueStep
        {
            get { return m_minValueStep; }
        }

        /// <summary>
        /// holds the real time distance between two grid points
        /// </summary>
        double m_timeGrid;
        public double TimeGrid 
        { 
            get
            {
                return m_timeGrid;
            }
            set
            {
                // A value below the minimum is raised to the minimum step before the rounding
                // below.
                if (value < m_minTimeStep)
                    value = m_minTimeStep;

                double tmp = new double();
                // tmp receives the remainder-like result of FormulaLibrary.Divide, and subtracting
                // it is meant to land value on a multiple of MinTimeStep.
                FormulaLibrary.Divide(value, m_minTimeStep, out tmp);

                // A zero result means value already sits on the step, so it is kept unchanged.
                if (tmp == 0)
                    m_timeGrid = value;
                else
                    m_timeGrid = value - tmp;
            }
        }

        /// <summary>
        /// holds the real value distance between two grid points
        /// </summary>
        double m_valueGrid;
        public double ValueGrid
        {
            get
            {
                return m_valueGrid;
            }
            set
            {
                // As in TimeGrid, a value below the minimum is raised to the minimum step.
                if(value < m_minValueStep)
                    value = m_minValueStep;

                double tmp = new double();
                // The same rounding as TimeGrid, here against MinValueStep.
                FormulaLibrary.Divide(value, m_minValueStep, out tmp);

                if (tmp == 0)
                    m_valueGrid = value;
                else
                    m_valueGrid = value - tmp;
            }
        }
    }

    /// <summary>
    /// Information or containter class of Information about some parts of the project (Diagrams, Graphs, Zoom...).
    /// Implements IDisposable to release the graphs and lists it holds.
    /// </summary>
    public class InfoClass : IDisposable
    {
        /// <summary>
        /// The datatree
        /// </summary>
        public Node DataTree = null;
        /// <summary>
        /// Size of drawing panel
        /// </summary>
        public Rectangle DrawingPanelSize = new Rectangle();

        /// <summary>
        /// Contains information about the zoom if it is the same for all graphs
        /// </summary>
        public zoom zoom;

        /// <summary>
        /// Stack of previous zoom states
        /// </summary>
        public Stack<ZoomStackEntry> zoomStack = null;

        /// <summary>
        /// What tool is currently active
        /// </summary>
        ITool m_activTool = null;
        /// <summary>
        /// What tool is currently active
        /// </summary>
        public ITool ActivTool
        {
            get
            {
                return m_activTool;
            }
            set
            {
                // An empty name stands in for "no previous tool", so the first assignment still
                // raises ToolChanged unless the new tool's name is empty.
                String oldName = m_activTool != null ? m_activTool.Name : "";
                m_activTool = value;

                // The event fires only when the tool name differs, so swapping in another instance
                // with the same name stays silent. value must not be null here.
                if (oldName != value.Name && ToolChanged != null)
                {
                    ToolChanged(this, new EventArgs());
                }
            }
        }

        public event EventHandler ToolChanged;

        /// <summary>
        /// What cursor should be displayed
        /// </summary>
        public Cursor cursor;

        /// <summary>
        /// Startpoint of the Graphs
        /// </summary>
        public Double timeFrom;
        /// <summary>
        /// Endpoint of the Graphs
        /// </summary>
        public Double timeTo;
        /// <summary>
        /// should be about 1.1*max(timeTo)
        /// </summary>
        public Double globalStopTime;
        /// <summary>
        /// Should data be "snapped" to grid (for Selection)
        /// </summary>
        public bool useGrid = false;

        /// <summary>
        /// Grid information
        /// </summary>
        public List<int> yGrid = null;
        public List<int> xGrid = null;

        /// <summary>
        /// maxumum size of the ellipses that symbolize points (only used for Selection so not necessary)
        /// </summary>
        public int minSize = 10;

        /// <summary>
        /// Marked points
        /// </summary>
        public List<MarkedPoint> marked;
        /// <summary>
        /// visualization of marking
        /// </summary>
        public Rectangle markRect = new Rectangle();
        /// <summary>
        /// visualization of zoom
        /// </summary>
        public Rectangle zoomRect = new Rectangle();
        /// <summary>
        /// visualization of fill
        /// </summary>
        public Rectangle fillRect = new Rectangle();
        /// <summary>
        /// Location for Remit paint event
        /// </summary>
        public int remitTimeLocation;
        /// <summary>
        /// Location for Remit paint event
        /// </summary>
        public Point prevPoint = new Point();
        public List<int> fromIndex;

        public int remitValueLocation;
        public int lowestPoint;

        /// <summary>
        /// Used to find the data idicies in the datatree that share the same Y-Value
        /// </summary>
        public List<List<Int32>> RemitValueIndezies = null;
        public int hoveredGraph;
        public Point hoveredPoint;
        public Point hoveredCon;

        /// <summary>
        /// quite usefull when one wants to resize a handle
        /// </summary>
        public Point oldMousePos;

        // Size Percentage
        public Double xPerc;
        public Double yPerc;

        /// <summary>
        /// Pen used to display the ellipses at the datapoints
        /// </summary>
        Pen m_PointPen;
        /// <summary>
        /// Pen used to display the ellipses at the datapoints
        /// </summary>
        public Pen PointPen
        {
            get
            {
                return m_PointPen;
            }
            set
            {
                m_PointPen = value;
            }
        }

        /// <summary>
        /// this is where the zimeshift is saved, the underliing data doesn't change
        /// </summary>
        public Dictionary<int,Graph> GraphDict = new Dictionary<int,Graph>();
        /// <summary>
        /// diagrams by graph id
        /// </summary>
        public Dictionary<int,IDiagram> DiagDict = new Dictionary<int,IDiagram>();

    //-------------------------------------------------------------------------------//

        /// <summary>
        /// connection Pen sort of muust be black
        /// </summary>
        Pen m_ConnectionPen = new Pen(Color.Black);
        public Pen ConnectionPen
        {
            set
            {
                m_ConnectionPen = value;
                m_PotentialConnectionPen = (Pen)m_ConnectionPen.Clone();
                m_PotentialConnectionPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            }
            get
            {
                return m_ConnectionPen;
            }
        }

        /// <summary>
        /// Dotted version of the connection pen
        /// </summary>
        Pen m_PotentialConnectionPen = new Pen(Color.Black);
        public Pen PotentialConnectionPen
        {
            get
            {
                return m_PotentialConnectionPen;
            }
        }

        /// <summary>
        /// size of handle ... the size of the greyish area in which the mouse has to be to toch a point or whatever
        /// </summary>
        public int lookUpHandleSize = 9;

        public int HandleSize
        {
            set
            {
                this.lookUpHandleSize = value;
            }

            get
            {
                return this.lookUpHandleSize;
            }
        }

    //-------------------------------------------------------------------------------//

        /// <summary>
        /// undo/redo buffer
        /// </summary>
        public UndoRedo undoRedo;
        /// <summary>
        /// set by tools, read by imputwindow
        /// </summary>
        public bool pushUndo = false;

        /// <summary>
        /// kind of a buffer of the zoom before dragging the Board around... so you can zoom out
        /// </summary>
        public zoom rezoom;

        /// <summary>
        /// List of algorithms, where an algorithm has to register if it applies to some graphs.
        /// </summary>
        public List<IAlgorithm> AlgorithmList;

        /// <summary>
        /// Constructor
        /// </summary>
        public InfoClass()
        {
            m_PotentialConnectionPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
        }

        /// <summary>
        /// cordinate system direction
        /// </summary>
        /// <param name="time"></param>
        /// <param name="Y_Value"></param>
        /// <param name="DBGraph"></param>
        /// <returns></returns>
        /*       
         *      ^  Y
         *      |
         *      |
         *      |
         *      *--------> X
         */
        public Point DataToCoordinate(Double time, Double Y_Value, DrawBoardGraph DBGraph)
        {
            // The y axis spans the graph's value range, widened by the diagram's lowerScale and
            // upperScale and then cut by zoom percentages. For example, min 0, max 10, scales 0,
            // zoom 20..80 gives a visible range from 2 to 8.
            int drawingWidth = this.DrawingPanelSize.Width;
            int drawingHeight = this.DrawingPanelSize.Height;
            Double lowerZoomValue = this.zoom.LowerYZoom;
            Double upperZoomValue = this.zoom.UpperYZoom;

            // size of the graph in values
            Double graphSize = 0;

            // min graph Value
            Double minGraphValue = 0;

            // grpah
            Graph graph;
            // get all graphs
            this.GraphDict.TryGetValue(DBGraph.ID, out graph);

            // diagram
            IDiagram diag;
            // Both dictionaries are keyed by graph id and must hold DBGraph.ID. A failed lookup
            // leaves graph or diag null, and the next dereference throws.
            this.DiagDict.TryGetValue(DBGraph.ID, out diag);

            // size of the graph in values
            graphSize = graph.MaximumValue - graph.MinimumValue;

            // min graph Value
            minGraphValue = graph.MinimumValue;

            /***** zoom into visible graph *****/
            #region zoom into visible graph

            time = graph.GetGraphTimeInSeconds(time);

            // case zoom
            Double tempY;    // save values for later
            Double tempZ;

            // get the start and end of the y-axis to display
            tempY = minGraphValue + diag.lowerScale;
            tempZ = minGraphValue + graphSize + diag.upperScale;

            // apply zoom
            tempY = tempY + ((graphSize / 100) * lowerZoomValue);
            // UpperYZoom is a percentage where 100 means no change at the top, and LowerYZoom 0
            // means no change at the bottom.
            tempZ = tempZ + ((graphSize / 100) * (upperZoomValue - 100));

            Double graphYSize = tempZ - tempY;
            #endregion

            /***** zoom into visible graph *****/
            #region zoom into visible graph
            Double xAxisMinVisible = this.timeFrom;
            Double xAxisMaxVisible = this.timeTo;

            Double graphXSize = xAxisMaxVisible - xAxisMinVisible;
            #endregion
            // end case zoom

            int yValue;
            // With a flat visible range, every value is placed mid-height so the division by zero
            // is avoided.
            if(graphYSize == 0)
                yValue = drawingHeight / 2;
            else
                yValue = (int)((Y_Value - minGraphValue) / (graphYSize / drawingHeight) - (tempY - minGraphValue) / (graphYSize / drawingHeight));

            // Pixel x is (time - timeFrom) * width / (timeTo - timeFrom). For time 5, from 0, to
            // 10, width 200, this gives 100.
            int xValue = (int)(time / (graphXSize / drawingWidth) - xAxisMinVisible / (graphXSize / drawingWidth));

            // corect YValues
            yValue = drawingHeight - yValue;

            return new Point(xValue, yValue);
        }

        /// <summary>
        /// converts panel coordinates into data values
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="DBGraph"></param>
        /// <returns></returns>
        public PointF CoordinatesToData(int x, int y, DrawBoardGraph DBGraph)
        {          
            // This is the inverse of DataToCoordinate and must keep the same scale and zoom
            // formulas, or round trips drift.
            int drawingWidth = this.DrawingPanelSize.Width;
            int drawingHeight = this.DrawingPanelSize.Height;

            Double lowerZoomValue = this.zoom.LowerYZoom;
            Double upperZoomValue = this.zoom.UpperYZoom;
            
            // size of the graph in values
            Double graphSize = 0;

            // min graph Value
            Double minGraphValue = 0;

            // grpah
            Graph graph;
            // get all graphs
            this.GraphDict.TryGetValue(DBGraph.ID, out graph);

            // diagram
            IDiagram diag;
            this.DiagDict.TryGetValue(DBGraph.ID, out diag);

            // size of the graph in values
            graphSize = graph.MaximumValue - graph.MinimumValue;

            // min graph Value
            minGraphValue = graph.MinimumValue;

            /***** zoom into visible graph *****/
            #region zoom into visible graph

            // case zoom
            Double tempY;    // save values for later
            Double tempZ;

            // get the start and end of the y-axis to display
            tempY = minGraphValue + diag.lowerScale;
            tempZ = minGraphValue + graphSize + diag.upperScale;

            // apply zoom
            tempY = tempY + ((graphSize / 100) * lowerZoomValue);
            tempZ = tempZ + ((graphSize / 100) * (upperZoomValue - 100));

            Double graphYSize = tempZ - tempY;
            #endregion

            /***** zoom into visible graph *****/
            #region zoom into visible graph
            Double xAxisMinVisible = this.timeFrom;
            Double xAxisMaxVisible = this.timeTo;

            Double graphXSize = xAxisMaxVisible - xAxisMinVisible;
            #endregion
            // end case zoom
		
            // corect YValues
			y = drawingHeight - y;

            // For y pixel 0 from the bottom this yields tempY, the lowest visible value.
            Double yValue = tempY + (y * (graphYSize / drawingHeight));

            Double xValue  = graph.GetSecondsInGraphTime(xAxisMinVisible + x * (graphXSize / drawingWidth));		

            return new PointF((float)xValue, (float)yValue);
        }

        /// <summary>
        /// Like the name says
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="DBGraph"></param>
        /// <returns></returns>
        public PointF getOffsetValues(int x, int y, DrawBoardGraph DBGraph)
        {

            // This converts a pixel delta rather than a position, so the visible origin is not
            // added.
            int drawingWidth = this.DrawingPanelSize.Width;
            int drawingHeight = this.DrawingPanelSize.Height;

            Double lowerZoomValue = this.zoom.LowerYZoom;
            Double upperZoomValue = this.zoom.UpperYZoom;

            // size of the graph in values
            Double graphSize = 0;

            // min graph Value
            Double minGraphValue = 0;

            // grpah
            Graph graph;
            // get all graphs
            this.GraphDict.TryGetValue(DBGraph.ID, out graph);

            // diagram
            IDiagram diag;
            this.DiagDict.TryGetValue(DBGraph.ID, out diag);

            // size of the graph in values
            graphSize = graph.MaximumValue - graph.MinimumValue;

            // min graph Value
            minGraphValue = graph.MinimumValue;

            /***** zoom into visible graph *****/
            #region zoom into visible graph

            // case zoom
            Double tempY;    // save values for later
            Double tempZ;

            // get the start and end of the y-axis to display
            tempY = minGraphValue + diag.lowerScale;
            tempZ = minGraphValue + graphSize + diag.upperScale;

            // apply zoom
            tempY = tempY + ((graphSize / 100) * lowerZoomValue);
            tempZ = tempZ + ((graphSize / 100) * (upperZoomValue - 100));

            Double graphYSize = tempZ - tempY;
            #endregion

            /***** zoom into visible graph *****/
            #region zoom into visible graph
            Double xAxisMinVisible = this.timeFrom;
            Double xAxisMaxVisible = this.timeTo;

            Double graphXSize = xAxisMaxVisible - xAxisMinVisible;
            #endregion
            // end case zoom

            // corect YValues
            y = -y;

            Double yValue = y * (graphYSize / drawingHeight);

            // The time conversion is applied to a pure delta here, which is correct only if it is
            // a linear offset-free mapping.
            Double xValue = graph.GetSecondsInGraphTime(x * (graphXSize / drawingWidth));

            return new PointF((float)xValue, (float)yValue);
        }

        public bool IsPointVisible(Point p)
        {
            // The edges count as visible: Width and Height themselves pass.
            if (p.X < 0)
                return false;
            else if (p.X > this.DrawingPanelSize.Width)
                return false;
            else if (p.Y < 0)
                return false;
            else if (p.Y > this.DrawingPanelSize.Height)
                return false;
            else
                return true;
        }

        public bool IsLineVisible(Point from, Point to)
        {
            // This is a conservative test: a line whose ends both lie outside but on different
            // sides is reported visible without a segment-rectangle intersection check.
            if (IsPointVisible(from) || IsPointVisible(to))
                return true;

            if ((from.X < 0 && to.X < 0) ||
                 (from.X > DrawingPanelSize.Width && to.X > DrawingPanelSize.Width) ||
                 (from.Y < 0 && to.Y < 0) ||
                 (from.Y > DrawingPanelSize.Height && to.Y > DrawingPanelSize.Height))
                 return false;
    

            return true;
        }

        public void Dispose()
        {
            if (zoomStack != null)
            {
                zoomStack.Clear();
                zoomStack = null;
            }

            // Graphs are disposed before the dictionary is cleared; diagrams are only removed, not
            // disposed.
            if (GraphDict.Count > 0)
            {
                foreach (Int32 k in GraphDict.Keys)
                {
                    GraphDict[k].Dispose();
                }
                
                GraphDict.Clear();
            }
            if (DiagDict.Count > 0)
            {
                DiagDict.Clear();
            }
            if (yGrid != null)
            {
                yGrid.Clear();
                yGrid = null;
            }
            if (xGrid != null)
            {
                xGrid.Clear();
                xGrid = null;
            }
            if (marked != null)
            {
                marked.Clear();
                marked = null;
            }
            if (AlgorithmList != null)
            {
                AlgorithmList.Clear();
                AlgorithmList = null;
            }
        }
    }
}
