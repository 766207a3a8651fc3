/*
 * A Windows Forms user control that shows time/value graphs on a drawing panel, with a tri-state
 * tree to choose which graphs appear, a clickable legend, axis panels and a context menu for point
 * editing. The IDLookUpTable setter maps graph IDs to data-tree paths, builds one DrawBoardGraph
 * per ID, fills the tree and resets the tool; tree check changes then mark graphs active, rebuild
 * the legend and pick a focused graph. Mouse events on the drawing panel are passed to the current
 * tool object, and every part shares one InfoClass instance holding zoom, time window, marked
 * points, rectangles, grid lists and undo history. Each change ends in RefreshBoard, whose flags
 * choose between rebuilding lookups, updating the focused graph's Y axis and repainting; painting
 * renders everything into a fresh bitmap that becomes the panel's background image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using Agilent.TimeGraphEditor.Interface;
using Agilent.TimeGraphEditor.Editor.DataStruct;
using Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog;
using Agilent.TimeGraphEditor.Editor.Properties;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// Each graph carries three flags. isActiv comes from checked tree leaves and decides what is
    /// drawn and listed in the legend. isSelected marks chosen graphs. isFocused marks the graph
    /// whose axes, coordinate labels, step value and editing commands are used, and FocusGraph
    /// clears every other graph's focus before it sets one.
    /// </summary>
    public class DrawBoard : UserControl
    {
        #region Private Fields
        /// <summary>
        /// Legend rows are spaced legendItemHeight plus 3 pixels apart, each colour button is
        /// legendItemHeight pixels square, and each label starts at legendItemLeftPosition plus
        /// legendItemHeight, just right of its button.
        /// </summary>
        private const int legendItemHeight = 20;
        private const int legendColorSquareWidth = 10;
        private const int legendItemLeftPosition = 10;

        /// <summary>
        /// Backing value for FrameColor; the setter also paints the axis panels, the mouse position
        /// display, the legend panel and the drawing table with it.
        /// </summary>
        private Color m_FrameColor = SystemColors.Control;
        private bool m_AllowDataEditing = true;
        private CurveDisplayMode m_CurveDisplayMode = CurveDisplayMode.PotentialAndInterpreted;
        private bool m_UseLayoutFromUserSettings = true;
        /// <summary>
        /// Legend buttons and labels keyed by graph ID. LegendInit detaches their Click handlers
        /// and clears both dictionaries before rebuilding, and selectGraph uses them to move
        /// keyboard focus to a button and to bold the chosen label.
        /// </summary>
        private Dictionary<int, System.Windows.Forms.Button> m_LegendButtons = new Dictionary<int, System.Windows.Forms.Button>();
        private Dictionary<int, Label> m_LegendLabels = new Dictionary<int, Label>();
        /// <summary>
        /// One-shot timer started by SetLayout; its first tick sets m_SaveLayout, which SaveLayout
        /// needs before it writes anything.
        /// </summary>
        private System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// RefreshBoard sets this flag when it requests a repaint, and drawingPanel_Paint clears
        /// it. A Paint event with the flag false leaves the existing BackgroundImage on screen
        /// instead of rendering it again.
        /// </summary>
        public bool paint;
        /// <summary>
        /// Shared state object handed to every DrawBoardGraph, tool and dialog built here. It
        /// carries zoom, the time window, marked points, rectangles, grid line lists, the last
        /// mouse-down position, the cursor, the ID dictionaries and the undo history, and it raises
        /// ToolChanged.
        /// </summary>
        private InfoClass m_info;
        /// <summary>
        /// Graphs in GraphDict key order. InitializeDrawBoardGraphs replaces the whole array, and
        /// each tool receives the array when it is constructed.
        /// </summary>
        private DrawBoardGraph[] m_graphs;
        #endregion

        #region Public Events
        /// <summary>
        /// Raised when the board changes the tool on its own: when the fill tool is refused, when
        /// FillDialog leaves the fill tool, and after DToolChanged re-applies a tool.
        /// </summary>
        public event EventHandler ToolChanged;
        /// <summary>
        /// Raised after a graph gains focus and after a completed fill, so a subscriber can read
        /// FillStepNumber again for the focused graph.
        /// </summary>
        public event EventHandler CurrentStepValueChanged;
        #endregion

        #region Constructor
        public DrawBoard()
        {
            // Starts true. While it is true, the tree-driven UpdateActivGraphs skips LegendInit,
            // so the legend stays empty until a host sets Initializing to false and a later update
            // runs.
            m_Initializing = true;
            this.m_info = new InfoClass();
            m_info.ToolChanged += new EventHandler(DToolChanged);
            m_info.DataTree = new Node("", "");
            // Empty array, so the loops in refresh, paint, resize and mouse handlers do nothing
            // until InitializeDrawBoardGraphs builds real graphs.
            this.m_graphs = new DrawBoardGraph[0];
            // The same value range ZoomOut falls back to when the zoom stack is empty.
            this.m_info.zoom = new zoom(-10, 110);
            this.m_info.zoomStack = new Stack<ZoomStackEntry>();
            this.m_info.marked = new List<MarkedPoint>();
            this.m_info.timeFrom = 0;
            // Default window of 0 to 300, the same fallback the TimeLenght setter uses for a zero
            // length.
            this.m_info.timeTo = 300;
            this.m_info.pushUndo = false;
            this.m_info.cursor = Cursors.Arrow;
            this.m_info.useGrid = false;
            this.m_info.xGrid = new List<int>();
            this.m_info.yGrid = new List<int>();
            // -1 means no time-shift guide line. Paint draws a guide only for a position above 0,
            // and remitValueLocation below follows the same rule.
            this.m_info.remitTimeLocation = -1;
            this.m_info.fromIndex = new List<int>();
            m_info.prevPoint = Point.Empty;
            m_info.remitValueLocation = -1;
            m_info.RemitValueIndezies = new List<List<int>>();
            m_info.markRect = Rectangle.Empty;
            m_info.xPerc = -1;
            m_info.yPerc = -1;
            m_info.oldMousePos = new Point(0, 0);
            m_info.fillRect = Rectangle.Empty;
            m_info.AlgorithmList = new List<IAlgorithm>();
            this.InitializeComponent();
            this.lblTimeCoordinate.Text = string.Empty;
            this.lblValueCoordinate.Text = string.Empty;
            // The first tool is built with the still-empty m_graphs array. The IDLookUpTable
            // setter later re-selects the tool through ActivTool, so the new tool receives the
            // built graphs.
            m_info.ActivTool = new Edit(m_info, m_graphs, "menuButtonNeutral");
            // Tracks the drawing panel's height; OnSizeChanged and Split_Event update it when the
            // layout changes.
            m_info.lowestPoint = m_drawingPanel.Height;
        }
        #endregion

        #region Public Properties
        public Node DataTree
        {
            get { return m_info.DataTree; }
        }

        /// <summary>
        /// A null root empties the current tree's subnodes and diagrams in place instead of
        /// replacing the object. With updatePointsOnly false, a new UndoRedo is built on m_info and
        /// the previous history is dropped. The editing handlers call undoRedo.UndoPush without a
        /// null check, so a call with false has to come before any editing.
        /// </summary>
        public void SetDataTree(Node rootNode, bool updatePointsOnly)
        {
            if (rootNode != null)
            {
                m_info.DataTree = rootNode;
            }
            else
            {
                if (m_info.DataTree != null)
                {
                    m_info.DataTree.Subnodes.Clear();
                    m_info.DataTree.Diagrams.Clear();
                }
            }
            if (!updatePointsOnly)
            {
                m_info.undoRedo = new UndoRedo(m_info);
            }
        }

        /// <summary>
        /// Each entry maps a graph ID to a backslash-separated path whose parts locate the Graph
        /// and its diagram in DataTree; for example, "A\B\C" becomes the parts A, B, C. Both
        /// dictionaries are cleared first, so assigning a new table does not collide on Add. The
        /// graphs are then built, the tree is filled, and the tool is reset last so that it
        /// receives the new m_graphs array.
        /// </summary>
        public Dictionary<int, string> IDLookUpTable
        {
            set
            {
                m_info.GraphDict.Clear();
                m_info.DiagDict.Clear();
                string h;
                Graph tempGraph;
                IDiagram tempDiag;
                foreach (int index in value.Keys)
                {
                    // The key comes from value.Keys, so this lookup succeeds and h holds that ID's
                    // path.
                    value.TryGetValue(index, out h);
                    tempGraph = m_info.DataTree.getGraph(index, h.Split('\\'));
                    tempDiag = m_info.DataTree.getDiagramm(h.Split('\\'));

                    m_info.GraphDict.Add(index, tempGraph);
                    m_info.DiagDict.Add(index, tempDiag);
                }

                // TriView has to be empty before InitializeTree, which reads TriView.Nodes[i] on
                // the assumption that the i-th root node is the one it has just added.
                TriView.Nodes.Clear();
                this.InitializeDrawBoardGraphs();
                this.InitializeTree();
                this.ActivTool = "menuButtonNeutral";
            }
        }

        public InfoClass InfoObject
        {
            get { return m_info; }
        }

        public double GlobalStopTime
        {
            get { return m_info.globalStopTime; }
            set
            {
                m_info.globalStopTime = value;
            }
        }

        /// <summary>
        /// The getter returns the window width. The setter moves the start to 0 and the end to the
        /// given length, so 600 gives 0 to 600, and 0 gives the default 0 to 300.
        /// </summary>
        public double TimeLenght
        {
            get
            {
                return m_info.timeTo - m_info.timeFrom;
            }
            set
            {
                m_info.timeFrom = 0;
                m_info.timeTo = value;
                if (m_info.timeTo == 0)
                {
                    m_info.timeTo = 300;
                }
            }
        }

        /// <summary>
        /// Maps straight to Panel1Collapsed: true collapses the tree panel and false shows it.
        /// </summary>
        public bool VisibleTree
        {
            get { return this.TreeBoardSplitContainer.Panel1Collapsed; }
            set { this.TreeBoardSplitContainer.Panel1Collapsed = value; }
        }

        public Color BackgroundColor
        {
            get { return this.m_drawingPanel.BackColor; }
            set { this.m_drawingPanel.BackColor = value; }
        }

        /// <summary>
        /// Also colours the table layout that hosts the tree, so the area around TriView matches
        /// it.
        /// </summary>
        public Color TreeBackgroundColor
        {
            get { return this.TriView.BackColor; }
            set
            {
                this.TriView.BackColor = value;
                tableLayoutPanelTree.BackColor = value; 
            }
        }

        public Color FrameColor
        {
            get
            {
                return m_FrameColor;
            }
            set
            {
                m_FrameColor = value;
                this.m_timeAxisPanel.BackColor = value;
                this.m_yAxisPanel.BackColor = value;
                this.MouseLocationDisplay.BackColor = value;
                m_legendPanel.BackColor = value;
                this.tableLayoutPanelDraw.BackColor = value;
            }
        }

        /// <summary>
        /// Each value is a button identifier. Every recognised value builds a new tool instance
        /// from m_info and the current m_graphs. An unrecognised value keeps the current tool, but
        /// its handlers are still re-attached and the board still refreshes.
        /// </summary>
        public string ActivTool
        {
            get { return this.m_info.ActivTool.Name; }
            set
            {
                // Drops any child controls on the drawing panel and any pending fill rectangle
                // before the tool changes.
                m_drawingPanel.Controls.Clear();
                m_info.fillRect = Rectangle.Empty;
                switch (value)
                {
                    case "menuButtonNeutral":
                        // Only the neutral tool sets the cursor here. The other tools leave it as
                        // it is until a mouse event copies m_info.cursor onto the control.
                        this.Cursor = Cursors.Arrow;
                        this.m_drawingPanel.Cursor = Cursors.Arrow;
                        m_info.ActivTool = new Edit(m_info, m_graphs, value);
                        break;

                    case "menuButtonZoomCenter":
                        m_info.ActivTool = new Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.ZoomIn(m_info, m_graphs, value);
                        break;

                    case "menuButtonRemitValue":
                        m_info.ActivTool = new Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.ValueShift(m_info, m_graphs, value);
                        break;

                    case "menuButtonRemitTime":
                        m_info.ActivTool = new Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.TimeShift(m_info, m_graphs, value);
                        break;

                    case "menuButtonScroll":
                        m_info.ActivTool = new Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.Scroll(m_info, m_graphs, value);
                        break;

                    // The fill tool is refused when a focused graph has any attribute other than
                    // None. The board then falls back to Edit, raises ToolChanged so subscribers
                    // learn the requested tool was not applied, and returns before the handler
                    // wiring and the refresh below.
                    case "menuButtonFill":
                        foreach (DrawBoardGraph graph in m_graphs)
                        {
                            if (graph.isFocused)
                            {
                                Graph data;
                                m_info.GraphDict.TryGetValue(graph.ID, out data);
                                if (data.Attribute != GraphAttribute.None)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    this.m_drawingPanel.Cursor = Cursors.Arrow;
                                    m_info.ActivTool = new Edit(m_info, m_graphs, "menuButtonNeutral");
                                    if (ToolChanged != null) { ToolChanged(this, new EventArgs()); }
                                    return;
                                }
                            }
                        }
                        m_info.ActivTool = new Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.StepFill(m_info, m_graphs, value);
                        break;
                }

                // Removing the handler before adding it keeps AddPointEvent attached once, even
                // when the same tool instance comes through here again.
                m_info.ActivTool.AddPoint -= AddPointEvent;
                m_info.ActivTool.AddPoint += new EventHandler(AddPointEvent);
                // The tool reports focus changes through FocusGraph, which keeps the single-focus
                // rule and rebuilds the axes.
                m_info.ActivTool.GraphFocusChanged += new FocusedGraphEventHandler(FocusGraph);

                // Clears any marking rectangle from the previous tool, then repaints without
                // rebuilding lookups or axes.
                this.m_info.markRect = Rectangle.Empty;
                this.RefreshBoard(true, false, false);
            }
        }

        /// <summary>
        /// The getter returns the first focused graph's step count, or 1 when no graph is focused.
        /// The setter writes the value into every focused graph.
        /// </summary>
        public int FillStepNumber
        {
            get
            {
                int i = 1;
                foreach (DrawBoardGraph graph in m_graphs)
                {
                    if (graph.isFocused)
                    {
                        return graph.StepValues.Step;
                    }
                }
                return i;
            }
            set
            {
                foreach (DrawBoardGraph graph in m_graphs)
                {
                    if (graph.isFocused)
                    {
                        graph.StepValues.Step = value;
                    }
                }
            }
        }

        public zoom Zoom
        {
            get { return m_info.zoom; }
        }

        /// <summary>
        /// Read only when InitializeDrawBoardGraphs creates graphs, so a change takes effect the
        /// next time the graphs are rebuilt.
        /// </summary>
        public CurveDisplayMode CurveDisplayMode
        {
            get { return m_CurveDisplayMode; }
            set { m_CurveDisplayMode = value; }
        }

        /// <summary>
        /// When false, the mouse handlers pass events only to the zoom and scroll tools, and the
        /// keyboard commands, context menu, point dialog, add and delete actions do nothing.
        /// </summary>
        public bool AllowDataEditing
        {
            get { return m_AllowDataEditing; }
            set { m_AllowDataEditing = value; }
        }

        /// <summary>
        /// Also settable by a host; UpdateActivGraphs reads it to decide whether to rebuild the
        /// legend.
        /// </summary>
        public bool Initializing
        {
            get { return m_Initializing; }
            set { m_Initializing = value; }
        }

        /// <summary>
        /// Gates both SetLayout and SaveLayout, so with false the splitter positions are neither
        /// loaded from nor written to Settings.
        /// </summary>
        public bool UseLayoutFromUserSettings
        {
            get { return m_UseLayoutFromUserSettings; }
            set { m_UseLayoutFromUserSettings = value; }
        }

        /// <summary>
        /// Splitter distance as a fraction of the container width. A distance of 200 in a width of
        /// 800 reads as 0.25, and setting 0.3 on a width of 800 moves the splitter to 240.
        /// </summary>
        public float TreeRelativeWidth
        {
            get { return (float)this.TreeBoardSplitContainer.SplitterDistance / this.TreeBoardSplitContainer.Width; }
            set { this.TreeBoardSplitContainer.SplitterDistance = (int)Math.Round(value * this.TreeBoardSplitContainer.Width, 0); }
        }

        /// <summary>
        /// Fraction of the width to the right of the splitter, which is the legend side. A distance
        /// of 600 in 800 reads as 0.25, and setting 0.25 places the splitter at 600.
        /// </summary>
        public float LegendRelativeWidth
        {
            get { return 1 - ((float)this.BoardLegendSplitContainer.SplitterDistance / this.BoardLegendSplitContainer.Width); }
            set { this.BoardLegendSplitContainer.SplitterDistance = (int)Math.Round((1 - value) * this.BoardLegendSplitContainer.Width, 0); }
        }

        /// <summary>
        /// Existing graphs are updated immediately; InitializeDrawBoardGraphs copies the stored
        /// value into graphs created later.
        /// </summary>
        public AxisLabelAlignmentMode AxisLabelAlignment
        {
            get { return m_AxisLabelAlignment; }
            set 
            {
                m_AxisLabelAlignment = value;
                if (m_graphs != null && m_graphs.Length > 0)
                {
                    foreach (DrawBoardGraph graph in m_graphs)
                    {
                        graph.AxisLabelAlignment = m_AxisLabelAlignment;
                    }
                }
            }
        }
        #endregion 

        #region Public Methods
        /// <summary>
        /// Creates one DrawBoardGraph per GraphDict key. The Graph supplies the precisions for the
        /// default grid steps and the diagram supplies the grid's name. Each new graph's
        /// invalidateDrawBoard event is routed to a repaint with lookup rebuild.
        /// </summary>
        public void InitializeDrawBoardGraphs()
        {
            List<DrawBoardGraph> list = new List<DrawBoardGraph>();
            foreach (int index in m_info.GraphDict.Keys)
            {
                Graph tempGraph;
                IDiagram tempDiag;
                m_info.GraphDict.TryGetValue(index, out tempGraph);
                m_info.DiagDict.TryGetValue(index, out tempDiag);
                DrawBoardGraph entry = new DrawBoardGraph(index, m_CurveDisplayMode, m_info);
                entry.AxisLabelAlignment = m_AxisLabelAlignment;
                entry.invalidateDrawBoard += new EventHandler(invalidateDrawBoard);

                //Generating Multiple of 10
                double timeGrid = FormulaLibrary.Round(11111.11111, tempGraph.xPrecision, FormulaLibrary.RoundTo.Even);
                StringBuilder sb = new StringBuilder(timeGrid.ToString().Replace('1', '0'));
                char x = sb[sb.Length - 1];
                if (x.Equals('0')) { sb.Remove(sb.Length - 1, 1); sb.Append('1'); }
                timeGrid = Convert.ToDouble(sb.ToString());

                // Same construction for the value axis using yPrecision; for example, with
                // yPrecision 1 the step is 0.1.
                double valueGrid = FormulaLibrary.Round(11111.11111, tempGraph.yPrecision, FormulaLibrary.RoundTo.Even);
                sb = new StringBuilder(valueGrid.ToString().Replace('1', '0'));
                if (sb[sb.Length - 1].Equals('0')) { sb.Remove(sb.Length - 1, 1); sb.Append('1'); }
                valueGrid = Convert.ToDouble(sb.ToString());

                // The Grid stores the graph ID, the diagram name and both steps; SetGridSize and
                // GridDialog can change the steps later.
                entry.Grid = new Grid(tempGraph.ID, tempDiag.Name, timeGrid, valueGrid);
                list.Add(entry);
            }
            // A new array is assigned here, so a tool built earlier still holds the old array.
            // This is why the IDLookUpTable setter re-selects the tool afterwards.
            this.m_graphs = list.ToArray();
        }

        /// <summary>
        /// Rebuilds the legend from scratch for active graphs only, with a colour button and a text
        /// label per graph stacked downward. Both controls store the graph ID in Tag and call
        /// selectGraph when clicked. Controls for read-only graphs are disabled, so those graphs
        /// cannot be picked from the legend.
        /// </summary>
        private void LegendInit()
        {
            // Handlers are detached before the controls are removed from the panel and the
            // dictionaries are cleared, so discarded controls no longer call selectGraph.
            foreach (System.Windows.Forms.Button button in m_LegendButtons.Values)
            {
                button.Click -= new EventHandler(selectGraph);
            }
            this.m_LegendButtons.Clear();
            foreach (Label label in m_LegendLabels.Values)
            {
                label.Click -= new EventHandler(selectGraph);
            }
            this.m_LegendLabels.Clear();
            m_legendPanel.Controls.Clear();
            Graph TempGraph;
            IDiagram TempDiag;
            int legendItemMaxY = 0;

            for (int i = 0; i < m_graphs.Length; i++)
            {
                if (m_graphs[i].isActiv == false)
                {
                    continue;
                }

                m_info.GraphDict.TryGetValue(m_graphs[i].ID, out TempGraph);
                m_info.DiagDict.TryGetValue(m_graphs[i].ID, out TempDiag);

                System.Windows.Forms.Button button = new System.Windows.Forms.Button();
                button.Tag = m_graphs[i].ID;
                button.BackColor = TempGraph.GraphColor;
                button.ImageAlign = ContentAlignment.MiddleLeft;
                // The Y position advances before the control is placed, so the first row sits at
                // 23 and the second at 46: 20 pixels of height plus 3 of spacing per row.
                legendItemMaxY = legendItemMaxY + legendItemHeight + 3;
                button.Size = new Size(legendItemHeight, legendItemHeight);
                button.Location = new System.Drawing.Point(legendItemLeftPosition, legendItemMaxY);

                button.Click += new EventHandler(selectGraph);
                button.Enabled = (TempGraph.Attribute != GraphAttribute.ReadOnly);
                m_LegendButtons.Add(m_graphs[i].ID, button);
                m_legendPanel.Controls.Add(button);

                Label label = new Label();
                label.Tag = m_graphs[i].ID;
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.Text = TempGraph.Text;
                label.Height = (int)label.Font.GetHeight();
                // The label is centred vertically on its 20-pixel button. With a font height of 13
                // it sits at legendItemMaxY plus 3 (7 divided by 2 with integer division), at x =
                // 30.
                label.Location = new System.Drawing.Point(legendItemLeftPosition + legendItemHeight, legendItemMaxY + (legendItemHeight - label.Height) / 2);
                label.Width = 200;
                label.AutoSize = true;
                label.Enabled = (TempGraph.Attribute != GraphAttribute.ReadOnly);
                label.Click += new EventHandler(selectGraph);
                m_LegendLabels.Add(m_graphs[i].ID, label);
                m_legendPanel.Controls.Add(label);
            }
            // The drawing panel's Paint handler is attached here and nowhere else in this control,
            // so the panel renders graphs only after the first LegendInit.
            m_drawingPanel.Paint += new PaintEventHandler(drawingPanel_Paint);
            m_drawingPanel.Invalidate();
        }

        /// <summary>
        /// Fills the top level of TriView from DataTree: first one node per root subnode, each
        /// filled recursively through addTreeNodes, then one node per root diagram. A diagram node
        /// stores an int array of its graph IDs in Tag, which CheckActivGraphs and
        /// ChangeTreeNodeState read. A composition diagram also gets one child per graph, tagged
        /// with that single ID.
        /// </summary>
        private void InitializeTree()
        {
            for (int i = 0; i < m_info.DataTree.Subnodes.Count; i++)
            {
                TreeNode treeNode = new TreeNode(m_info.DataTree.Subnodes[i].NodeText);
                // Root subnode entries show NodeText and store NodeName as Tag instead of an ID
                // array.
                treeNode.Tag = m_info.DataTree.Subnodes[i].NodeName;
                TriView.Nodes.Add(treeNode);
                // Nodes[i] is the node just added, because each loop step adds exactly one root
                // node to a tree that started empty.
                this.addTreeNodes(TriView.Nodes[i], m_info.DataTree.Subnodes[i]);
            }
            for (int i = 0; i < m_info.DataTree.Diagrams.Count; i++)
            {
                TreeNode treeNode = new TreeNode(m_info.DataTree.Diagrams[i].Text);
                Graph[] graphs = m_info.DataTree.Diagrams[i].Graphs;
                int[] tags = new int[graphs.Length];
                for (int g = 0; g < graphs.Length; g++)
                {
                    tags[g] = graphs[g].ID;
                }
                treeNode.Tag = tags;
                TriView.Nodes.Add(treeNode);
                // For composition diagrams, the children are added in the same order as the IDs in
                // the parent's tag; ChangeTreeNodeState relies on that position match.
                if (m_info.DataTree.Diagrams[i] is CompositionDiagram)
                {
                    foreach (Graph graph in graphs)
                    {
                        TreeNode newTreeNode = new TreeNode(graph.Text);
                        newTreeNode.Tag = new int[] { graph.ID };
                        TriView.Nodes[TriView.Nodes.Count - 1].Nodes.Add(newTreeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Recursive counterpart for nested nodes. Child subnodes are added first, so
        /// treenode.Nodes[i] in the first loop is the child just added. Diagram nodes follow and
        /// are built the same way as at the root. Nested subnode entries show NodeName and have no
        /// Tag.
        /// </summary>
        private void addTreeNodes(TreeNode treenode, Node Titannode)
        {
            for (int i = 0; i < Titannode.Subnodes.Count; i++)
            {
                treenode.Nodes.Add(new TreeNode(Titannode.Subnodes[i].NodeName));
                addTreeNodes(treenode.Nodes[i], Titannode.Subnodes[i]);
            }

            for (int i = 0; i < Titannode.Diagrams.Count; i++)
            {
                TreeNode temp = new TreeNode(Titannode.Diagrams[i].Text);
                Graph[] graphs = Titannode.Diagrams[i].Graphs;
                int[] tags = new int[graphs.Length];
                for (int g = 0; g < graphs.Length; g++)
                {
                    tags[g] = graphs[g].ID;
                }
                temp.Tag = tags;
                treenode.Nodes.Add(temp);
                if (Titannode.Diagrams[i] is CompositionDiagram)
                {
                    foreach (Graph graph in graphs)
                    {
                        TreeNode newTreeNode = new TreeNode(graph.Text);
                        newTreeNode.Tag = new int[] { graph.ID };
                        // The diagram node was the last child added, so its graph children are
                        // attached under it.
                        treenode.Nodes[treenode.Nodes.Count - 1].Nodes.Add(newTreeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the panel's new height and bounds in m_info, where Paint reads the bounds to clip
        /// grid lines. Every graph then recomputes through onResize, and the axis controls are
        /// rebuilt for focused graphs. A panel with zero width or height skips all of this but
        /// still requests a repaint with lookups.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (m_drawingPanel.Width > 0 && m_drawingPanel.Height > 0)
            {
                m_info.lowestPoint = m_drawingPanel.Height;
                m_info.DrawingPanelSize = new Rectangle(m_drawingPanel.Left, m_drawingPanel.Top, m_drawingPanel.Width, m_drawingPanel.Height);
                if (m_graphs != null)
                {
                    foreach (DrawBoardGraph entry in m_graphs)
                    {
                        entry.onResize();
                        if (entry.isFocused)
                        {
                            m_yAxisPanel.Controls.Clear();
                            m_timeAxisPanel.Controls.Clear();
                            entry.createAxis(m_yAxisPanel, m_timeAxisPanel);
                        }
                    }
                }
            }
            this.RefreshBoard(true, true, false);
        }

        /// <summary>
        /// Three independent flags. LookUp rebuilds CreateLookUp for every active graph, Axis
        /// updates the Y axis of focused graphs, and Draw sets paint and invalidates the panel. For
        /// example, mouse-down passes (false, false, true) to update the axis without redrawing,
        /// and mouse-up passes (true, true, true).
        /// </summary>
        public void RefreshBoard(bool Draw, bool LookUp, bool Axis)
        {
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.isActiv) { if (LookUp) { entry.CreateLookUp(); } }
                if (entry.isFocused) { if (Axis) { entry.UpdateYAxis(); } }
            }

            if (Draw)
            {
                // The flag is set before Invalidate because the Paint handler renders only when it
                // finds paint true.
                this.paint = true;
                this.m_drawingPanel.Invalidate();
            }
        }
        #endregion

        #region Private Methods

        private void invalidateDrawBoard(object sender, EventArgs e)
        {
            this.RefreshBoard(true, true, false);
        }

        /// <summary>
        /// Renders off-screen into a new bitmap the size of the panel, in a fixed order: grid
        /// lines, time and value guide lines, marking rectangle, zoom rectangle, fill rectangle,
        /// then active graphs on top. The bitmap becomes BackgroundImage, and the previous image is
        /// disposed only after the swap, so the panel never shows a disposed image.
        /// </summary>
        private void drawingPanel_Paint(object sender, PaintEventArgs e)
        {
            if (this.paint)
            {
                this.paint = false;
                Bitmap tempBM = new Bitmap(m_drawingPanel.Width, m_drawingPanel.Height);
                Graphics gr = Graphics.FromImage(tempBM);

                // Grid entries are pixel positions. ToArray iterates over a copy, and positions
                // outside 0 to the stored panel width are skipped, such as -5 or width plus 1.
                foreach (int num in m_info.xGrid.ToArray())
                {
                    if (num >= 0 && num <= m_info.DrawingPanelSize.Width)
                        gr.DrawLine(Pens.LightGray, new Point(num, 0), new Point(num, m_info.DrawingPanelSize.Height));
                }

                foreach (int num in m_info.yGrid.ToArray())
                {
                    if (num >= 0 && num <= m_info.DrawingPanelSize.Height)
                        gr.DrawLine(Pens.LightGray, new Point(0, num), new Point(m_info.DrawingPanelSize.Width, num));
                }

                // Positions start at -1 for none; a guide at exactly 0 is also not drawn.
                if (m_info.remitTimeLocation > 0)
                {
                    Pen p2 = new Pen(System.Drawing.Color.Black);
                    p2.DashStyle = DashStyle.Solid;
                    gr.DrawLine(p2, new Point(m_info.remitTimeLocation, 0), new Point(m_info.remitTimeLocation, m_drawingPanel.Height));
                    p2.Dispose();
                }

                if (m_info.remitValueLocation > 0)
                {
                    Pen p2 = new Pen(System.Drawing.Color.Black);
                    p2.DashStyle = DashStyle.Solid;
                    gr.DrawLine(p2, new Point(0, m_info.remitValueLocation), new Point(m_drawingPanel.Width, m_info.remitValueLocation));
                    p2.Dispose();
                }

                if (m_info.markRect != Rectangle.Empty)
                {
                    // A rectangle dragged up or to the left has a negative size and is turned into
                    // the same area with a positive size: X 100 with Width -40 becomes X 60 with
                    // Width 40. Rectangle is a struct, so markRect itself keeps its signed values.
                    Rectangle tempRectangle = m_info.markRect;
                    tempRectangle.X = tempRectangle.Width < 0 ? tempRectangle.X + tempRectangle.Width : tempRectangle.X;
                    tempRectangle.Y = tempRectangle.Height < 0 ? tempRectangle.Y + tempRectangle.Height : tempRectangle.Y;
                    tempRectangle.Width = Math.Abs(tempRectangle.Width);
                    tempRectangle.Height = Math.Abs(tempRectangle.Height);

                    Pen pen = new Pen(Color.Black);
                    pen.DashStyle = DashStyle.DashDotDot;
                    gr.DrawRectangle(pen, tempRectangle);
                    pen.Dispose();
                }

                if (m_info.zoomRect != Rectangle.Empty)
                {
                    // The zoom rectangle is normalised the same way and drawn in the same dash
                    // style as the marking rectangle.
                    Rectangle tempRectangle = m_info.zoomRect;
                    tempRectangle.X = tempRectangle.Width < 0 ? tempRectangle.X + tempRectangle.Width : tempRectangle.X;
                    tempRectangle.Y = tempRectangle.Height < 0 ? tempRectangle.Y + tempRectangle.Height : tempRectangle.Y;
                    tempRectangle.Width = Math.Abs(tempRectangle.Width);
                    tempRectangle.Height = Math.Abs(tempRectangle.Height);

                    Pen pen = new Pen(Color.Black);
                    pen.DashStyle = DashStyle.DashDotDot;
                    gr.DrawRectangle(pen, tempRectangle);
                    pen.Dispose();
                }

                // The fill rectangle is drawn as stored, with a thicker dashed pen; FillDialog
                // normalises it before storing it.
                if (m_info.fillRect != Rectangle.Empty)
                {
                    Pen pen = new Pen(Color.Black, 2);
                    pen.DashStyle = DashStyle.Dash;
                    gr.DrawRectangle(pen, m_info.fillRect);
                    pen.Dispose();
                }

                // Graphs are drawn last so curves appear above the grid and the rectangles;
                // inactive graphs are not drawn.
                foreach (DrawBoardGraph entry in m_graphs)
                {
                    if (entry.isActiv)
                        entry.Draw(gr);
                }
                gr.Dispose();
                Image oldImage = m_drawingPanel.BackgroundImage;
                m_drawingPanel.BackgroundImage = tempBM;
                if (oldImage != null) { oldImage.Dispose(); }
            }
        }

        /// <summary>
        /// Opens the point dialog only when editing is allowed, the Edit tool is active and exactly
        /// one point is marked. The dialog is placed 10 pixels inside the panel's top-left corner,
        /// converted to screen coordinates. On OK, the new time and value go to the owning diagram
        /// through UpdatePoint with the marked index, and the board repaints whether or not the
        /// dialog was accepted.
        /// </summary>
        private void DrawingPanel_DoubleClick(object sender, EventArgs e)
        {
            if (m_AllowDataEditing && (m_info.ActivTool is Edit) && (m_info.marked.Count == 1))
            {
                double time = 0;
                double value = 0;
                Graph graph;
                m_info.GraphDict.TryGetValue(m_info.marked[0].GraphID, out graph);
                time = graph.PointList.List[m_info.marked[0].PointIndex].Time_Value;
                value = graph.PointList.List[m_info.marked[0].PointIndex].Y_Value;
                PointDialog dia = new PointDialog(time, value, graph);
                dia.StartPosition = FormStartPosition.Manual;
                dia.Location = m_drawingPanel.PointToScreen(new Point(10, 10));
                if (dia.ShowDialog() == DialogResult.OK)
                {
                    double newTime = dia.Time;
                    double newValue = dia.Value;
                    IDiagram diag;
                    m_info.DiagDict.TryGetValue(m_info.marked[0].GraphID, out diag);
                    diag.UpdatePoint(newTime, newValue, m_info.marked[0].PointIndex, 0, m_info.marked[0].GraphID);
                }
                this.RefreshBoard(true, false, false);
            }
        }

        /// <summary>
        /// Passed to the tool when editing is allowed, or to the zoom and scroll tools even when it
        /// is not. The position is stored in oldMousePos first. The context menu, AddPointEvent,
        /// ToEv and ChangeEventEvent later read it as the click location.
        /// </summary>
        public void drawingPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_AllowDataEditing || (m_info.ActivTool is Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.ZoomIn)
                || (m_info.ActivTool is Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.Scroll))
            {
                m_drawingPanel.Focus();
                m_info.oldMousePos = new Point(e.X, e.Y);
                m_info.ActivTool.MouseDown(e);
                // The tool may have set m_info.cursor, so it is copied onto both the control and
                // the panel after the tool call.
                this.Cursor = m_info.cursor;
                this.m_drawingPanel.Cursor = m_info.cursor;
                // The context menu opens only when the click maps to a time above 0 through the
                // first graph's coordinates. Y is passed as 0 because only X is tested, and a
                // board without graphs never shows the menu.
                if (e.Button == MouseButtons.Right && m_AllowDataEditing)
                {
                    DrawBoardGraph g = null;
                    if (m_graphs.Length > 0)
                    {
                        g = m_graphs[0];
                    }
                    if (g != null && m_info.CoordinatesToData(e.X, 0, g).X > 0)
                    {
                        contextMenuStrip1.Show(MousePosition);
                    }
                }
                // Updates the focused graph's Y axis only; the repaint waits for mouse-move or
                // mouse-up.
                this.RefreshBoard(false, false, true);
            }
        }

        /// <summary>
        /// Returns the localised unit text for minutes or seconds; any other unit also gets the
        /// seconds text.
        /// </summary>
        public static string GetTimeString(TimeUnit timeUnit)
        {
            switch (timeUnit)
            {
                case TimeUnit.Minutes:
                    return Agilent.TimeGraphEditor.Editor.Properties.Resources.Minutes;

                case TimeUnit.Seconds:
                    return Agilent.TimeGraphEditor.Editor.Properties.Resources.Seconds;
            }
            return Agilent.TimeGraphEditor.Editor.Properties.Resources.Seconds;
        }

        private void m_drawingPanel_MouseLeave(object sender, EventArgs e)
        {
            lblTimeCoordinate.Text = string.Empty;
            lblValueCoordinate.Text = string.Empty;
        }

        /// <summary>
        /// The coordinate labels show the mouse position in the focused graph's data units, rounded
        /// to its precisions and coloured like the graph. With no focused graph, the labels keep
        /// their previous text.
        /// </summary>
        public void drawingPanel_MouseMove(object sender, MouseEventArgs e)
        {
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.isFocused)
                {
                    Graph g;
                    m_info.GraphDict.TryGetValue(entry.ID, out g);
                    PointF p = m_info.CoordinatesToData(e.X, e.Y, entry);
                    lblTimeCoordinate.Text = string.Format(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat, Agilent.TimeGraphEditor.Editor.Properties.Resources.DrawBoard_actualTime, FormulaLibrary.Round(p.X, g.xPrecision, FormulaLibrary.RoundTo.Even), g.TimeUnitText);
                    lblValueCoordinate.Text = string.Format(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat, Agilent.TimeGraphEditor.Editor.Properties.Resources.DrawBoard_actualValue, FormulaLibrary.Round(p.Y, g.yPrecision, FormulaLibrary.RoundTo.Even), g.ValueUnitText);
                    lblValueCoordinate.ForeColor = g.GraphColor;
                    lblTimeCoordinate.ForeColor = g.GraphColor;
                }
            }

            // Same gate as mouse-down: when editing is off, only the zoom and scroll tools receive
            // movement.
            if (m_AllowDataEditing || (m_info.ActivTool is Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.ZoomIn)
                || (m_info.ActivTool is Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.Scroll))
            {
                this.m_info.ActivTool.MouseMove(e);
            }
            this.Cursor = m_info.cursor;
            this.m_drawingPanel.Cursor = m_info.cursor;
            // Repaints only while a button is held, that is, during drags; plain hovering updates
            // only the labels and the cursor.
            if (e.Button != MouseButtons.None)
            {
                this.RefreshBoard(true, false, false);
            }
        }

        public void drawingPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_AllowDataEditing || (m_info.ActivTool is Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.ZoomIn)
                || (m_info.ActivTool is Agilent.TimeGraphEditor.Editor.DrawBoard.Tools.Scroll))
            {
                this.m_info.ActivTool.MouseUp(e);
                this.Cursor = m_info.cursor;
                this.m_drawingPanel.Cursor = m_info.cursor;
                // A full refresh after the tool finishes, because a drag may have moved points,
                // changed the zoom or changed the focused graph.
                this.RefreshBoard(true, true, true);
            }
        }

        protected void drawingPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_AllowDataEditing)
            {
                switch (e.KeyCode)
                {
                    case Keys.ShiftKey:
                        break;
                    // The delete item is made visible and then clicked, which runs
                    // DeletePointEvent through its Click handler.
                    case Keys.Delete:
                        c_deleteToolStripMenuItem.Visible = true;
                        c_deleteToolStripMenuItem.PerformClick();
                        break;
                    // Ctrl+Z undoes and Ctrl+Y redoes. The bare letters do nothing, and none of
                    // these keys act while editing is off.
                    case Keys.Z:
                        if (e.Control)
                        {
                            this.Undo();
                        }
                        break;
                    case Keys.Y:
                        if (e.Control)
                        {
                            this.Redo();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Checks (value true) or unchecks (value false) every top-level node, then recomputes
        /// active graphs. When checking, a gray-checked node is toggled twice; when unchecking, it
        /// is toggled once. Both rely on the order in which TriStateTree.ChangeNodeState moves
        /// through its states.
        /// </summary>
        public void SelectTreeNodes(bool value)
        {
            foreach (TreeNode node in TriView.Nodes)
            {
                if (value)
                {
                    // if node is unchecked check it
                    if (TriView.GetChecked(node) == TriStateTree.CheckState.Unchecked)
                    {
                        TriView.ChangeNodeState(node);
                    }
                    // if node is grayChecked make it checked
                    else
                    {
                        if (TriView.GetChecked(node) == TriStateTree.CheckState.GrayChecked)
                        {
                            TriView.ChangeNodeState(node);
                            TriView.ChangeNodeState(node);
                        }
                    }
                }
                else
                {
                    if (TriView.GetChecked(node) == TriStateTree.CheckState.Checked)
                    {
                        TriView.ChangeNodeState(node);
                    }
                    else
                    {
                        if (TriView.GetChecked(node) == TriStateTree.CheckState.GrayChecked)
                        {
                            TriView.ChangeNodeState(node);
                        }
                    }
                }
            }
            // Calls the private overload only, so the legend, marks and undo history are not
            // rebuilt here.
            this.UpdateActivGraphs(TriView);
        }

        /// <summary>
        /// Toggles once every top-level node that is not unchecked, then, for each graph whose Name
        /// ends with the given text, checks the tree node holding its ID. Matching is by suffix:
        /// "Pump" matches "A.Pump" and "Pump" but not "Pump2".
        /// </summary>
        public void SelectTreeNodesByName(string name)
        {
            foreach (TreeNode node in TriView.Nodes)
            {
                if (TriView.GetChecked(node) != TriStateTree.CheckState.Unchecked)
                {
                    TriView.ChangeNodeState(node);
                }
            }
            Graph g;
            foreach (DrawBoardGraph entry in m_graphs)
            {
                m_info.GraphDict.TryGetValue(entry.ID, out g);
                if (g.Name.EndsWith(name))
                {
                    foreach (TreeNode node in TriView.Nodes)
                    {
                        ChangeTreeNodeState(entry.ID, node);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure as SelectTreeNodesByName, but it picks graphs whose Graph.Visible is
        /// true. This is the reverse of GetGraphVisibilityFromTreeSelection.
        /// </summary>
        public void SelectTreeNodesFromGraphs()
        {
            foreach (TreeNode node in TriView.Nodes)
            {
                if (TriView.GetChecked(node) != TriStateTree.CheckState.Unchecked)
                {
                    TriView.ChangeNodeState(node);
                }
            }
            Graph g;
            foreach (DrawBoardGraph entry in m_graphs)
            {
                m_info.GraphDict.TryGetValue(entry.ID, out g);
                if (g.Visible)
                {
                    foreach (TreeNode node in TriView.Nodes)
                    {
                        ChangeTreeNodeState(entry.ID, node);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the steps of the first graph with that ID, or 0 and 0 when no graph has it.
        /// </summary>
        public void GetGridSize(int GraphID, out double TimeGridSize, out double ValueGridSize)
        {
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.ID == GraphID)
                {
                    TimeGridSize = entry.Grid.TimeGrid;
                    ValueGridSize = entry.Grid.ValueGrid;
                    return;
                }
            }
            TimeGridSize = 0;
            ValueGridSize = 0;
        }

        /// <summary>
        /// Applies the steps to every graph on the same diagram as GraphID, not only to that graph,
        /// comparing diagram objects with Equals. Axis controls of focused graphs are rebuilt so
        /// their labels follow the new steps.
        /// </summary>
        public void SetGridSize(int GraphID, double TimeGridSize, double ValueGridSize)
        {
            IDiagram tempDiag;
            m_info.DiagDict.TryGetValue(GraphID, out tempDiag);
            foreach (DrawBoardGraph entry in m_graphs)
            {
                IDiagram tempDiag2;
                m_info.DiagDict.TryGetValue(entry.ID, out tempDiag2);
                if (tempDiag2.Equals(tempDiag))
                {
                    entry.Grid.TimeGrid = TimeGridSize;
                    entry.Grid.ValueGrid = ValueGridSize;
                }
                if (entry.isFocused) { entry.createAxis(m_yAxisPanel, m_timeAxisPanel); }
            }
        }

        /// <summary>
        /// Marked points are cleared because their stored indexes refer to the point lists as they
        /// were before the undo; Redo does the same.
        /// </summary>
        public void Undo()
        {
            m_info.undoRedo.Undo();
            m_info.marked.Clear();
            this.RefreshBoard(true, true, false);
        }

        public void Redo()
        {
            m_info.undoRedo.Redo();
            m_info.marked.Clear();
            this.RefreshBoard(true, true, false);
        }

        /// <summary>
        /// Handler for TriView's CheckEvent. After recomputing active graphs, it rebuilds the
        /// legend unless Initializing is set, clears marks, refreshes fully, then clears the undo
        /// history and pushes the current state.
        /// </summary>
        public void UpdateActivGraphs(object sender, EventArgs e)
        {
            UpdateActivGraphs(TriView);
            if (!m_Initializing)
            {
                this.LegendInit();
            }
            this.m_info.marked.Clear();
            this.m_info.markRect = Rectangle.Empty;
            this.RefreshBoard(true, true, true);
            if (m_info.undoRedo != null)
            {
                this.m_info.undoRedo.Clear();
                this.m_info.undoRedo.UndoPush();
            }
        }

        /// <summary>
        /// Same sequence as the tree handler, but the legend is rebuilt even while Initializing is
        /// true.
        /// </summary>
        public void UpdateActivGraphsOnly()
        {
            UpdateActivGraphs(TriView);
            this.LegendInit();
            this.m_info.marked.Clear();
            this.m_info.markRect = Rectangle.Empty;
            this.RefreshBoard(true, true, true);
            if (m_info.undoRedo != null)
            {
                this.m_info.undoRedo.Clear();
                this.m_info.undoRedo.UndoPush();
            }
        }

        /// <summary>
        /// Handler for legend buttons and labels, whose Tag holds the graph ID. Other graphs lose
        /// focus and, unless Shift alone is held, their selection; with Shift+Ctrl they are
        /// deselected too. Their labels return to regular font. An ID with no graph leaves draw
        /// null, so FocusGraph then makes no change.
        /// </summary>
        public void selectGraph(Object sender, EventArgs e)
        {
            int id = (int)(sender as Control).Tag;
            DrawBoardGraph draw = null;
            foreach (DrawBoardGraph entry in m_graphs)
            {
                Graph graph;
                if (entry.ID.Equals(id))
                {
                    entry.isSelected = true;
                    m_yAxisPanel.Controls.Clear();
                    draw = entry;
                    m_info.GraphDict.TryGetValue(entry.ID, out graph);
                    if (graph.Attribute != GraphAttribute.None)
                    {
                        entry.isSelected = false;
                    }
                }
                else
                {
                    entry.isFocused = false;
                    if (ModifierKeys != Keys.Shift) { entry.isSelected = false; }
                    if (m_LegendLabels.ContainsKey(entry.ID))
                    {
                        // A new Font is built from the existing one with only the style changed;
                        // the bold font for the chosen label is built the same way below.
                        m_LegendLabels[entry.ID].Font = new Font(m_LegendLabels[entry.ID].Font, FontStyle.Regular);
                    }
                }
            }

            if (m_LegendButtons.ContainsKey(id))
            {
                m_LegendButtons[id].Select();
            }
            if (m_LegendLabels.ContainsKey(id))
            {
                m_LegendLabels[id].Font = new Font(m_LegendLabels[id].Font, FontStyle.Bold);
            }

            FocusGraph(new FocusedGraphEventArgs(draw));
        }

        /// <summary>
        /// Items are rebuilt on every opening from the position stored at mouse-down. Active graphs
        /// are hit-tested in array order, and a later hit replaces an earlier one. The scan stops
        /// at the focused graph, so graphs after it are not tested. If the focused graph has an
        /// attribute other than None, the method returns and the menu stays empty.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (m_AllowDataEditing)
            {
                this.contextMenuStrip1.Items.Clear();
                MouseRecordType MType = MouseRecordType.Board;
                DrawBoardGraph DGraph = null;
                Graph tempGraph = null;
                foreach (DrawBoardGraph graph in m_graphs)
                {
                    if (graph.isActiv)
                    {
                        if (graph.getType(m_info.oldMousePos.X, m_info.oldMousePos.Y) != MouseRecordType.Board)
                        {
                            MType = graph.getType(m_info.oldMousePos.X, m_info.oldMousePos.Y);
                            DGraph = graph;
                        }
                        if (graph.isFocused)
                        {
                            m_info.GraphDict.TryGetValue(graph.ID, out tempGraph);
                            if (tempGraph != null && tempGraph.Attribute != GraphAttribute.None)
                            {
                                return;
                            }
                            break;
                        }
                    }
                }

                // A click inside the marking rectangle takes priority over any graph hit and
                // offers delete and snap for the whole marked set.
                if (m_info.markRect.Contains(m_info.oldMousePos))
                {
                    MType = MouseRecordType.Marked;
                    DGraph = null;
                }
                // Anchors offer delete. A segment offers add plus conversion to the other two
                // connection styles, each kept only if the diagram allows it. Points on event
                // diagrams can also change state. An empty board area offers add.
                switch (MType)
                {
                    case MouseRecordType.Anchor:
                        this.setContextVisibility(new string[] { "delete" }, DGraph);
                        break;

                    case MouseRecordType.Bezier:
                        this.setContextVisibility(new string[] { "add", "ToLine", "ToStep" }, DGraph);
                        break;

                    case MouseRecordType.Step:
                        this.setContextVisibility(new string[] { "add", "ToLine", "ToCurve" }, DGraph);
                        break;

                    case MouseRecordType.Line:
                        this.setContextVisibility(new string[] { "add", "ToStep", "ToCurve" }, DGraph);
                        break;

                    case MouseRecordType.Point:
                        IDiagram d;
                        m_info.DiagDict.TryGetValue(DGraph.ID, out d);
                        if (d is EventDiagram)
                        {
                            this.setContextVisibility(new string[] { "changeEvent", "delete" }, DGraph);
                        }
                        else
                        {
                            this.setContextVisibility(new string[] { "delete" }, DGraph);
                        }
                        break;
                    case MouseRecordType.Marked:
                        this.setContextVisibility(new string[] { "delete", "SnapToGrid" }, DGraph);
                        break;
                    case MouseRecordType.Board:
                        this.setContextVisibility(new string[] { "add" }, DGraph);
                        break;
                    // Any other hit type offers a state-specific add on event diagrams and a plain
                    // add elsewhere; without a hit graph, nothing is added.
                    default:
                        if (DGraph != null)
                        {
                            IDiagram diagram;
                            m_info.DiagDict.TryGetValue(DGraph.ID, out diagram);
                            if (diagram is EventDiagram)
                            {
                                this.setContextVisibility(new string[] { "addEvent" }, DGraph);
                            }
                            else
                            {
                                this.setContextVisibility(new string[] { "add" }, DGraph);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the designer menu items named in menuItems, or builds state items for events.
        /// Nothing is added when the context graph has an attribute other than None. The conversion
        /// entries read the diagram's flags; the callers that request them always pass the graph
        /// that produced the hit.
        /// </summary>
        private void setContextVisibility(string[] menuItems, DrawBoardGraph contextGraph)
        {
            if (m_AllowDataEditing)
            {
                Graph graph = null;
                IDiagram diagram = null;

                if (contextGraph != null)
                {
                    m_info.GraphDict.TryGetValue(contextGraph.ID, out graph);
                    if (graph.Attribute != GraphAttribute.None)
                    {
                        return;
                    }
                    m_info.DiagDict.TryGetValue(contextGraph.ID, out diagram);
                }

                foreach (string menu in menuItems)
                {
                    switch (menu)
                    {
                        case "add":
                            this.contextMenuStrip1.Items.Add(c_addPointToolStripMenuItem);
                            break;

                        case "ToLine":
                            if (diagram.LineAble)
                            {
                                this.contextMenuStrip1.Items.Add(c_lineToolStripMenuItem);
                            }
                            break;

                        case "ToStep":
                            if (diagram.StepAble)
                            {
                                this.contextMenuStrip1.Items.Add(c_toStepToolStripMenuItem);
                            }
                            break;

                        case "ToCurve":
                            if (diagram.CurveAble)
                            {
                                this.contextMenuStrip1.Items.Add(c_toCurveToolStripMenuItem);
                            }
                            break;

                        case "delete":
                            this.contextMenuStrip1.Items.Add(c_deleteToolStripMenuItem);
                            break;

                        case "SnapToGrid":
                            this.contextMenuStrip1.Items.Add(c_GridToolStripMenuItem);
                            break;

                        // Builds one item per '|'-separated state in the first graph's
                        // ValueUnitText, with the state's position as Tag. For example, "Off|On"
                        // gives "add Off event" with Tag 0 and "add On event" with Tag 1, and
                        // AddPointEvent uses that Tag as the new point's value.
                        case "addEvent": //adds a Event with a specified State
                            string[] state = diagram.Graphs[0].ValueUnitText.Split('|');
                            for (int i = 0; i < state.Length; i++)
                            {
                                string name = state[i];
                                ToolStripMenuItem stateMenu = new ToolStripMenuItem();
                                stateMenu.Size = new System.Drawing.Size(131, 22);
                                stateMenu.Text = "add " + name + " event";
                                stateMenu.Tag = i;
                                stateMenu.Click += new System.EventHandler(this.AddPointEvent);
                                this.contextMenuStrip1.Items.Add(stateMenu);
                            }
                            break;

                        // Same construction for an existing event point; ChangeEventEvent writes
                        // the chosen Tag into that point's value.
                        case "changeEvent":
                            string[] state2 = diagram.Graphs[0].ValueUnitText.Split('|');
                            for (int i = 0; i < state2.Length; i++)
                            {
                                string name = state2[i];
                                ToolStripMenuItem stateMenu = new ToolStripMenuItem();
                                stateMenu.Size = new System.Drawing.Size(131, 22);
                                stateMenu.Text = "change to " + name;
                                stateMenu.Tag = i;
                                stateMenu.Click += new System.EventHandler(this.ChangeEventEvent);
                                this.contextMenuStrip1.Items.Add(stateMenu);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Line-type point at the last mouse-down position, converted to data coordinates
        /// through the first focused graph. The first focused graph ends the loop whether or not it
        /// receives a point, and a graph with an attribute other than None receives none.
        /// </summary>
        public void AddPointEvent(object sender, EventArgs e)
        {
            if (m_AllowDataEditing)
            {
                int i, j;
                Graph tempGraph;
                IDiagram diag;

                foreach (DrawBoardGraph entry in m_graphs)
                {
                    if (entry.isFocused)
                    {
                        i = m_info.oldMousePos.X;
                        j = m_info.oldMousePos.Y;

                        m_info.GraphDict.TryGetValue(entry.ID, out tempGraph);
                        m_info.DiagDict.TryGetValue(entry.ID, out diag);
                        if (tempGraph.Attribute != GraphAttribute.None)
                        {
                            break;
                        }
                        PointType typ = PointType.Line;
                        PointF p = m_info.CoordinatesToData(i, j, entry);
                        TTPoint point = new TTPoint(p.X, p.Y, typ);
                        // Designer items carry Tag -1, so their value comes from the mouse
                        // position; event-state items carry a state index of 0 or more, which
                        // replaces the value.
                        if (sender is ToolStripMenuItem && (int)((ToolStripMenuItem)sender).Tag >= 0)
                        {
                            point.Y_Value = (int)((ToolStripMenuItem)sender).Tag;
                        }
                        diag.AddPoint(tempGraph.ID, point, false);
                        // The new state is pushed to the undo history after the change, then
                        // lookups are rebuilt so the new point is drawn and hit-testable.
                        this.m_info.undoRedo.UndoPush();
                        this.RefreshBoard(true, true, false);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Collects (diagram, index) pairs from the marked points into two parallel lists, ordered
        /// by descending index across all diagrams and skipping exact repeats. It then removes
        /// points in that order, so one removal does not shift a point still waiting in the same
        /// diagram. For marks 2, 5, 3 on one diagram, scanned from the end: [3], then 5 goes before
        /// 3 to give [5,3], then 2 is appended to give [5,3,2]; removals run 5, 3, 2.
        /// </summary>
        public void DeletePointEvent(Object sender, EventArgs e)
        {
            if (m_AllowDataEditing)
            {
                List<IDiagram> diags = new List<IDiagram>();
                List<int> indexes = new List<int>();
                for (int i = m_info.marked.Count - 1; i > -1; i--)
                {
                    MarkedPoint p = m_info.marked[i];
                    IDiagram d1;
                    m_info.DiagDict.TryGetValue(p.GraphID, out d1);
                    if (diags.Count > 0)
                    {
                        for (int z = 0; z < diags.Count; z++)
                        {
                            IDiagram d2 = diags[z];
                            bool foundPosition = false;
                            if (d2.Equals(d1))
                            {
                                if (indexes[z].Equals(p.PointIndex))
                                {
                                    break;
                                }
                            }
                            // Insertion happens only at the last comparison, after the whole list
                            // has been checked for a repeat of this diagram and index.
                            if (z == diags.Count - 1)
                            {
                                for (int j = 0; j < indexes.Count; j++)
                                {
                                    // The point goes in front of the first smaller index it meets;
                                    // if every stored index is larger or equal, it is appended.
                                    if (p.PointIndex > indexes[j])
                                    {
                                        indexes.Insert(j, p.PointIndex);
                                        diags.Insert(j, d1);
                                        foundPosition = true;
                                        break;
                                    }
                                    else
                                        if (j == indexes.Count - 1)
                                        {
                                            diags.Add(d1);
                                            indexes.Add(p.PointIndex);
                                            foundPosition = true;
                                            break;
                                        }
                                }
                            }
                            if (foundPosition)
                                break;
                        }
                    }
                    else
                    {
                        diags.Add(d1);
                        indexes.Add(p.PointIndex);
                    }
                }
                for (int i = 0; i < diags.Count; i++)
                {
                    IDiagram d = diags[i];
                    d.Remove(indexes[i]);
                }
                // Marks and the rectangle are cleared because the indexes they held no longer
                // exist; the resulting state is then pushed for undo.
                this.m_info.marked.Clear();
                this.m_info.markRect = Rectangle.Empty;
                this.m_info.undoRedo.UndoPush();
                this.RefreshBoard(true, true, false);
            }
        }

        public void ToLineEvent(object sender, EventArgs e)
        {
            ToEv(PointType.Line);
        }

        public void ToStepEvent(object sender, EventArgs e)
        {
            ToEv(PointType.Step);
        }

        public void ToCurveEvent(object sender, EventArgs e)
        {
            ToEv(PointType.Bezier);
        }

        /// <summary>
        /// Converts the connection style of the focused graph's segment at the last mouse-down
        /// position. The position is shifted 4 pixels left and up before it is converted to data
        /// coordinates. PointList.GetIndex then maps the resulting point to the index passed to
        /// ChangeConStyle.
        /// </summary>
        private void ToEv(PointType type)
        {
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.isFocused)
                {
                    int i = m_info.oldMousePos.X - 4, j = m_info.oldMousePos.Y - 4;
                    Graph tempGraph;
                    IDiagram tempDiag;
                    m_info.GraphDict.TryGetValue(entry.ID, out tempGraph);
                    m_info.DiagDict.TryGetValue(entry.ID, out tempDiag);
                    PointF p = m_info.CoordinatesToData(i, j, entry);
                    TTPoint point = new TTPoint(p.X, p.Y, type);
                    int ind = tempGraph.PointList.GetIndex(point);
                    tempDiag.ChangeConStyle(ind, type);
                    this.m_info.undoRedo.UndoPush();
                    this.RefreshBoard(true, true, false);
                }
            }
        }

        /// <summary>
        /// The menu item's Tag is the state index and is stored directly as the point's value, so
        /// choosing the second state writes 1. The point index comes from hit-testing the last
        /// mouse-down position on the focused graph.
        /// </summary>
        public void ChangeEventEvent(object sender, EventArgs e)
        {
            double value = (int)((ToolStripMenuItem)sender).Tag;
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.isFocused)
                {
                    int id = entry.ID;
                    int index = entry.getPointIndex(m_info.oldMousePos.X, m_info.oldMousePos.Y);
                    Graph graph;
                    m_info.GraphDict.TryGetValue(id, out graph);
                    graph.PointList.List[index].Y_Value = value;
                    this.m_info.undoRedo.UndoPush();
                    this.RefreshBoard(true, true, false);
                }
            }
        }

        /// <summary>
        /// Toggles grid use on or off and rebuilds the focused graph's axis controls so they match
        /// the new setting. Then it repaints and updates the axis without rebuilding lookups.
        /// </summary>
        public void alignToGrid(Object sender, EventArgs e)
        {
            m_info.useGrid = !m_info.useGrid;
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.isFocused)
                {
                    entry.createAxis(m_yAxisPanel, m_timeAxisPanel);
                }
            }
            this.RefreshBoard(true, false, true);
        }

        /// <summary>
        /// The undo state is pushed before snapping. Each marked point is aligned on its own
        /// graph's diagram with that graph's grid steps, one index per call. Afterwards every
        /// graph's PointList is replaced by a new list built by inserting copies of its points one
        /// by one, and the marking rectangle is cleared.
        /// </summary>
        public void SnapToGrid(Object sender, EventArgs e)
        {
            m_info.undoRedo.UndoPush();
            foreach (MarkedPoint point in m_info.marked)
            {
                foreach (DrawBoardGraph draw in m_graphs)
                {
                    if (point.GraphID == draw.ID)
                    {
                        List<int> tempList = new List<int>();
                        tempList.Add(point.PointIndex);
                        IDiagram diag;
                        m_info.DiagDict.TryGetValue(draw.ID, out diag);
                        diag.AlignToGrid(draw.Grid.TimeGrid, draw.Grid.ValueGrid, tempList);
                        break;
                    }
                }
            }
            Graph tempGraph;
            foreach (DrawBoardGraph entry in m_graphs)
            {
                m_info.GraphDict.TryGetValue(entry.ID, out tempGraph);
                PointList tempList = new PointList();
                foreach (TTPoint t in tempGraph.PointList.List)
                {
                    tempList.Insert(new TTPoint(t.Time_Value, t.Y_Value, t.PointType));
                }
                tempGraph.PointList = tempList;
            }
            m_info.markRect = Rectangle.Empty;
            this.RefreshBoard(true, true, false);
        }

        /// <summary>
        /// Pops the last saved zoom and time window and restores them, then updates the first
        /// focused graph's X axis. When that graph uses minutes, the stored window is divided by
        /// 60, so 120 to 600 becomes 2 to 10. With an empty stack, only the value zoom returns to
        /// -10 to 110 and the time window stays as it is.
        /// </summary>
        public void ZoomOut(Object sender, EventArgs e)
        {
            if (m_info.zoomStack.Count > 0)
            {
                ZoomStackEntry entry = m_info.zoomStack.Pop();
                m_info.zoom = entry.Zoom;
                m_info.timeFrom = entry.TimeFrom;
                m_info.timeTo = entry.TimeTo;
                for (int i = 0; i < m_graphs.Length; i++)
                {
                    if (m_graphs[i].isFocused)
                    {
                        double timeFrom = 0;
                        double timeTo = 0;
                        Graph dataGraph;
                        m_info.GraphDict.TryGetValue(m_graphs[i].ID, out dataGraph);

                        switch (dataGraph.TimeUnit)
                        {
                            case TimeUnit.Minutes:
                                timeFrom = m_info.timeFrom / 60;
                                timeTo = m_info.timeTo / 60;
                                break;

                            case TimeUnit.Seconds:
                                timeFrom = m_info.timeFrom;
                                timeTo = m_info.timeTo;
                                break;
                        }
                        m_graphs[i].UpdateXAxis(timeFrom, timeTo);
                        break;
                    }
                }
                this.RefreshBoard(true, true, true);
            }
            else
            {
                m_info.zoom = new zoom(-10, 110);
                this.RefreshBoard(true, true, true);
            }
        }

        /// <summary>
        /// Drops every stack entry but the oldest, and ZoomOut then restores that entry, which is
        /// the state before the first zoom. Every diagram is unscaled and the window restarts at 0.
        /// With a positive global stop time, the end gets a 10% margin: a stop time of 300 gives
        /// 330. Otherwise timeTo keeps the value the restore left.
        /// </summary>
        public void ZoomFullScreen(Object sender, EventArgs e)
        {
            for (int i = m_info.zoomStack.Count; i > 1; i--)
            {
                m_info.zoomStack.Pop();
            }
            if (m_info.zoomStack.Count == 1)
            {
                this.ZoomOut(this, new EventArgs());
            }

            IDiagram d;
            foreach (int id in m_info.DiagDict.Keys)
            {
                m_info.DiagDict.TryGetValue(id, out d);
                d.Unscale();
            }

            m_info.timeFrom = 0;
            if (m_info.globalStopTime > 0)
            {
                m_info.timeTo = m_info.globalStopTime + (m_info.globalStopTime / 10);
            }
            this.RefreshBoard(true, true, true);
        }

        /// <summary>
        /// Applies the stored relative widths to both splitters with the same formulas as
        /// TreeRelativeWidth and LegendRelativeWidth, then starts a 1-second timer. SaveLayout
        /// writes nothing until that timer fires, so any Split_Event during that first second does
        /// not write Settings.
        /// </summary>
        public void SetLayout()
        {
            if (m_UseLayoutFromUserSettings)
            {
                this.TreeBoardSplitContainer.SplitterDistance = (int)Math.Round(Settings.Default.TreeRelativeWidth * this.TreeBoardSplitContainer.Width, 0);
                this.BoardLegendSplitContainer.SplitterDistance = (int)Math.Round((1 - Settings.Default.LegendRelativeWidth) * this.BoardLegendSplitContainer.Width, 0);
                m_Timer.Interval = 1000;
                m_Timer.Tick += new EventHandler(ListenToLayoutChanges);
                m_Timer.Start();
            }
        }

        /// <summary>
        /// Runs once: the timer is stopped and this handler detached before saving is enabled.
        /// </summary>
        private void ListenToLayoutChanges(object sender, EventArgs e)
        {
            m_Timer.Stop();
            m_Timer.Tick -= new EventHandler(ListenToLayoutChanges);
            m_SaveLayout = true;
        }

        /// <summary>
        /// Persists both splitter fractions with the same formulas the properties use, only after
        /// SetLayout's timer has fired and only when user settings are in use.
        /// </summary>
        public void SaveLayout()
        {
            if (m_SaveLayout && m_UseLayoutFromUserSettings)
            {
                Settings.Default.TreeRelativeWidth = (float)this.TreeBoardSplitContainer.SplitterDistance / this.TreeBoardSplitContainer.Width;
                Settings.Default.LegendRelativeWidth = 1 - ((float)this.BoardLegendSplitContainer.SplitterDistance / this.BoardLegendSplitContainer.Width);
                Settings.Default.Save();
            }
        }

        //does almost the same, as OnSizeChanged
        public void Split_Event(object sender, SplitterEventArgs e)
        {
            // A zero-sized panel returns early here, whereas OnSizeChanged still refreshes. Beyond
            // the resize work, this handler rebuilds the legend and tries to save the layout.
            if (m_drawingPanel.Width <= 0 || m_drawingPanel.Height <= 0)
            {
                return;
            }
            m_info.lowestPoint = m_drawingPanel.Height;
            m_info.DrawingPanelSize = new Rectangle(m_drawingPanel.Left, m_drawingPanel.Top, m_drawingPanel.Width, m_drawingPanel.Height);

            if (m_graphs != null)
            {
                foreach (DrawBoardGraph entry in m_graphs)
                {
                    entry.onResize();
                    if (entry.isFocused)
                    {
                        this.m_yAxisPanel.Controls.Clear();
                        m_timeAxisPanel.Controls.Clear();
                        entry.createAxis(m_yAxisPanel, m_timeAxisPanel);
                    }
                }
                this.RefreshBoard(true, true, false);
            }
            this.LegendInit();
            this.SaveLayout();
        }

        /// <summary>
        /// For each focused graph with attribute None, it leaves the fill tool if that tool is
        /// active, shows FillDialog, and on OK fills steps between the two entered points. A
        /// focused graph with any other attribute stops the loop before its dialog opens.
        /// </summary>
        public void FillDialog()
        {
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.isFocused)
                {
                    Graph g;
                    m_info.GraphDict.TryGetValue(entry.ID, out g);
                    if (g.Attribute != GraphAttribute.None)
                    {
                        break;
                    }
                    if (m_info.ActivTool.Name == "menuButtonFill")
                    {
                        this.ActivTool = "menuButtonNeutral";
                        if (ToolChanged != null) { ToolChanged(this, new EventArgs()); }
                    }
                    FillDialog fillDialog = new FillDialog(g, entry);
                    if (fillDialog.ShowDialog() == DialogResult.OK)
                    {
                        double time, value, timeTo, valueTo;
                        time = (double)fillDialog.TimeFrom;
                        value = (double)fillDialog.ValueFrom;
                        timeTo = (double)fillDialog.TimeTo;
                        valueTo = (double)fillDialog.ValueTo;
                        int steps = fillDialog.StepNumber;
                        // The endpoints are swapped as pairs so the fill runs forward in time:
                        // from 50 at value 2 to 10 at value 8 becomes from 10 at value 8 to 50 at
                        // value 2.
                        if (time > timeTo)
                        {
                            double t = time;
                            time = timeTo;
                            timeTo = t;
                            t = value;
                            value = valueTo;
                            valueTo = t;
                        }

                        // Both endpoints are converted to pixels. The rectangle between them is
                        // normalised so that a fill going downward in value, or with reversed
                        // pixel order, still has a positive width and height.
                        Point p = m_info.DataToCoordinate(time, value, entry);
                        Point pTo = m_info.DataToCoordinate(timeTo, valueTo, entry);
                        m_info.fillRect = new Rectangle(p, new Size(pTo.X - p.X, pTo.Y - p.Y));
                        if (m_info.fillRect.Height < 0)
                        {
                            m_info.fillRect.Y = m_info.fillRect.Y + m_info.fillRect.Height;
                            m_info.fillRect.Height = Math.Abs(m_info.fillRect.Height);
                        }
                        if (m_info.fillRect.Width < 0)
                        {
                            m_info.fillRect.X = m_info.fillRect.X + m_info.fillRect.Width;
                            m_info.fillRect.Width = Math.Abs(m_info.fillRect.Width);
                        }

                        // fillRect holds the normalised area only while entry.StepFill runs and is
                        // emptied right after, so no fill rectangle remains for the next paint.
                        entry.StepFill(p, pTo, steps);
                        m_info.fillRect = Rectangle.Empty;
                        this.RefreshBoard(true, true, false);
                        // The repaint and lookup rebuild come first, then the filled state is
                        // pushed for undo and subscribers are told the step value may have
                        // changed.
                        this.m_info.undoRedo.UndoPush();
                        if (CurrentStepValueChanged != null)
                        {
                            CurrentStepValueChanged(this, new EventArgs());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// GridDialog receives the graphs and m_info and may change grid steps. When grid display
        /// is on, the focused graph's axis controls are rebuilt after OK. The board refreshes fully
        /// even when the dialog is cancelled.
        /// </summary>
        public void showGridDlg(Object sender, EventArgs e)
        {
            GridDialog a = new GridDialog(m_graphs, this.m_info);
            if (a.ShowDialog() == DialogResult.OK)
            {
                if (m_info.useGrid)
                {
                    foreach (DrawBoardGraph entry in m_graphs)
                    {
                        if (entry.isFocused)
                        {
                            entry.createAxis(m_yAxisPanel, m_timeAxisPanel);
                        }
                    }
                }
            }
            this.RefreshBoard(true, true, true);
        }

        /// <summary>
        /// Handler for m_info.ToolChanged. The tool is re-applied by name through the ActivTool
        /// setter, which builds a fresh instance and wires its events, and the event is then passed
        /// on to this control's subscribers.
        /// </summary>
        public void DToolChanged(Object sender, EventArgs e)
        {
            this.ActivTool = this.m_info.ActivTool.Name;
            if (ToolChanged != null) { ToolChanged(this, new EventArgs()); }
        }

        /// <summary>
        /// Clears focus on every graph, then selects and focuses the given one, builds its axis
        /// controls, tells subscribers the step value may differ, and refreshes fully. A null graph
        /// leaves everything unchanged.
        /// </summary>
        private void FocusGraph(FocusedGraphEventArgs e)
        {
            if (e.FocusedGraph == null)
                return;

            foreach (DrawBoardGraph draw in m_graphs)
            {
                if (draw.isFocused)
                {
                    draw.isFocused = false;
                }
            }

            e.FocusedGraph.isSelected = true;
            e.FocusedGraph.isFocused = true;
            e.FocusedGraph.createAxis(m_yAxisPanel, m_timeAxisPanel);
            if (CurrentStepValueChanged != null)
            {
                CurrentStepValueChanged(this, new EventArgs());
            }
            RefreshBoard(true, true, true);
        }

        /// <summary>
        /// Remembers the selected IDs and the focused ID, then resets all three flags and empties
        /// the axis panels. Graphs are marked active from checked tree leaves, and selection and
        /// focus are restored only for graphs still active. If no previously selected graph
        /// survived, the first active graph with attribute None is selected and focused; if there
        /// is none, the last active graph with another attribute is.
        /// </summary>
        private void UpdateActivGraphs(TriStateTree TriView)
        {
            List<int> activGraphsTest = new List<int>();
            // If several graphs were focused, the last one in array order is the one restored.
            int? focusedGraph = null;
            m_timeAxisPanel.Controls.Clear();
            m_yAxisPanel.Controls.Clear();
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.isSelected)
                {
                    activGraphsTest.Add(entry.ID);
                }
                if (entry.isFocused)
                {
                    focusedGraph = entry.ID;
                }

                entry.isActiv = false;
                entry.isSelected = false;
                entry.isFocused = false;
            }

            foreach (TreeNode node in TriView.Nodes)
            {
                this.CheckActivGraphs(node, TriView);
            }

            Graph g;
            bool selectionReset = true;
            foreach (DrawBoardGraph entry in m_graphs)
            {
                if (entry.isActiv)
                {
                    if (activGraphsTest.Contains(entry.ID))
                    {
                        entry.isSelected = true;
                        selectionReset = false;
                    }
                    // Restoring focus does not clear selectionReset; only a surviving, previously
                    // selected graph does that.
                    if (focusedGraph == entry.ID)
                    {
                        FocusGraph(new FocusedGraphEventArgs(entry));
                    }
                    if (entry.isFocused)
                    {
                        entry.createAxis(m_yAxisPanel, m_timeAxisPanel);
                    }
                }
            }

            if (selectionReset)
            {
                DrawBoardGraph tempEntry = null;
                bool set = false;
                foreach (DrawBoardGraph entry in m_graphs)
                {
                    if (entry.isActiv)
                    {
                        m_info.GraphDict.TryGetValue(entry.ID, out g);
                        // tempEntry is overwritten for each active graph with an attribute, so the
                        // fallback is the last such graph before the loop ends.
                        if (g.Attribute != GraphAttribute.None)
                        {
                            tempEntry = entry;
                            set = true;
                        }
                        else
                        {
                            entry.isSelected = true;
                            this.FocusGraph(new FocusedGraphEventArgs(entry));
                            break;
                        }
                    }
                }
                if (set)
                {
                    tempEntry.isSelected = true;
                    this.FocusGraph(new FocusedGraphEventArgs(tempEntry));
                }
            }
        }

        /// <summary>
        /// A checked leaf's Tag is an int array of graph IDs to activate, and a leaf whose first ID
        /// is negative activates nothing. Recursion visits every child whether or not the parent is
        /// checked, so only leaf states decide which graphs are active.
        /// </summary>
        private void CheckActivGraphs(TreeNode node, TriStateTree TriView)
        {
            if ((node.GetNodeCount(false) == 0) && (TriView.GetChecked(node) == TriStateTree.CheckState.Checked))
            {
                int[] tempIndex = (int[])node.Tag;
                if (tempIndex[0] >= 0)
                {
                    for (int i = 0; i < tempIndex.Length; i++)
                    {
                        foreach (DrawBoardGraph entry in m_graphs)
                        {
                            if (entry.ID == tempIndex[i])
                                entry.isActiv = true;
                        }
                    }
                }
            }
            for (int i = 0; i < node.GetNodeCount(false); i++)
                this.CheckActivGraphs(node.Nodes[i], TriView);
        }

        /// <summary>
        /// Writes each graph's active flag into Graph.Visible and skips IDs without a Graph. This
        /// is the reverse of SelectTreeNodesFromGraphs.
        /// </summary>
        public void GetGraphVisibilityFromTreeSelection()
        {
            Graph g;
            foreach (DrawBoardGraph entry in m_graphs)
            {
                m_info.GraphDict.TryGetValue(entry.ID, out g);
                if (g != null)
                {
                    g.Visible = entry.isActiv;
                }
            }
        }

        /// <summary>
        /// Depth-first search for a node whose ID array contains GraphID. If that node is not
        /// already checked, a leaf is toggled itself, while a node with children toggles the child
        /// at the same position as the ID; this matches composition diagram nodes, whose children
        /// follow the tag order. It returns at the match, though sibling branches searched by the
        /// caller still run.
        /// </summary>
        private void ChangeTreeNodeState(int GraphID, TreeNode Node)
        {
            if (Node.Tag is int[])
            {
                for (int i = 0; i < (Node.Tag as int[]).Length; i++)
                {
                    if ((Node.Tag as int[])[i] == GraphID)
                    {
                        if (TriView.GetChecked(Node) != TriStateTree.CheckState.Checked)
                        {
                            if (Node.Nodes.Count == 0)
                            {
                                TriView.ChangeNodeState(Node);
                            }
                            else
                            {
                                TriView.ChangeNodeState(Node.Nodes[i]);
                            }
                        }
                        return;
                    }
                }
            }
            foreach (TreeNode node in Node.Nodes)
            {
                ChangeTreeNodeState(GraphID, node);
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Designer components are disposed only when disposing is true, but graphs (in reverse
        /// order) and m_info are disposed and set to null on both paths. The null fields make a
        /// second call skip them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            if (m_graphs != null)
            {
                for (int i = m_graphs.Length - 1; i >= 0; i--)
                {
                    if (m_graphs[i] != null)
                    {
                        m_graphs[i].Dispose();
                        m_graphs[i] = null;
                    }
                }
                m_graphs = null;
            }
            if (m_info != null)
            {
                m_info.Dispose();
                m_info = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawBoard));
            this.m_legendPanel = new System.Windows.Forms.Panel();
            this.MouseLocationDisplay = new System.Windows.Forms.Panel();
            this.lblValueCoordinate = new System.Windows.Forms.Label();
            this.lblTimeCoordinate = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.c_addPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c_lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c_toStepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c_toCurveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c_deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c_GridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeBoardSplitContainer = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelTree = new System.Windows.Forms.TableLayoutPanel();
            this.BoardLegendSplitContainer = new System.Windows.Forms.SplitContainer();
            this.TriView = new Agilent.TimeGraphEditor.Editor.DrawBoard.TriStateTree();
            this.m_drawingPanel = new Agilent.TimeGraphEditor.Editor.DrawBoard.DoubleBufferedPanel();
            this.m_yAxisPanel = new Agilent.TimeGraphEditor.Editor.DrawBoard.DoubleBufferedPanel();
            this.m_timeAxisPanel = new Agilent.TimeGraphEditor.Editor.DrawBoard.DoubleBufferedPanel();
            this.tableLayoutPanelDraw = new System.Windows.Forms.TableLayoutPanel();
            this.MouseLocationDisplay.SuspendLayout();
            this.TreeBoardSplitContainer.Panel1.SuspendLayout();
            this.TreeBoardSplitContainer.Panel2.SuspendLayout();
            this.TreeBoardSplitContainer.SuspendLayout();
            this.tableLayoutPanelTree.SuspendLayout();
            this.BoardLegendSplitContainer.Panel1.SuspendLayout();
            this.BoardLegendSplitContainer.Panel2.SuspendLayout();
            this.BoardLegendSplitContainer.SuspendLayout();
            this.tableLayoutPanelDraw.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_legendPanel
            // 
            resources.ApplyResources(this.m_legendPanel, "m_legendPanel");
            this.m_legendPanel.BackColor = System.Drawing.SystemColors.Control;
            this.m_legendPanel.Name = "m_legendPanel";
            // 
            // MouseLocationDisplay
            // 
            this.MouseLocationDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.MouseLocationDisplay.Controls.Add(this.lblValueCoordinate);
            this.MouseLocationDisplay.Controls.Add(this.lblTimeCoordinate);
            resources.ApplyResources(this.MouseLocationDisplay, "MouseLocationDisplay");
            this.MouseLocationDisplay.Name = "MouseLocationDisplay";
            // 
            // lblValueCoordinate
            // 
            resources.ApplyResources(this.lblValueCoordinate, "lblValueCoordinate");
            this.lblValueCoordinate.Name = "lblValueCoordinate";
            // 
            // lblTimeCoordinate
            // 
            resources.ApplyResources(this.lblTimeCoordinate, "lblTimeCoordinate");
            this.lblTimeCoordinate.Name = "lblTimeCoordinate";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // c_addPointToolStripMenuItem
            // 
            this.c_addPointToolStripMenuItem.Name = "c_addPointToolStripMenuItem";
            resources.ApplyResources(this.c_addPointToolStripMenuItem, "c_addPointToolStripMenuItem");
            this.c_addPointToolStripMenuItem.Tag = -1;
            this.c_addPointToolStripMenuItem.Click += new System.EventHandler(this.AddPointEvent);
            // 
            // c_lineToolStripMenuItem
            // 
            this.c_lineToolStripMenuItem.Name = "c_lineToolStripMenuItem";
            resources.ApplyResources(this.c_lineToolStripMenuItem, "c_lineToolStripMenuItem");
            this.c_lineToolStripMenuItem.Tag = -1;
            this.c_lineToolStripMenuItem.Click += new System.EventHandler(this.ToLineEvent);
            // 
            // c_toStepToolStripMenuItem
            // 
            this.c_toStepToolStripMenuItem.Name = "c_toStepToolStripMenuItem";
            resources.ApplyResources(this.c_toStepToolStripMenuItem, "c_toStepToolStripMenuItem");
            this.c_toStepToolStripMenuItem.Tag = -1;
            this.c_toStepToolStripMenuItem.Click += new System.EventHandler(this.ToStepEvent);
            // 
            // c_toCurveToolStripMenuItem
            // 
            this.c_toCurveToolStripMenuItem.Name = "c_toCurveToolStripMenuItem";
            resources.ApplyResources(this.c_toCurveToolStripMenuItem, "c_toCurveToolStripMenuItem");
            this.c_toCurveToolStripMenuItem.Tag = -1;
            this.c_toCurveToolStripMenuItem.Click += new System.EventHandler(this.ToCurveEvent);
            // 
            // c_deleteToolStripMenuItem
            // 
            this.c_deleteToolStripMenuItem.Name = "c_deleteToolStripMenuItem";
            resources.ApplyResources(this.c_deleteToolStripMenuItem, "c_deleteToolStripMenuItem");
            this.c_deleteToolStripMenuItem.Tag = -1;
            this.c_deleteToolStripMenuItem.Click += new System.EventHandler(this.DeletePointEvent);
            // 
            // c_GridToolStripMenuItem
            // 
            this.c_GridToolStripMenuItem.Name = "c_GridToolStripMenuItem";
            resources.ApplyResources(this.c_GridToolStripMenuItem, "c_GridToolStripMenuItem");
            this.c_GridToolStripMenuItem.Tag = -1;
            this.c_GridToolStripMenuItem.Click += new System.EventHandler(this.SnapToGrid);
            // 
            // TreeBoardSplitContainer
            // 
            this.TreeBoardSplitContainer.BackColor = System.Drawing.SystemColors.ButtonShadow;
            resources.ApplyResources(this.TreeBoardSplitContainer, "TreeBoardSplitContainer");
            this.TreeBoardSplitContainer.Name = "TreeBoardSplitContainer";
            // 
            // TreeBoardSplitContainer.Panel1
            // 
            this.TreeBoardSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.TreeBoardSplitContainer.Panel1.Controls.Add(this.tableLayoutPanelTree);
            // 
            // TreeBoardSplitContainer.Panel2
            // 
            this.TreeBoardSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.TreeBoardSplitContainer.Panel2.Controls.Add(this.BoardLegendSplitContainer);
            this.TreeBoardSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.Split_Event);
            // 
            // tableLayoutPanelTree
            // 
            this.tableLayoutPanelTree.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tableLayoutPanelTree, "tableLayoutPanelTree");
            this.tableLayoutPanelTree.Controls.Add(this.TriView, 0, 1);
            this.tableLayoutPanelTree.Name = "tableLayoutPanelTree";
            // 
            // BoardLegendSplitContainer
            // 
            this.BoardLegendSplitContainer.BackColor = System.Drawing.SystemColors.ButtonShadow;
            resources.ApplyResources(this.BoardLegendSplitContainer, "BoardLegendSplitContainer");
            this.BoardLegendSplitContainer.Name = "BoardLegendSplitContainer";
            // 
            // BoardLegendSplitContainer.Panel1
            // 
            this.BoardLegendSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BoardLegendSplitContainer.Panel1.Controls.Add(this.tableLayoutPanelDraw);
            // 
            // BoardLegendSplitContainer.Panel2
            // 
            this.BoardLegendSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BoardLegendSplitContainer.Panel2.Controls.Add(this.m_legendPanel);
            this.BoardLegendSplitContainer.Panel2.Controls.Add(this.MouseLocationDisplay);
            this.BoardLegendSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.Split_Event);
            // 
            // TriView
            // 
            this.TriView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TriView, "TriView");
            this.TriView.Name = "TriView";
            this.TriView.CheckEvent += new System.EventHandler(this.UpdateActivGraphs);
            // 
            // m_drawingPanel
            // 
            this.m_drawingPanel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_drawingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.m_drawingPanel, "m_drawingPanel");
            this.m_drawingPanel.Name = "m_drawingPanel";
            this.m_drawingPanel.DoubleClick += new System.EventHandler(this.DrawingPanel_DoubleClick);
            this.m_drawingPanel.MouseLeave += new System.EventHandler(this.m_drawingPanel_MouseLeave);
            this.m_drawingPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drawingPanel_MouseMove);
            this.m_drawingPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.drawingPanel_MouseDown);
            this.m_drawingPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.drawingPanel_MouseUp);
            this.m_drawingPanel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drawingPanel_KeyDown);
            // 
            // m_yAxisPanel
            // 
            this.m_yAxisPanel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_yAxisPanel, "m_yAxisPanel");
            this.m_yAxisPanel.Name = "m_yAxisPanel";
            // 
            // m_timeAxisPanel
            // 
            this.m_timeAxisPanel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_timeAxisPanel, "m_timeAxisPanel");
            this.m_timeAxisPanel.Name = "m_timeAxisPanel";
            // 
            // tableLayoutPanelDraw
            // 
            this.tableLayoutPanelDraw.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanelDraw, "tableLayoutPanelDraw");
            this.tableLayoutPanelDraw.Controls.Add(this.m_timeAxisPanel, 1, 2);
            this.tableLayoutPanelDraw.Controls.Add(this.m_drawingPanel, 1, 1);
            this.tableLayoutPanelDraw.Controls.Add(this.m_yAxisPanel, 0, 1);
            this.tableLayoutPanelDraw.Name = "tableLayoutPanelDraw";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TreeBoardSplitContainer);
            this.Name = "DrawBoard";
            this.MouseLocationDisplay.ResumeLayout(false);
            this.MouseLocationDisplay.PerformLayout();
            this.TreeBoardSplitContainer.Panel1.ResumeLayout(false);
            this.TreeBoardSplitContainer.Panel2.ResumeLayout(false);
            this.TreeBoardSplitContainer.ResumeLayout(false);
            this.tableLayoutPanelTree.ResumeLayout(false);
            this.BoardLegendSplitContainer.Panel1.ResumeLayout(false);
            this.BoardLegendSplitContainer.Panel2.ResumeLayout(false);
            this.BoardLegendSplitContainer.ResumeLayout(false);
            this.tableLayoutPanelDraw.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Set in the constructor; UpdateActivGraphs reads it to defer LegendInit.
        /// </summary>
        private bool m_Initializing;
        /// <summary>
        /// Copied into each DrawBoardGraph when it is created and pushed to existing graphs by the
        /// AxisLabelAlignment setter.
        /// </summary>
        private AxisLabelAlignmentMode m_AxisLabelAlignment;

        /// <summary>
        /// Stays false until SetLayout's timer ticks; SaveLayout requires it.
        /// </summary>
        private bool m_SaveLayout;
        #region Components
        private System.ComponentModel.IContainer components;
        private Panel m_legendPanel;
        /// <summary>
        /// Its CheckEvent is wired to UpdateActivGraphs, and its nodes are built by InitializeTree
        /// and addTreeNodes.
        /// </summary>
        private TriStateTree TriView;
        /// <summary>
        /// Mouse, key and double-click events are wired in InitializeComponent; the Paint handler
        /// is attached by LegendInit.
        /// </summary>
        private DoubleBufferedPanel m_drawingPanel;
        private DoubleBufferedPanel m_timeAxisPanel;
        private DoubleBufferedPanel m_yAxisPanel;
        /// <summary>
        /// Its items are cleared and rebuilt on every Opening from the designer items below and
        /// from generated event-state items.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// The designer menu items carry Tag -1. AddPointEvent reads that as "no state index", so
        /// the value comes from the mouse position.
        /// </summary>
        private ToolStripMenuItem c_addPointToolStripMenuItem;
        private ToolStripMenuItem c_lineToolStripMenuItem;
        private ToolStripMenuItem c_toStepToolStripMenuItem;
        private ToolStripMenuItem c_toCurveToolStripMenuItem;
        private ToolStripMenuItem c_deleteToolStripMenuItem;
        private ToolStripMenuItem c_GridToolStripMenuItem;
        private Label lblTimeCoordinate;
        private Panel MouseLocationDisplay;
        private Label lblValueCoordinate;
        private SplitContainer TreeBoardSplitContainer;
        private SplitContainer BoardLegendSplitContainer;
        private TableLayoutPanel tableLayoutPanelTree;
        private TableLayoutPanel tableLayoutPanelDraw;
        #endregion
    }
}
