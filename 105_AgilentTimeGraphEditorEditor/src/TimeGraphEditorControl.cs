/*
 * Hosts a drawing board for time graphs together with a toolbar, and converts between the
 * TimeGraphEditorData tables and the board's node tree. Assigning DataSource copies the data, and
 * InitializeModules then builds or refreshes the tree of diagrams, graphs, points and anchors. The
 * setter then gives the tree to drawBoard1 and sizes the time axis from the diagram stop times and
 * the latest point time. Reading DataSource first calls UpdateData, which writes the edited points
 * back into the tables. The toolbar handlers keep the checked button in step with
 * drawBoard1.ActivTool, and the Enable properties show or hide groups of buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.TimeGraphEditor.Editor.DataStruct;
using Agilent.TimeGraphEditor.Interface;
using System.Globalization;
using System.Threading;

namespace Agilent.TimeGraphEditor.Editor
{
    public partial class TimeGraphEditorControl : UserControl
    {

        #region Member variables

        // declared in a range of public properties
        private bool m_AllowDataEditing = true;
        /// <summary>
        /// Backing value for CurveDisplayMode, kept so the setting survives while drawBoard1 is
        /// still null.
        /// </summary>
        private CurveDisplayMode m_CurveDisplayMode = CurveDisplayMode.PotentialAndInterpreted;
        /// <summary>
        /// Read only inside InitializeModules, so a change takes effect at the next DataSource
        /// assignment.
        /// </summary>
        private bool m_DisplayGraphsOfSameUnitInSameScale = true;
        /// <summary>
        /// Mirrored to drawBoard1.UseLayoutFromUserSettings whenever the board exists.
        /// </summary>
        private bool m_UseLayoutFromUserSettings = true;

        /// <summary>
        /// Largest point time in seconds over all graphs, rebuilt to zero and then up by each
        /// InitializeModules call; it sets a lower bound for the board's time length.
        /// </summary>
        double m_TimeTableRange;
        /// <summary>
        /// Root of the diagram and graph tree. It stays null until addNode creates it from the
        /// first graph's path, and AddPoint and AddAnchor do nothing while it is null.
        /// </summary>
        DataStruct.Node m_Nodes;
        TimeGraphEditorData m_Datasource;
        /// <summary>
        /// Maps each GraphID to its backslash-separated diagram path; refilled only on a full
        /// rebuild and then handed to drawBoard1.IDLookUpTable.
        /// </summary>
        Dictionary<int, string> m_LookUpList;
        /// <summary>
        /// Hands out one color per graph through Next(), in the order addNode is called.
        /// </summary>
        ColorSelection m_Color;
        /// <summary>
        /// One menu item per algorithm row, recreated by every InitializeModules call.
        /// </summary>
        List<ToolStripMenuItem> m_AlorithmList; 	
	
        #endregion

        #region Properties

        /// <summary>
        /// Exchanges the whole data set with the editor. A read returns the internal instance after
        /// the current edits are written back, and a write rebuilds the board.
        /// </summary>
        public TimeGraphEditorData DataSource
        {
            get 
            {
                // Pulls graph visibility and all points from the node tree into m_Datasource, so
                // the caller sees the edits made on the board.
                UpdateData();
                return m_Datasource;
            }
            set 
            {

                TimeGraphEditorData oldDataSource = m_Datasource;
                // Compared against the previous data before it is replaced. When the diagrams and
                // graphs match, only the points are refreshed and the existing tree is kept.
                bool updatePointsOnly = TimeGraphEditorData.EqualsDiagramsAndGraphs(oldDataSource, value);

                if (value == null)
                {
                    m_Datasource = new TimeGraphEditorData();
                }
                else
                {
                    // The control keeps the result of Copy() instead of the caller's object, so
                    // later changes by the caller do not reach the board until it is assigned
                    // again.
                    m_Datasource = (TimeGraphEditorData)value.Copy();
                }

                // Must run before SetDataTree, because it fills m_Nodes, m_LookUpList and
                // m_TimeTableRange, which the following lines read.
                InitializeModules(updatePointsOnly);

                drawBoard1.Initializing = true;
                drawBoard1.SetDataTree(m_Nodes, updatePointsOnly);

                drawBoard1.GlobalStopTime = 0;
                // GlobalStopTime was just set to 0, so this picks m_TimeTableRange * 1.1 when any
                // point exists (for example 200 s gives 220 s), and 0 otherwise.
                drawBoard1.TimeLenght = drawBoard1.GlobalStopTime < m_TimeTableRange ? m_TimeTableRange * 1.1 : drawBoard1.GlobalStopTime * 1.1;
                
                foreach (TimeGraphEditorData.DiagramRow Row in m_Datasource.Diagram.Rows)
                {
                    double stopTimeSeconds = Row.Stoptime;
                    // Stop times stored in minutes are converted to seconds; for example 5 minutes
                    // becomes 300 s. With m_TimeTableRange at 120 s this diagram raises the time
                    // length to 330 s.
                    if (((TimeUnit)Enum.Parse(typeof(TimeUnit), Row.StoptimeUnit))  == TimeUnit.minutes)
                        stopTimeSeconds *= 60.0;

                    // Only a diagram with a later stop time than any seen so far moves
                    // GlobalStopTime, so the loop ends with the maximum. The time length is always
                    // 10 % past the larger of that stop time and the last point time.
                    if (stopTimeSeconds > drawBoard1.GlobalStopTime)
                    {
                        drawBoard1.GlobalStopTime = stopTimeSeconds;
                        drawBoard1.TimeLenght = stopTimeSeconds < m_TimeTableRange ? m_TimeTableRange * 1.1 : stopTimeSeconds * 1.1;
                    }   
                }

                // The lookup table is replaced only when InitializeModules rebuilt the tree; a
                // points-only refresh keeps the board's existing table.
                if (m_Nodes == null || updatePointsOnly == false)
                    drawBoard1.IDLookUpTable = m_LookUpList;
                drawBoard1.SelectTreeNodesFromGraphs();
                // Initializing stays true through UpdateActivGraphs only for a points-only
                // refresh, and is cleared after SetLayout in both cases.
                drawBoard1.Initializing = updatePointsOnly;
                drawBoard1.UpdateActivGraphs(this, EventArgs.Empty);
                drawBoard1.SetLayout();
                drawBoard1.Initializing = false;
            }
        }

        /// <summary>
        /// Inverted relation to the board: returns true when the tree is hidden, or when drawBoard1
        /// does not exist yet.
        /// </summary>
        public bool EnableTree
        {
            get
            {
                if (drawBoard1 == null)
                    return true;
                else
                    return !drawBoard1.VisibleTree;
            }
            set
            {
                if (drawBoard1 != null)
                    drawBoard1.VisibleTree = !value;
            }
        }

        public CurveDisplayMode CurveDisplayMode
        {
            // Reads back from the board first, so a mode changed on the board itself is reported
            // and cached.
            get
            {
                if (drawBoard1 != null)
                    m_CurveDisplayMode = drawBoard1.CurveDisplayMode;

                return m_CurveDisplayMode;
            }
            set
            {
                m_CurveDisplayMode = value;
                if (drawBoard1 != null)
                    drawBoard1.CurveDisplayMode = m_CurveDisplayMode;
            }
        }

        /// <summary>
        /// Shares the undo and redo buttons with EnableDoButtons; whichever property is set last
        /// decides their visibility.
        /// </summary>
        public bool EnableUndoRedoButtons
        {
            get => menuButtonUndo.Visible;
            set
            {
                menuButtonUndo.Visible = value;
                menuButtonRedo.Visible = value;
            }
        }

        public bool EnableDoButtons
        {
            // Also hides the neutral tool button and the separator after the redo button, not only
            // undo and redo.
            get => menuButtonNeutral.Visible;
            set
            {
                menuButtonNeutral.Visible = value;
                menuButtonUndo.Visible = value;
                menuButtonRedo.Visible = value;
                s_undoSeparator.Visible = value;
            }
        }

        public bool EnableScroll
        {
            get => menuButtonScroll.Visible;
            set => menuButtonScroll.Visible = value;
        }

        public bool EnableGrid
        {
            get => menuButtonGridAlign.Visible;
            set
            {
                menuButtonGridAlign.Visible = value;
                menuButtonGridChange.Visible = value;
                s_gridSeparator.Visible = value;
            }
        }

        public bool EnableStep
        {
            // Reports only the fill button; the setter switches the fill button, the fill dialog
            // button, the step text box and their separator together.
            get => menuButtonFill.Visible;
            set
            {
                menuButtonFill.Visible = value;
                menuButtonFillDialog.Visible = value;
                tb_stepNumber.Visible = value;
                s_StepSeparator.Visible = value;
            }
        }

        public bool EnableMove
        {
            get => menuButtonRemitTime.Visible;
            set
            {
                menuButtonRemitTime.Visible = value;
                menuButtonRemitValue.Visible = value;
                s_shiftSeparator.Visible = value;
            }
        }

        public bool EnableFunctions
        {
            get => menuButtonFunction.Visible;
            set => menuButtonFunction.Visible = value;
        }

        public bool EnableLoadChromatogram
        {
            get => menuButtonChromatogram.Visible;
            set => menuButtonChromatogram.Visible = value;
        }

        public bool DisplayGraphsOfSameUnitInSameScale
        {
            // Changing this does not rescale graphs that are already loaded; InitializeModules
            // reads it at the next DataSource assignment.
            get => m_DisplayGraphsOfSameUnitInSameScale;
            set => m_DisplayGraphsOfSameUnitInSameScale = value;
        }

        public bool ActiveGrid
        {
            get => menuButtonGridAlign.Checked;
            set
            {
                // The grid is toggled only on a real change, so setting the same value twice does
                // not call alignToGrid a second time. Checked is set first, which is the same
                // state a click leaves, because the button has CheckOnClick.
                if (menuButtonGridAlign.Checked != value)
                {
                    menuButtonGridAlign.Checked = value;
                    drawBoard1.alignToGrid(this, EventArgs.Empty);
                }
            }
        }

        public bool AllowDataEditing
        {
            get => m_AllowDataEditing;
            // Turning editing off hides the neutral, undo, redo, move, step, grid and function
            // buttons. Zoom, scroll and chromatogram buttons stay as they were.
            set
            {
                m_AllowDataEditing = value;
                EnableDoButtons = m_AllowDataEditing;
                EnableMove = m_AllowDataEditing;
                EnableStep = m_AllowDataEditing;
                EnableGrid = m_AllowDataEditing;
                EnableFunctions = m_AllowDataEditing;
                drawBoard1.AllowDataEditing = m_AllowDataEditing;
            }
        }

        public Color BackgroundColor
        {
            get => drawBoard1.BackgroundColor;
            set => drawBoard1.BackgroundColor = value;
        }

        public Color TreeBackgroundColor
        {
            get => drawBoard1.TreeBackgroundColor;
            set => drawBoard1.TreeBackgroundColor = value;
        }

        public Color FrameColor
        {
            get => drawBoard1.FrameColor;
            set => drawBoard1.FrameColor = value;
        }

        public int HandleSize
        {
            // Goes through drawBoard1.InfoObject, so it needs a board that already has its info
            // object.
            get => drawBoard1.InfoObject.HandleSize;
            set => drawBoard1.InfoObject.HandleSize = value;
        }

        public bool UseLayoutFromUserSettings
        {
            get => m_UseLayoutFromUserSettings;
            set
            {
                m_UseLayoutFromUserSettings = value;
                if (drawBoard1 != null)
                    drawBoard1.UseLayoutFromUserSettings = value;
            }
        }

        public float TreeRelativeWidth
        {
            get => drawBoard1.TreeRelativeWidth;
            set => drawBoard1.TreeRelativeWidth = value;
        }

        public float LegendRelativeWidth
        {
            get => drawBoard1.LegendRelativeWidth;
            set => drawBoard1.LegendRelativeWidth = value;
        }

        public AxisLabelAlignmentMode AxisLabelAlignment
        {
            get => drawBoard1.AxisLabelAlignment;
            set => drawBoard1.AxisLabelAlignment = value;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeModules runs before InitializeComponent, so drawBoard1 is still null during
        /// that first call; the null check around the algorithm list covers this. The
        /// ColorSelection made here is replaced in that call, because a full rebuild always makes a
        /// new one from the Graph row count.
        /// </summary>
        public TimeGraphEditorControl()
        {
            m_Datasource = new TimeGraphEditorData();
            m_TimeTableRange = 0;
            m_Nodes = null;
            m_AlorithmList = new List<ToolStripMenuItem>();
            m_Color = new ColorSelection(m_Datasource.Tables[0].Rows.Count);             
            InitializeModules(false);
            InitializeComponent();

            menuButtonFillDialog.Click += FillDlg_Click;
            menuButtonUndo.Click += Undo_Click;
            menuButtonRedo.Click += Redo_Click;
            // Scroll, zoom-center, move, fill and neutral buttons all act as tools through
            // ChangeToolEvent. Zoom out, full screen, grid align and grid settings call board
            // methods directly and do not change ActivTool.
            menuButtonScroll.Click += ChangeToolEvent;
            menuButtonZoomOut.Click += drawBoard1.ZoomOut;
            menuButtonZoomCenter.Click += ChangeToolEvent;
            menuButtonRemitTime.Click += ChangeToolEvent;
            menuButtonRemitValue.Click += ChangeToolEvent;
            menuButtonFill.Click += ChangeToolEvent;
            menuButtonNeutral.Click += ChangeToolEvent;
            menuButtonZoomFullScreen.Click += drawBoard1.ZoomFullScreen;
            menuButtonGridAlign.Click += drawBoard1.alignToGrid;
            menuButtonGridChange.Click += drawBoard1.showGridDlg;
            menuButtonChromatogram.Click += menuButtonChromatogram_Click;
            drawBoard1.CurrentStepValueChanged += CurrentStepValue;
            // KeyUp binds to the KeyEventArgs overload and MouseLeave to the EventArgs overload,
            // so the typed step is applied after each key and when the pointer leaves the box.
            tb_stepNumber.KeyUp += SetCurrentStepValue;
            tb_stepNumber.MouseLeave += SetCurrentStepValue;
            // The chromatogram button starts hidden, and only EnableLoadChromatogram shows it
            // again.
            menuButtonChromatogram.Visible = false;
            
        }

        #endregion

        /// <summary>
        /// Converts m_Datasource into the node tree. With updatePointsOnly false, or with no tree
        /// yet, the tree, colors and lookup list are thrown away and rebuilt. Otherwise existing
        /// graphs keep their nodes, have their points cleared and get their settings overwritten
        /// from the rows.
        /// </summary>
        private void InitializeModules(bool updatePointsOnly)
        {
           if (!updatePointsOnly || m_Nodes == null)
            {
                m_Nodes = null;             
                m_Color = new ColorSelection(m_Datasource.Graph.Rows.Count);
                m_LookUpList = new Dictionary<int, string>();
            }
            else
            {
                m_Nodes.ClearPoints();
            }
            m_TimeTableRange = 0;
            Dictionary<string, double> unitMinList = new Dictionary<string, double>();
            Dictionary<string, double> unitMaxList = new Dictionary<string, double>();
            
            // Gathers one shared range per unit text. For example, two graphs in unit "bar" with
            // ranges 0..10 and -5..5 are both drawn from -5 to 10, while graphs in other units
            // keep their own ranges.
            if (m_DisplayGraphsOfSameUnitInSameScale)
            {
                foreach (TimeGraphEditorData.GraphRow row in m_Datasource.Graph.Rows)
                {
                    if (unitMinList.ContainsKey(row.UnitText))
                        unitMinList[row.UnitText] = Math.Min(unitMinList[row.UnitText], row.Minimum);
                    else
                        unitMinList.Add(row.UnitText, row.Minimum);

                    if (unitMaxList.ContainsKey(row.UnitText))
                        unitMaxList[row.UnitText] = Math.Max(unitMaxList[row.UnitText], row.Maximum);
                    else
                        unitMaxList.Add(row.UnitText, row.Maximum);
                }
            }

            foreach (TimeGraphEditorData.DiagramRow Row in m_Datasource.Diagram.Rows)
            {
                DiagrammType type = (DiagrammType)Enum.Parse(typeof(DiagrammType), Row.DiagramType);
                // The DiagramID is appended to the row's Path before the path is split on
                // backslashes, so the tree addresses each diagram by a unique last segment.
                // PathText is split on '|' in addNode to give the display names.
                string Path = Row.Path + Row.DiagramID.ToString();
                string PathText = Row.PathText;

                double stopTimeSeconds = Row.Stoptime;
                if (((TimeUnit)Enum.Parse(typeof(TimeUnit), Row.StoptimeUnit)) == TimeUnit.minutes)
                    stopTimeSeconds *= 60.0;

                TimeGraphEditorData.GraphRow[] graphRows = Row.GetGraphRows();
                foreach (TimeGraphEditorData.GraphRow graphRow in graphRows)
                {
                    int GraphID = graphRow.GraphID;
                    GraphAttribute atrbRow = (GraphAttribute)Enum.Parse(typeof(GraphAttribute), graphRow.Attribute);
                    // A graph whose Visible column is null counts as hidden.
                    bool isVisible = false;
                    if (!graphRow.IsVisibleNull())
                        isVisible = graphRow.Visible;
                    string unitText = graphRow.UnitText;
                    double MinValue = m_DisplayGraphsOfSameUnitInSameScale && unitMinList.ContainsKey(unitText) ? unitMinList[unitText] : graphRow.Minimum;
                    double MaxValue = m_DisplayGraphsOfSameUnitInSameScale && unitMaxList.ContainsKey(unitText) ? unitMaxList[unitText] : graphRow.Maximum;
                    string yPrecision = graphRow.ValuePrecision;
                    string xPrecision = graphRow.TimePrecision;
                    double defaultValue = graphRow.DefaultValue;
                    TimeUnit xUnit = (TimeUnit)Enum.Parse(typeof(TimeUnit), graphRow.TimeUnit);
                    string function = graphRow.Functions;
                    string graphName = graphRow.GraphName;
                    string graphText = graphRow.GraphText;
                    if (updatePointsOnly == false)
                    {
                        addNode(GraphID, atrbRow, isVisible, unitText, MinValue, MaxValue, yPrecision, defaultValue, xPrecision, xUnit, function, type, Path, PathText, graphName, graphText, stopTimeSeconds);
                        m_LookUpList.Add(GraphID, Path);
                    }
                    else
                    {
                        // For a points-only refresh the diagram and graph are looked up by the
                        // same path segments that addNode used, and only their values are
                        // overwritten.
                        string[] ParsedPath = Path.Split(new char[] { '\\' });
                        DataStruct.IDiagram diagram = m_Nodes.getDiagramm(ParsedPath);
                        diagram.StopTimeSeconds = stopTimeSeconds;

                        DataStruct.Graph graph = m_Nodes.getGraph(GraphID, ParsedPath);
                        graph.MinimumValue = MinValue;
                        graph.MaximumValue = MaxValue;
                        graph.DefaultValue = defaultValue;
                        graph.yPrecision = yPrecision;
                        graph.xPrecision = xPrecision;
                        graph.ValueUnitText = unitText;
                        graph.TimeUnit = xUnit;
                        graph.Visible = isVisible;
                    }
                    //  insert points
                    TimeGraphEditorData.PointsRow[] pointRows = graphRow.GetPointsRows();
                    foreach (TimeGraphEditorData.PointsRow pRow in pointRows)
                    {
                        double Time = pRow.Time;
                        double Value = pRow.Value;
                        PointType pType = (PointType)Enum.Parse(typeof(PointType), pRow.PointType);

                        // The point goes in with its stored time unit; the minute conversion below
                        // affects only m_TimeTableRange.
                        AddPoint(Path, GraphID, Time, Value, pType, UpdateAction.Create);
                        TimeGraphEditorData.ReferencePointsRow[] refRows = pRow.GetReferencePointsRows();
                        foreach (TimeGraphEditorData.ReferencePointsRow refRow in refRows)
                        {
                            double refTime = refRow.Time;
                            double refValue = refRow.Value;
                            PointType refType = (PointType)Enum.Parse(typeof(PointType), refRow.PointType);
                            // The owning point's time and value fill the first pair of time and
                            // value arguments, and the reference row's values fill the second
                            // pair.
                            AddAnchor(Path, GraphID, Time, Value, refTime, refValue, refType, UpdateAction.Create); 
                        }

                        // Graph times in minutes are compared in seconds, so a point at 2.5
                        // minutes counts as 150 s against the running maximum.
                        if (xUnit == TimeUnit.minutes)
                            Time *= 60;

                        if (m_TimeTableRange < Time)
                            m_TimeTableRange = Time;     
                    }

                }
            }

            // Both lists are emptied before the loop, so each call leaves exactly one CompFlow and
            // one menu item per algorithm row.
            m_AlorithmList.Clear();
            if (drawBoard1 != null)
                drawBoard1.InfoObject.AlgorithmList.Clear();
            foreach (TimeGraphEditorData.AlgorithmRow algorithmRow in m_Datasource.Algorithm)
            {

                // The flow just added is always the last entry, so the inner loop below links
                // graphs to it by index Count - 1.
                drawBoard1.InfoObject.AlgorithmList.Add(new Editor.DrawBoard.CompFlow(drawBoard1.InfoObject));
                foreach (TimeGraphEditorData.Algorithm_GraphRow algorithmGraphRow in m_Datasource.Algorithm_Graph)
                {
                    // Only the links of this algorithm go to its flow.
                    if (algorithmGraphRow["AlgorithmID"].Equals(algorithmRow["AlgorithmID"]))
                        drawBoard1.InfoObject.AlgorithmList[(drawBoard1.InfoObject.AlgorithmList.Count - 1)].addGraph(algorithmGraphRow.Algorithm_Graph_ID);
                }
                string displayName = "";
                ToolStripMenuItem menuItem = new ToolStripMenuItem(displayName);
                // Algorithm menu items take the ToolStripMenuItem branch of ChangeToolEvent, which
                // sets ActivTool without touching any button's checked state.
                menuItem.Click += new EventHandler(ChangeToolEvent);
                m_AlorithmList.Add(menuItem);
            }

            
        
        }

        /// <summary>
        /// Splits the backslash path and the '|' display path into matching segment arrays. On the
        /// first call it creates the root node from their first elements, and each call takes the
        /// next color.
        /// </summary>
        private void addNode(int id, GraphAttribute atrb, bool isVisible, string unitText, double min, double max, string y_precision, double defaultValue, string x_precision,
                             TimeUnit unit, string function, DiagrammType type, string Path, string PathText, string graphName, string graphText, double stopTimeSeconds)
        {
            string[] tmpPath = Path.Split(new char[] { '\\' });

            string[] tmpDisplaypath = PathText.Split(new char[] { '|' });

            if (m_Nodes == null)
                m_Nodes = new Agilent.TimeGraphEditor.Editor.DataStruct.Node(tmpPath[0], tmpDisplaypath[0]);



            m_Nodes.add(type, tmpPath, tmpDisplaypath, function, id, graphName, graphText, max, min, defaultValue, y_precision, x_precision, unitText, unit, m_Color.Next(), atrb, isVisible, stopTimeSeconds);
        }

        

        /// <summary>
        /// Does nothing while no tree exists; the path is split on backslashes the same way as in
        /// InitializeModules.
        /// </summary>
        public void AddPoint(string Path, int GraphID, double Time, double Value, PointType type, UpdateAction action)
        {
            string[] tmpPath = Path.Split(new char[] { '\\' });

            if (m_Nodes == null) return;
            m_Nodes.InsertPoint(tmpPath, GraphID, Time, Value, type, action);
        }

        public void AddAnchor(string Path, int GraphID, double refTime, double refValue, double Time, double Value, PointType type, UpdateAction action)
        {
            string[] tmpPath = Path.Split(new char[] { '\\' });
            if (m_Nodes == null) return;
            m_Nodes.InsertAnchor(tmpPath, GraphID, refTime, refValue, Time, Value, type, action);
        }

        /// <summary>
        /// Writes the board's state back into m_Datasource. Visibility is taken from the tree
        /// selection first, then the Points and ReferencePoints tables are emptied and refilled
        /// from the nodes. If m_Nodes is null those two tables stay empty, while diagram and graph
        /// rows are left in place.
        /// </summary>
        public void UpdateData()
        {
            drawBoard1.GetGraphVisibilityFromTreeSelection();
            m_Datasource.ReferencePoints.Clear();
            m_Datasource.Points.Clear();
            if (m_Nodes != null)
                m_Nodes.UpdateData(m_Datasource, string.Empty, string.Empty);
        }

        #region Tool Event Handlers
        /// <summary>
        /// Clicking the active tool again switches back to neutral. For example, with fill active,
        /// a second click on fill unchecks it and selects the neutral tool. Clicking neutral while
        /// it is active leaves it checked, because its CheckOnClick toggle is undone by the first
        /// branch.
        /// </summary>
        private void ChangeToolEvent(object sender, EventArgs e)                        
        {                                                                                                            
            if (sender is ToolStripButton) 
            {                                                                                         
                ToolStripButton button = (ToolStripButton)sender;                                                   
                if (drawBoard1.ActivTool == button.Name)                                                      
                {                                                                                                    
                    button.Checked = false;                                                                          
                    menuButtonNeutral.Checked = true;                                         
                    drawBoard1.ActivTool = menuButtonNeutral.Name;                                         
                }                                                                                                    
                else                                                                                                    
                {                                                                                                    
                    // Clears every other tool button first so that only one tool is shown checked
                    // at a time.
                    uncheck_Buttons();                                                                               
                    button.Checked = true;                                                                           
                    drawBoard1.ActivTool = button.Name;                                                              
                }
            }
            else if (sender is ToolStripMenuItem) 
            {
                ToolStripMenuItem button = (ToolStripMenuItem)sender;
                drawBoard1.ActivTool = button.Name;

            }
        }                                                                                                       


        /// <summary>
        /// Parses with NumberStyles.Float in the current culture, so "12" gives 12 and "3.0" gives
        /// 3. Zero, negative numbers and text that does not parse all set the step to 1.
        /// </summary>
        public void SetCurrentStepValue(object sender, KeyEventArgs e)
        {
            int result;
            if (int.TryParse(this.tb_stepNumber.Text, NumberStyles.Float, Thread.CurrentThread.CurrentCulture.NumberFormat, out result))
            {
                if (result > 0)
                    drawBoard1.FillStepNumber = result;
                else
                    drawBoard1.FillStepNumber = 1;
            }
            else
                drawBoard1.FillStepNumber = 1;
        }

        /// <summary>
        /// Same rule as the KeyEventArgs overload: values of 1 or more are used, and anything else
        /// becomes 1.
        /// </summary>
        public void SetCurrentStepValue(object sender, EventArgs e)
        {
            int result;
            if (int.TryParse(this.tb_stepNumber.Text, NumberStyles.Float, Thread.CurrentThread.CurrentCulture.NumberFormat, out result))
            {
                if (result > 0)
                    drawBoard1.FillStepNumber = result;
                else
                    drawBoard1.FillStepNumber = 1;
            }
            else
                drawBoard1.FillStepNumber = 1;
        }

        /// <summary>
        /// Raised by the board's CurrentStepValueChanged, so a step changed in the fill dialog
        /// shows up in the text box.
        /// </summary>
        private void CurrentStepValue(object sender, EventArgs e) 
        {
            tb_stepNumber.Text = drawBoard1.FillStepNumber.ToString();
        }

        private void Undo_Click(object sender, EventArgs e)                                                     
        {                                                                                                            
            drawBoard1.Undo();                                                                               
        }

        private void Redo_Click(object sender, EventArgs e)                                                     
        {                                                                                                            
            drawBoard1.Redo();                                                                               
        }

        private void FillDlg_Click(object sender, EventArgs e)                                                 
        {                                                                                                            
            drawBoard1.FillDialog();                                                                         
        }

        /// <summary>
        /// The grid align button is skipped because it is an on/off setting that can stay checked
        /// alongside any tool.
        /// </summary>
        private void uncheck_Buttons()                                                                   
        {                                                                                                            
            foreach (ToolStripItem item in toolStrip1.Items)                                         
            {                                                                                                           
                if (item.Name!="menuButtonGridAlign" && item is ToolStripButton)                                                                     
                {                                                                                                        
                    ToolStripButton tb = (ToolStripButton)item;                                                              
                    tb.Checked = false;                                                                                      
                }                                                                                                        
            }                                                                                                            
        }


        #endregion

        public delegate void OnRequestChromatogram();
        public event OnRequestChromatogram RequestChromatogram;                    

        /// <summary>
        /// A subscriber to RequestChromatogram takes over completely. Without one, the dialog edits
        /// a copy, and only OK passes the result through the DataSource setter, which copies it
        /// again and rebuilds the board. Cancel leaves the data unchanged.
        /// </summary>
        private void menuButtonChromatogram_Click(object sender, EventArgs e)
        {
            if (this.RequestChromatogram != null)
            {
                RequestChromatogram();
            }
            else
            {
                Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ChromatogramDialog chrmDialog = new Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ChromatogramDialog((TimeGraphEditorData)this.m_Datasource.Copy());
                chrmDialog.BackColor = this.FrameColor;
                if (chrmDialog.ShowDialog() == DialogResult.OK)
                {
                    this.DataSource = chrmDialog.Data;
                }
            }
        }

        #region Public methods 


        /// <summary>
        /// Both selection methods are ignored while drawBoard1 is null.
        /// </summary>
        public void SelectTreeNodes(bool value)
        {
            if (drawBoard1 == null)
                return;

            drawBoard1.SelectTreeNodes(value);
        }


        public void SelectTreeNodesByName(string name)
        {
            if (drawBoard1 == null)
                return;

            drawBoard1.SelectTreeNodesByName(name);
        }

        /// <summary>
        /// Passes straight through to the board for the given GraphID.
        /// </summary>
        public void GetGridSize(int GraphID, out double TimeGridSize, out double ValueGridSize)
        {
            drawBoard1.GetGridSize(GraphID, out TimeGridSize, out ValueGridSize);
        }

        public void SetGridSize(int GraphID, double TimeGridSize, double ValueGridSize)
        {
            drawBoard1.SetGridSize(GraphID, TimeGridSize, ValueGridSize);
        }

        #endregion

        #region Board Events

        /// <summary>
        /// Raised when the board changes its active tool itself, so the toolbar follows.
        /// Separators, the text box and the split button are skipped because they are not
        /// ToolStripButton items.
        /// </summary>
        private void ToolChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < toolStrip1.Items.Count; i++)
            {
                if (toolStrip1.Items[i].Name != "menuButtonGridAlign")
                {
                    ToolStripButton button = null;
                    if (toolStrip1.Items[i] is ToolStripButton)                       //Does the current index of toolStrip1 contain a toolstripButton ?
                    {
                        button = (ToolStripButton)toolStrip1.Items[i];                //if yes  assign the current button into the "button" object for later use                           
                        if (button.Name == drawBoard1.ActivTool)                   //Is the name of the current button equal to the name of the activTool variable
                        {
                            button.Checked = true;                                  // if yes check the button
                        }
                        else
                        {
                            button.Checked = false;                                     // if no uncheck the button
                        }
                    }
                }
            }
        }

        #endregion
    }
}
