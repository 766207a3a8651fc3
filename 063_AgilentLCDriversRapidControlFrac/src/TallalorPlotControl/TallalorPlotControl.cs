using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.BasicInteraction;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Properties;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    /// <summary>
    /// Derived of System.Windows.Forms.Control, implements a highly configurable
    /// and opimized real time "live" plot control.
    /// </summary>
    public class TallalorPlotControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Internal use. Do not use directly.
        /// Minimum x zoom range.
        /// </summary>
        internal const double MinXZoomRange = 1e-3;
        
        /// <summary>
        /// Internal use. Do not use directly.
        /// Minimum y zoom range.
        /// </summary>
        internal const double MinYZoomRange = 1e-3;
        
        /// <summary>
        /// Internal use. Do not use directly.
        /// Area margin.
        /// </summary>
        internal const int AreaMargin = 1;

        // scrollbars & scrolling info
        private VScrollBar _vscroll;
        private HScrollBar _hscroll;
        private bool _vscrollVisible;
        private bool _hscrollVisible;

        //Panes related
        private short _numRowsPerPage = 1;
        private short _numColsPerPage = 1;
        private PaneCollection _panes;

        //layout
        private int _paneMargin = AreaMargin;

        //rendering related
        private bool _painting = false;
        private Color _paneBorderColor = Color.Gray;
        private Color _selectedPaneBorderColor = Color.Black;
        private Color _defaultPlotAreaBackColor = Color.Empty;
        private PaneSelectionMode _paneSelectionMode = PaneSelectionMode.Single;

        /// <summary>
        /// Defines the functionality of the legend.
        /// </summary>
        public enum LegendMode
        {
            /// <summary>
            /// Positioned on left corners. Plot area x range is unmodified.
            /// </summary>
            LeftOverlaid = 0, 
            
            /// <summary>
            /// Positioned on right corners. Plot area x range is unmodified.
            /// </summary>
            RightOverlaid,

            /// <summary>
            /// Positioned on left corners. Plot area x range is modified to
            /// display data results not inside the legend.
            /// </summary>
            LeftNonOverlaid,
            
            /// <summary>
            /// Positioned on right corners. Plot area x range is modified to
            /// display data results not inside the legend.
            /// </summary>
            RightNonOverlaid,

            /// <summary>
            /// No legend.
            /// </summary>
            None
        }

        private SelectionElement _movableElement = new SelectionElement();
        protected bool _zoomable = true;

        // helpers
        /// <summary>
        /// Internal use. Do not use directly.
        /// Active interactive command.
        /// </summary>
        protected PlotControlInteractiveCommandBase _activeCommand = null;
        
        /// <summary>
        /// Internal use. Do not use directly.
        /// Object selector.
        /// </summary>
        protected PlotControlObjectSelector _objectSelector = new PlotControlObjectSelector();
        
        /// <summary>
        /// Internal use. Do not use directly.
        /// Tooltip.
        /// </summary>
        private TallalorPlotControlToolTip _toolTip;
        
        /// <summary>
        /// Internal use. Do not use directly.
        /// Tooltip timer.
        /// </summary>
        private Timer _toolTipTimer;

        // used to compare last right-mouse-down pos to right-mouse-up
        // used to enable context menu on right mouse click (without dragging mouse first)
        private Point _rightMouseDownPosition = new Point();
        private bool _rightMouseButtonDown = false;
        private int _rightMousePositionDelta = 2;

        // tooltip support
        private Point _mouseMovePosition = new Point();
        private bool _mouseMovePositionValid = false;

        /// <summary>
        /// Mouse wheel support
        /// </summary>
        private MouseWheelInfo _mouseWheelInfo = new MouseWheelInfo();

        /// <summary>
        /// Mouse wheel zooming
        /// </summary>
        private bool _mouseWheelZoomingActive = true;
        
        /// <summary>
        /// Internal use, do not use directly
        /// Movable pane manager
        /// </summary>
        private TallalorPaneManager _movablePaneManager = null;

        /// <summary>
        /// Internal use, do not use directly
        /// Move indicator
        /// </summary>
        private bool _moving = false;

        /// <summary>
        /// Internal use, do not use directly.
        /// KeyEventArgs context
        /// </summary>
        private KeyEventArgs _currentKeyEventArgs;

        /// <summary>
        /// Internal use, do not use directly.
        /// Graph manager.
        /// </summary>
        private TallalorGraphManager _graphManager = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public TallalorPlotControl()
            : base()
        {
            // The scroll bars are created here first, because UpdatePaneSize and DrawingRectangle
            // read them.
            this.InitializeComponent();

            this.ResizeRedraw = true;
            this.DoubleBuffered = true;

            // The pane collection receives this control. UpdatePaneSize returns early until _panes
            // exists.
            _panes = new PaneCollection(this);

            _graphManager = new TallalorGraphManager(this);

            // create the tooltip
            _toolTip = new TallalorPlotControlToolTip(this);
            _toolTipTimer = new Timer();
            // A tooltip is shown only after the mouse has rested this long. Each mouse move
            // restarts the timer.
            _toolTipTimer.Interval = 400; // 400 ms
            _toolTipTimer.Tick += new EventHandler(OnToolTipTimerTick);
        }

        #region Designer Serializable Properties

        /// <summary>
        /// Zoomable property indicating whether the control is zoomable.
        /// </summary>
        [Category("Plot")]
        public bool Zoomable
        {
            get
            {
                return _zoomable;
            }
            set
            {
                _zoomable = value;
            }
        }

        /// <summary>
        /// Mouse wheel enabled property that indicatest whether the mouse whell zooming (if enabled at all) is active.
        /// </summary>
        [Category("Plot")]
        public bool MouseWheelZoomingActive
        {
            get
            {
                return _mouseWheelZoomingActive;
            }
            set
            {
                _mouseWheelZoomingActive = value;
            }
        }

        /// <summary>
        /// Gets the Panes collection.
        /// </summary>
        [Category("Plot")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaneCollection Panes
        {
            get { return _panes; }
        }

        /// <summary>
        /// Gets/Sets the number of rows per page.
        /// </summary>
        [Category("Plot")]
        [DefaultValue(1)]
        public short NumRowsPerPage
        {
            get { return _numRowsPerPage; }
            set
            {
                // A zero or negative value is refused, as it is used as a divisor in the layout
                // code.
                if (value <= 0)
                    throw new ArgumentException(Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Properties.Resources.Exp_ArgumentMustBeGreaterThanZero);

                if (_numRowsPerPage != value)
                {
                    _numRowsPerPage = value;
                    // The scroll bars must be updated before the pane size. Their visibility
                    // changes DrawingRectangle, which UpdatePaneSize reads.
                    UpdateScrollBars();
                    UpdatePaneSize();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets/sets the number of columns per page.
        /// </summary>
        [Category("Plot")]
        [DefaultValue(1)]
        public short NumColumnsPerPage
        {
            get { return _numColsPerPage; }
            set
            {
                // A zero or negative value is refused, as it is used as a divisor in the layout
                // code.
                if (value <= 0)
                    throw new ArgumentException(Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Properties.Resources.Exp_ArgumentMustBeGreaterThanZero);

                if (_numColsPerPage != value)
                {
                    _numColsPerPage = value;
                    // The scroll bars must be updated before the pane size. Their visibility
                    // changes DrawingRectangle, which UpdatePaneSize reads.
                    UpdateScrollBars();
                    UpdatePaneSize();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets/sets the first visible row.
        /// </summary>
        [Category("Plot")]
        [DefaultValue(0)]
        public int FirstVisibleRow
        {
            get
            {
                // With no vertical scroll bar, every row fits on one page, so the first visible
                // row is always 0.
                if (!_vscrollVisible)
                {
                    return 0;                    
                }
                else
                {
                    return _vscroll.Value;
                }
            }
            set
            {
                if (_vscrollVisible)
                {
                    // Setting the scroll bar value raises ValueChanged, which invalidates the
                    // control and fires FirstVisibleRowChanged. The ScrollBar class throws if the
                    // value is outside Minimum to Maximum.
                    _vscroll.Value = value;
                    this.Invalidate();
                }
                else if (value != 0)
                    throw new ArgumentException(Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Properties.Resources.Exp_InvalidRowIndex);
            }
        }

         /// <summary>
        /// Gets/sets the first visible column.
        /// </summary>
        [DefaultValue(0)]
        [Category("Plot")]
        public int FirstVisibleColumn
        {
            get
            {
                if (!_hscrollVisible)
                {
                    return 0;
                }
                else
                {
                    return _hscroll.Value;
                }
            }
            set
            {
                if (_hscrollVisible)
                {
                    // Setting the scroll bar value raises ValueChanged, which invalidates the
                    // control and fires FirstVisibleColumnChanged. The ScrollBar class throws if
                    // the value is outside Minimum to Maximum.
                    _hscroll.Value = value;
                    this.Invalidate();
                }
                else if (value != 0)
                    throw new ArgumentException(Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Properties.Resources.Exp_InvalidColumnIndex);


            }
        }

        /// <summary>
        /// Gets or sets the pane selection mode.
        /// </summary>
        [Category("Plot")]
        [DefaultValue(Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic.PaneSelectionMode.Single)]
        public Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic.PaneSelectionMode PaneSelectionMode
        {
            get { return _paneSelectionMode; }
            set { _paneSelectionMode = value; }
        }

        /// <summary>
        /// Gets or sets the pane border color.
        /// </summary>
        [Category("Plot")]
        public Color PaneBorderColor
        {
            get
            {
                // in plot area context, differentiate beetween Color.Empty (fallback)
                // and really user defined (ControlText)
                if (!_paneBorderColor.Equals(Color.Empty))
                {
                    return _paneBorderColor;
                }
                else
                {
                    return SystemColors.ControlText;
                }
            }
            set
            {
                _paneBorderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the selected pane border color.
        /// </summary>
        [Category("Plot")]
        public Color SelectedPaneBorderColor
        {
            get
            {
                return _selectedPaneBorderColor;
            }
            set
            {
                _selectedPaneBorderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the default background color for plotting areas.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color DefaultPlotAreaBackColor
        {
            get
            {
                // Color.Empty means no color was set, and the getter falls back to the system
                // window color.
                if (_defaultPlotAreaBackColor != Color.Empty)
                {
                    return _defaultPlotAreaBackColor;
                }
                else
                {
                    return SystemColors.Window;
                }
            }
            set
            {
                _defaultPlotAreaBackColor = value;
                this.Invalidate();

            }
        }
        #endregion

        #region public properties

        /// <summary>
        /// Gets the control drawing rectangle.
        /// </summary>
        [Browsable(false)]
        [Category("Plot")]
        public virtual Rectangle DrawingRectangle
        {
            get
            {
                Rectangle rect = this.ClientRectangle;
                // The docked scroll bars take space from the client area only while they are
                // visible.
                if (_vscrollVisible)
                    rect.Width -= _vscroll.Width;
                if (_hscrollVisible)
                    rect.Height -= _hscroll.Height;
                // The rectangle is clamped at 0 so a control smaller than its scroll bars never
                // produces a negative size.
                if (rect.Width < 0)
                    rect.Width = 0;
                if (rect.Height < 0)
                    rect.Height = 0;
                return rect;
            }
        }

        /// <summary>
        /// Gets the panes rectangle.
        /// </summary>
        [Category("Plot")]
        [Browsable(false)]
        public Rectangle PanesRectangle
        {
            get
            {
                Rectangle rect = this.DrawingRectangle;
                
                // always draw to right/bottom border!
                // this one prevents empty areas and is also more logical
                return rect;
            }
        }

        /// <summary>
        /// Gets the graph manager.
        /// </summary>
        [Category("Plot")]
        public TallalorGraphManager GraphManager
        {
            get { return _graphManager; }
        }

        /// <summary>
        /// Gets the current key event arguments.
        /// </summary>
        [Category("Plot")]
        public KeyEventArgs KeyEventArgs
        {
            get { return _currentKeyEventArgs; }
        }
        #endregion

        #region private functions

        /// <summary>
        /// Initializes the vresp control.
        /// </summary>
        private void InitializeComponent()
        {
            _hscroll = new HScrollBar();
            _vscroll = new VScrollBar();
            this.SuspendLayout();
            // 
            // _vscroll
            // 
            this._vscroll.Dock = DockStyle.Right;
            this._vscroll.Visible = false;
            this._vscroll.Cursor = Cursors.Default;
            this._vscroll.ValueChanged += new EventHandler(OnVScrollValueChanged);
            // 
            // _hscroll
            // 
            this._hscroll.Dock = DockStyle.Bottom;
            this._hscroll.Visible = false;
            this._hscroll.Cursor = Cursors.Default;
            this._hscroll.ValueChanged += new EventHandler(OnHScrollValueChanged);

            // add
            this.Controls.Add(this._vscroll);
            this.Controls.Add(this._hscroll);

            this.ResumeLayout(false);
        }
        #endregion

        #region public functions

        /// <summary>
        /// Implements the ISupportInitialize interface.
        /// </summary>
        public void BeginInit()
        {

        }

        /// <summary>
        /// Implements the ISupportInitialize interface.
        /// </summary>
        public void EndInit()
        {
            // Pane sizes are recomputed once designer initialization is done, because properties
            // set during initialization may come in any order.
            UpdatePaneSize();
            Invalidate();
        }

        /// <summary>
        /// Returns a Pane from a point.
        /// </summary>
        /// <param name="row">
        /// The point's pane row index.
        /// </param>
        /// <param name="column">
        /// The point's pane column index.
        /// </param>
        /// <param name="point">
        /// The point.
        /// </param>
        public void PaneIndexFromPoint(Point point, out int row, out int column)
        {
            // get drawing rectangle
            Rectangle panesRect = this.PanesRectangle;

            // get visible rows/cols
            int minRow = this.FirstVisibleRow;
            // Visible rows run from the first visible row to one page further, clamped to the last
            // model row. Example: first row 3, 4 rows per page, 5 rows in total gives maxRow 6,
            // clamped to 4.
            int maxRow = minRow + _numRowsPerPage - 1;
            if (maxRow >= _panes.RowCount)
                maxRow = _panes.RowCount - 1;
            int minCol = this.FirstVisibleColumn;
            int maxCol = minCol + _numColsPerPage - 1;
            if (maxCol >= _panes.ColumnCount)
                maxCol = _panes.ColumnCount - 1;

            if ((panesRect.Width > 0) && (panesRect.Height > 0))
            {
                // compute pane height and width in pixels
                // format to avoid rounding issues!
                double paneWidth = (double)panesRect.Width / (double)_numColsPerPage;
                double paneHeight = (double)panesRect.Height / (double)_numRowsPerPage;

                // The row is computed from point.Y without subtracting panesRect.Top, so this
                // mapping assumes the panes rectangle starts at the top of the client area.
                // DrawingRectangle is derived from ClientRectangle, which puts Top at 0.
                int modelR = (int)((double)point.Y / paneHeight) + minRow;
                // Example: a width of 600 with 3 columns gives paneWidth 200, so X = 450 maps to
                // column 2 plus the first visible column.
                int modelC = (int)((double)(point.X - panesRect.Left) / paneWidth) + minCol;
                // verify
                row = ((point.Y <= panesRect.Bottom) 
                    && (0 <= modelR) && (modelR < _panes.RowCount)
                    && (modelR <= maxRow))
                    ? modelR : -1;
                column = ((point.X >= panesRect.Left)
                    && (0 <= modelC) && (modelC < _panes.ColumnCount)
                    && (modelC <= maxCol))
                    ? modelC : -1;
                return;
            }

            // A zero-sized drawing area maps every point to no pane. It also keeps the division
            // above from dividing by zero.
            row = -1;
            column = -1;
        }

        /// <summary>
        /// Returns a Pane from a point.
        /// </summary>
        /// <param name="point">
        /// The point.
        /// </param>
        public Pane PaneFromPoint(Point point)
        {
            // get pane for point
            int row;
            int col;

            PaneIndexFromPoint(point, out row, out col);
            // A negative index means the point is outside every visible pane.
            if ((row < 0) || (col < 0))
                return null;

            return _panes[row, col];
        }

        /// <summary>
        /// This command returns the HitTestInfo class with item type at
        /// the queried position, null otherwise.
        /// </summary>
        /// <param name="point">
        /// Coordinates of the item to have a hit tested.
        /// </param>
        public HitTestInfo HitTest(Point point)
        {
            HitTestInfo info = null;

            // get pane for point
            int row;
            int col;
            PaneIndexFromPoint(point, out row, out col);
            if ((row < 0) || (col < 0))
                return info;
            Pane pane = _panes[row, col];
            // A slot in the collection may hold no pane, so callers must handle a null result as
            // well as an out-of-range point.
            if (pane == null)
                return info;

            HitTestType ht = pane.HitTest(pane.ControlPointToPanePoint(point));
            // HitTest returns null both when no pane is hit and when a pane is hit but nothing
            // inside it is.
            if (ht == HitTestType.None)
                return null;

            info = new HitTestInfo();
            info.Type = ht;
            info.Pane = pane;
            info.Row = row;
            info.Column = col;

            return info;
        }

        /// <summary>
        /// Command mode function.
        /// Unselects all pane.
        /// </summary>
        public void UnselectAllPanes()
        {
            // unselect all panes
            foreach (Pane pane in _panes)
            {
                if (pane != null)
                    pane.InternalSelect(false);
            }
        }

        /// <summary>
        /// Command mode function.
        /// Gets the number of selected panes.
        /// </summary>
        public int GetSelectedPanesCount()
        {
            int count = 0;
            foreach (Pane pane in _panes)
            {
                if (pane != null)
                    if (pane.Selected)
                        count++;
            }
            return count;
        }

        /// <summary>
        /// Command mode function.
        /// Gets the selected pane.
        /// </summary>
        public Pane GetSelectedPane()
        {
            foreach (Pane pane in _panes)
            {
                if (pane != null)
                    if (pane.Selected)
                        return pane;
            }
            return null;
        }

        /// <summary>
        /// Command mode function.
        /// Gets selected panes, from left to right, then bottom to top.
        /// </summary>
        public Pane[] GetSelectedPanes()
        {
            List<Pane> panes = new List<Pane>();

            // get selected panes
            foreach (Pane pane in _panes)
            {
                if ((pane != null) && pane.Selected)
                    panes.Add(pane);
            }
            return panes.ToArray();
        }
        #endregion

        #region public helper functions

        /// <summary>
        /// Branching to Column.
        /// Branches to the given column in the plot area, 
        /// staying inside the row index boundaries.
        /// </summary>
        /// <param name="column">
        /// Target column index.
        /// </param>
        public void EnsureColumnVisible(int column)
        {
            //
            // adjusted according to R710-9159
            // there are 2 cases
            // 
            //  1) the column must be shifted to left
            // 
            //  2) the column must be shifted to right
            // 

            // case 1
            if ((column >= 0) && 
                (column < FirstVisibleColumn))
            {
                this.FirstVisibleColumn = column;
            }
            // case 2
            else if (column >= FirstVisibleColumn + NumColumnsPerPage)
            {
                // Case 2 moves the page so the target column becomes the last visible one.
                // Example: column 7 with 3 columns per page gives a first column of 5.
                int firstColumn = column - NumColumnsPerPage + 1;

                // prevent out of range
                if (firstColumn > Panes.ColumnCount - NumColumnsPerPage)
                    firstColumn = Panes.ColumnCount - NumColumnsPerPage;


                this.FirstVisibleColumn = firstColumn;
            }
        }

        /// <summary>
        /// Branching to Row.
        /// Branches to the given row in the plot area, 
        /// staying inside the row index boundaries.
        /// </summary>
        /// <param name="row">
        /// Target row index.
        /// </param>
        public void EnsureRowVisible(int row)
        {
            //
            // adjusted according to R710-9159
            // there are 2 cases
            // 
            //  1) the row must be shifted DOWN (of course bottom = 0)
            // 
            //  2) the row must be shifted UP
            // 

            // case 1
            if ((row >= 0) &&
                (row < FirstVisibleRow))
            {
                this.FirstVisibleRow = row;
            }
            // case 2
            else if (row >= FirstVisibleRow + NumRowsPerPage)
            {
                // The page is moved so the target row becomes the last visible row. Example: row 9
                // with 4 rows per page gives a first row of 6.
                int firstRow = row - NumRowsPerPage + 1;

                // prevent out of range
                if (firstRow > Panes.RowCount - NumRowsPerPage)
                    firstRow = Panes.RowCount - NumRowsPerPage;


                this.FirstVisibleRow = firstRow;
            }
        }
        #endregion
        
        #region Handling Inside Area

        /// <summary>
        /// Draws the plot area.
        /// </summary>
        public void DrawPageTo(Graphics g, Rectangle rect)
        {
            this.DrawPage(g, rect, rect, -1, -1);
        }

        /// <summary>
        /// Draws the plot area.
        /// </summary>
        public void DrawPageTo(Graphics g, Rectangle rect, int startRow, int startCol)
        {
            // Panes are resized to the target rectangle for this drawing, then resized back to the
            // on-screen size. Skipping the second call would leave the screen layout sized for the
            // print or bitmap target.
            UpdatePaneSize(rect.Width, rect.Height);
            this.DrawPage(g, rect, rect, startRow, startCol);
            UpdatePaneSize();
        }

        /// <summary>
        /// Method to initialize all cells with row and column count.
        /// Mainly used for designer support.
        /// </summary>
        /// <param name="numberOfRows">
        /// Number of rows.
        /// </param>
        /// <param name="numberOfColumns">
        /// Number of columns.
        /// </param>
        public void Initialize(int numberOfRows, int numberOfColumns)
        {
            // All rows and columns are made visible at once.
            Initialize(numberOfRows, numberOfColumns, numberOfRows, numberOfColumns);
        }

        /// <summary>
        /// Method to initialize all cells with row and column count.
        /// Mainly used for designer support.
        /// </summary>
        /// <param name="numberOfRows">
        /// Number of rows.
        /// </param>
        /// <param name="numberOfColumns">
        /// Number of columns.
        /// </param>
        /// <param name="numberOfVisibleRows">
        /// Number of visible rows.
        /// </param>
        /// <param name="numberOfVisibleColumns">
        /// Number of visible columns.
        /// </param>
        public void Initialize(int numberOfRows, int numberOfColumns, int numberOfVisibleRows, int numberOfVisibleColumns)
        {
            _graphManager.Initialize(
                numberOfRows,
                numberOfColumns,
                numberOfVisibleRows,
                numberOfVisibleColumns);
        }
        #endregion

        #region graph object handling

        /// <summary>
        /// Adds a graph item.
        /// </summary>
        /// <param name="graphItem">
        /// Graph item to add.
        /// </param>
        public void AddItem(GraphBaseObject graphItem)
        {
            AddItem(graphItem, true);
        }

        /// <summary>
        /// Adds a graph item.
        /// </summary>
        /// <param name="graphItem">
        /// Graph item to add.
        /// </param>
        /// <param name="unzoomAll">
        /// True to unzoom all, false to skip unzomm.
        /// </param>
        public void AddItem(GraphBaseObject graphItem, bool unzoomAll)
        {
            // Without an index, the item goes to the pane at row 0, column 0.
            AddItem(0, 0, graphItem, unzoomAll);
        }

        /// <summary>
        /// Adds a graph item.
        /// </summary>
        /// <param name="rowIndex">
        /// Row index.
        /// </param>
        /// <param name="colIndex">
        /// Column index.
        /// </param>
        /// <param name="graphItem">
        /// Graph item to add.
        /// </param>
        public void AddItem(int rowIndex, int colIndex, GraphBaseObject graphItem)
        {
            AddItem(rowIndex, colIndex, graphItem, true);
        }

        /// <summary>
        /// Adds a graph item.
        /// </summary>
        /// <param name="rowIndex">
        /// Row index.
        /// </param>
        /// <param name="colIndex">
        /// Column index.
        /// </param>
        /// <param name="graphItem">
        /// Graph item to add.
        /// </param>
        /// <param name="unzoomAll">
        /// True to unzoom all, false to skip unzomm.
        /// </param>
        public void AddItem(int rowIndex, int colIndex, GraphBaseObject graphItem, bool unzoomAll)
        {
            _graphManager.AddItem(rowIndex, colIndex, graphItem, unzoomAll);
        }

        /// <summary>
        /// Removes a graph item.
        /// </summary>
        /// <param name="graphItem">
        /// Graph item to add.
        /// </param>
        public void RemoveItem(GraphBaseObject graphItem)
        {
            RemoveItem(graphItem, true);
        }

        /// <summary>
        /// Removes a graph item.
        /// </summary>
        /// <param name="graphItem">
        /// Graph item to add.
        /// </param>
        /// <param name="unzoomAll">
        /// Unzoom on or off.
        /// </param>
        public void RemoveItem(GraphBaseObject graphItem, bool unzoomAll)
        {
            // Without an index, the item is removed from the pane at row 0, column 0.
            RemoveItem(0, 0, graphItem, unzoomAll);
        }

        /// <summary>
        /// Removes a graph item.
        /// </summary>
        /// <param name="rowIndex">
        /// Row index.
        /// </param>
        /// <param name="colIndex">
        /// Column index.
        /// </param>
        /// <param name="graphItem">
        /// Graph item to add.
        /// </param>
        public void RemoveItem(int rowIndex, int colIndex, GraphBaseObject graphItem)
        {
            RemoveItem(rowIndex, colIndex, graphItem, true);
        }

        /// <summary>
        /// Removes a graph item.
        /// </summary>
        /// <param name="rowIndex">
        /// Row index.
        /// </param>
        /// <param name="colIndex">
        /// Column index.
        /// </param>
        /// <param name="graphItem">
        /// Graph item to add.
        /// </param>
        /// <param name="unzoomAll">
        /// Unzoom on/off.
        /// </param>
        public void RemoveItem(int rowIndex, int colIndex, GraphBaseObject graphItem, bool unzoomAll)
        {
            _graphManager.RemoveItem(rowIndex, colIndex, graphItem, unzoomAll);
        }

        /// <summary>
        /// Removes all items.
        /// </summary>
        /// <param name="rowIndex">
        /// Row index.
        /// </param>
        /// <param name="colIndex">
        /// Column index.
        /// </param>
        public void RemoveAllItems(int rowIndex, int colIndex)
        {
            RemoveAllItems(rowIndex, colIndex, true);
        }

        /// <summary>
        /// Removes all items.
        /// </summary>
        /// <param name="rowIndex">
        /// Row index.
        /// </param>
        /// <param name="colIndex">
        /// Column index.
        /// </param>
        /// <param name="unzoomAll">
        /// Uznooom on/off.
        /// </param>
        public void RemoveAllItems(int rowIndex, int colIndex, bool unzoomAll)
        {
            _graphManager.RemoveAllItems(rowIndex, colIndex, unzoomAll);
        }
        #endregion

        #region coordinates

        /// <summary>
        /// Returns the current coordinates of a mouse pointer or null if not over a 
        /// physical region.
        /// </summary>
        public Point2D GetCurrentCoordinates(Point point)
        {
            Point2D result = null;

            // get object
            HitTestInfo info = this.HitTest(point);
            // Physical coordinates exist only inside a plot area. Axes, titles and other parts
            // give null.
            if ((info != null) && (info.Pane != null) && (info.Type == HitTestType.PlotArea))
            {
                // compute
                TallalorPaneManager paneManager = _graphManager.GetPaneManager(info.Pane);
                result = paneManager.CoordinateConverter.ControlToPhysical(point);
            }

            // done
            return result;
        }
        #endregion
        
        #region mouse overrides

        /// <summary>
        /// Hides the tooltip.
        /// </summary>
        private void HideToolTip()
        {
            _toolTipTimer.Stop();
            _toolTip.Hide();
        }

        /// <summary>
        /// Moves the active element to the current mouse position.
        /// </summary>
        private void MoveActiveElement()
        {
            // again. if movable pane manager exists, pass gdi point to it
            if (_movablePaneManager != null && _movableElement.GraphObject != null)
            {
                // The control point is converted to physical units using the converter of the pane
                // the drag started in. The element is moved in both unit systems.
                double mouseMovePositionX = _movablePaneManager.CoordinateConverter.ControlToPhysicalX(_mouseMovePosition.X);
                double mouseMovePositionY = _movablePaneManager.CoordinateConverter.ControlToPhysicalY(_mouseMovePosition.Y);

                _movableElement.GraphObject.Move(_movablePaneManager, _currentKeyEventArgs, _movableElement, _mouseMovePosition.X, _mouseMovePosition.Y, mouseMovePositionX, mouseMovePositionY);
                _movablePaneManager.Pane.Invalidate();
            }
        }

        /// <summary>
        /// Mouse down event.
        /// </summary>
        /// <param name="e">
        /// Mouse down event parameter.
        /// </param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Any drag state from a previous press is cleared first, so a new press never
            // continues moving an old element.
            _movablePaneManager = null;
            _moving = false;
            
            // clear tooltip first
            this.HideToolTip();


            // A right press only records its position. The context menu is decided on click, by
            // comparing this position with the release position.
            if (e.Button == MouseButtons.Right)
            {
                _rightMouseButtonDown = true;
                _rightMouseDownPosition.X = e.X;
                _rightMouseDownPosition.Y = e.Y;
            }
            else if (e.Button == MouseButtons.Left)
            {
                // do it before pane manager selection as "unselect all graph objects" may happen there
                this.OnMouseDownInner(e);

                HitTestInfo hitTestInfo = HitTest(new Point(e.X, e.Y));
                if ((hitTestInfo != null) && (hitTestInfo.Pane != null) && (hitTestInfo.Type == HitTestType.PlotArea))
                {
                    TallalorPaneManager paneManager = _graphManager.GetPaneManager(hitTestInfo.Pane);

                    if (paneManager != null)
                    {
                        // Select reports whether an element was grabbed. If so, later mouse moves
                        // and key presses drag it through MoveActiveElement.
                        bool moving = paneManager.Select(hitTestInfo.Pane, e, ref _movableElement);
                        if (moving)
                        {
                            _movablePaneManager = _graphManager.GetPaneManager(hitTestInfo.Pane);
                            _moving = true;
                        }

                        // if nothing is being populated, maybe the selection has changed!
                        paneManager.Pane.Invalidate();
                    }
                }
            }


            // unselect all?
            UpdateSelectedPanes(e);

            // This runs for every button, including right presses, so the zoom or panning selector
            // is chosen for right drags too.
            OnMouseDownInner(e);

            // now the base
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Mouse down inner event.
        /// </summary>
        /// <param name="e">
        /// Mouse down event parameter.
        /// </param>
        private void OnMouseDownInner(MouseEventArgs e)
        {
            _rightMouseButtonDown = (e.Button == MouseButtons.Right);

            if (_zoomable)
            {
                _objectSelector.Select(
                    this, 
                    e.Location, 
                    _rightMouseButtonDown);

                this.Cursor = _objectSelector.ActiveCursor;
                if ((_activeCommand == null) && (_objectSelector.ActiveSelector != null))
                    _activeCommand = _objectSelector.ActiveSelector.GetInteractiveCommand();
            }
            
            //--- precedence
            //--- 1. zoom selector
            //--- 2. panning selector
            //--- 3. cursor
            if ((_activeCommand == null) && (_objectSelector.ActiveCursor == null))
            {
                // custom cursor
                // visual studio doesn't support the new toolstrip cursor arrows
                this.Cursor = CheckForCustomCursor(HitTest(e.Location), e.Location);
            }

            // always jump focus here
            this.Focus();
        }

        /// <summary>
        /// Mouse move event.
        /// </summary>
        /// <param name="e">
        /// Mouse move event parameter.
        /// </param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // When no element is being dragged, the zoom and selector logic runs before the
            // tooltip and wheel bookkeeping. While dragging, it runs after the element has been
            // moved.
            if (!_moving)
            {
                OnMouseMoveInner(e);
                base.OnMouseMove(e);
            }
            

            // The work below is done only when the mouse has actually moved. Repeated move
            // messages at the same point are ignored.
            if ((_mouseMovePosition.X != e.X) || (_mouseMovePosition.Y != e.Y))
            {
                _mouseMovePosition.X = e.X;
                _mouseMovePosition.Y = e.Y;
                _mouseMovePositionValid = true;

                // HitTest & mouse event processing
                if (e.Button == MouseButtons.None)
                {
                    // restart tooltip timer
                    _toolTipTimer.Stop();
                    _toolTipTimer.Start();
                    if (_toolTip.IsVisible)
                    {
                        // slightly moved or not moved?
                        if ((Math.Abs(e.X - _toolTip.Position.X) > 5) || (Math.Abs(e.Y - _toolTip.Position.Y) > 5))
                        {
                            this.HideToolTip();
                        }
                    }
                }


                // independent signal slide
                if (_moving) MoveActiveElement();

                // help for mouse wheel support
                if ((Math.Abs(e.X - _mouseWheelInfo.LastPosition.X) > 4) ||
                    (Math.Abs(e.Y - _mouseWheelInfo.LastPosition.Y) > 4))
                {
                    _mouseWheelInfo.Reset();
                }

            }


            if (_moving)
            {
                OnMouseMoveInner(e);
                base.OnMouseMove(e);
            }

        }

        /// <summary>
        /// Mouse move inner event.
        /// </summary>
        /// <param name="e">
        /// Mouse move event parameter.
        /// </param>
        private void OnMouseMoveInner(MouseEventArgs e)
        {
            // While zooming is disabled, neither commands nor selectors are updated. Only the
            // custom cursor logic below still runs.
            if (_zoomable)
            {
                //---- zoom
                if (_activeCommand != null)
                {
                    _activeCommand.Move(e.X, e.Y);
                }
                else
                {
                    _objectSelector.Select(
                        this, 
                        e.Location, 
                        _rightMouseButtonDown);

                    // The selector's cursor may be null. In that case the custom cursor check
                    // below sets the cursor.
                    this.Cursor = _objectSelector.ActiveCursor;
                }
			}

            //---- cursor
            if ((_activeCommand == null) && (_objectSelector.ActiveCursor == null))
            {
                // custom cursor
                // visual studio doesn't support the new toolstrip cursor arrows
                this.Cursor = CheckForCustomCursor(HitTest(e.Location), e.Location);
            }
        }

        /// <summary>
        /// Mouse up event.
        /// </summary>
        /// <param name="e">
        /// Mouse up event parameter.
        /// </param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            _movablePaneManager = null;
            _moving = false;
            
            // The drag is ended before Moved is called, so a later move event cannot move the
            // element again. _movableElement is not cleared here, so Moved runs on every mouse up
            // that follows.
            if (_movableElement.GraphObject != null)
            {
                _movableElement.GraphObject.Moved(_movableElement);
            }
                
            this.OnMouseUpInner(e);

            base.OnMouseUp(e);
        }

        /// <summary>
        /// Mouse up inner event.
        /// </summary>
        /// <param name="e">
        /// Mouse up event parameter.
        /// </param>
        private void OnMouseUpInner(MouseEventArgs e)
        {
            // Ending the active command finishes a zoom or pan drag. Clearing it lets the next
            // press pick a new selector.
            if (_activeCommand != null)
            {
                _activeCommand.Moved();
                _activeCommand = null;
            }
            _rightMouseButtonDown = false;
        }

        /// <summary>
        /// Mouse wheel event.
        /// </summary>
        /// <param name="e">
        /// Mouse wheel event parameter.
        /// </param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // hit test
            HitTestInfo hitTestInfo = HitTest(new Point(e.X, e.Y));
            if ((hitTestInfo != null) && (hitTestInfo.Pane != null))
            {
                TallalorPaneManager paneManager = _graphManager.GetPaneManager(hitTestInfo.Pane);
                if (paneManager != null)
                {
                    // A graph object that takes the wheel has priority over zooming. The signal
                    // object is then served later by the MouseWheelInfo timer, and
                    // base.OnMouseWheel is skipped.
                    GraphBaseObject graphObject = paneManager.ProcessMouseWheel(e);
                    if (graphObject != null)
                    {
                        _mouseWheelInfo.Initialize(paneManager, graphObject);
                        _mouseWheelInfo.LastPosition = new Point(e.X, e.Y);
                        return;
                    }
                    else 
                    {
                        if (_mouseWheelZoomingActive && _zoomable)
                        {
                            // zoom
                            double zoomFactor = e.Delta > 0 ? 1.25 : 0.8;
                            double physicalMouseX = paneManager.CoordinateConverter.ControlToPhysicalX(e.X);
                            double physicalMouseY = paneManager.CoordinateConverter.ControlToPhysicalY(e.Y);

                            double minPhysicalCurrentX = hitTestInfo.Pane.AxisX.MinValue;
                            double maxPhysicalCurrentX = hitTestInfo.Pane.AxisX.MaxValue;
                            double minPhysicalCurrentY = hitTestInfo.Pane.AxisY.MinValue;
                            double maxPhysicalCurrentY = hitTestInfo.Pane.AxisY.MaxValue;

                            BoundingBox2D newZoom = new BoundingBox2D(
                                /*xmin*/ physicalMouseX + (minPhysicalCurrentX - physicalMouseX) * zoomFactor,
                                /*ymin*/ physicalMouseY + (minPhysicalCurrentY - physicalMouseY) * zoomFactor,
                                /*xmax*/ physicalMouseX + (maxPhysicalCurrentX - physicalMouseX) * zoomFactor,
                                /*ymax*/ physicalMouseY + (maxPhysicalCurrentY - physicalMouseY) * zoomFactor
                                );

                            // The new range is only passed to the graph manager. The pane's axes
                            // are set by the handlers of the zoom event, not here.
                            PaneZoomedEventArgs args = new PaneZoomedEventArgs(this, hitTestInfo.Pane, newZoom, PaneZoomedEventArgs.ZoomEventType.Zoom);
                            // fire zoom event. do not set information, this is done by event handlers.
                            _graphManager.ZoomPane(args);
                        }
                    }
                }
            }
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Mouse click event.
        /// </summary>
        /// <param name="e">
        /// Mouse click event parameter.
        /// </param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // context menu
            if (e.Button == MouseButtons.Right)
            {
                // detect if the mouse is over the y axis and trigger context menu.

                // mouse-down must have happened inside of control
                bool triggerContextMenu = true;
                // A click counts as a context menu request only if the right press happened inside
                // this control and the release is within 2 pixels of it. Any larger drag
                // suppresses the menu.
                if ((!_rightMouseButtonDown) ||
                    (Math.Abs(e.X - _rightMouseDownPosition.X) > _rightMousePositionDelta) ||
                    (Math.Abs(e.Y - _rightMouseDownPosition.Y) > _rightMousePositionDelta))
                {
                    triggerContextMenu = false;
                }

                // obtain pane, then pane manager
                bool contextMenuSpecificTriggered = false;
                HitTestInfo hitTestInfo = HitTest(new Point(e.X, e.Y));
                if ((hitTestInfo != null) && (hitTestInfo.Pane != null))
                {
                    TallalorPaneManager paneManager = this._graphManager.GetPaneManager(hitTestInfo.Pane);
                    if (paneManager != null)
                    {
                        // A graph item under the mouse that offers its own menu replaces the
                        // general menu. Only one of the two events is fired.
                        SelectionElement movableElement = paneManager.ContextMenu(hitTestInfo.Pane, null, e.Location);
                        if (movableElement != null)
                        {
                            // still trigger context menu
                            if (triggerContextMenu)
                            {
                                contextMenuSpecificTriggered = true;
                                this.FireTriggerContextMenu(
                                    new TriggerContextMenuEventArgs(
                                        TriggerContextMenuEventArgs.ContextMenuType.SignalSpecific,
                                        movableElement)
                                        );
                            }
                        }
                    }
                }

                // if the mouse is over a graph item with context menu, 
                // the standard context menu is disabled. return
                if (!contextMenuSpecificTriggered)
                {
                    // what if same context menu is used for more than one pipette?
                    // this could lead to many context menus (trigger function)!
                    // but ok: user needs to know about that...
                    if (triggerContextMenu)
                        this.FireTriggerContextMenu(new TriggerContextMenuEventArgs());
                }

                // Right clicks never reach base.OnMouseClick.
                _rightMouseButtonDown = false;
            }
            else
            {
                // base alw needs to be called for left button, because double-
                // click event is derived from it...
                base.OnMouseClick(e);
            }
        }

        /// <summary>
        /// Mouse double click event.
        /// </summary>
        /// <param name="e">
        /// Mouse double click event parameter.
        /// </param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            // unzooming & trg context menu
            HitTestInfo hitTestInfo = HitTest(new Point(e.X, e.Y));

            // make it intuitive: if a trace was overlaid, (better looking :-) )
            // zoom in onto the curve
            bool eventHandled = false;
            // Ctrl plus a left double-click zooms to the bounding box of the item under the mouse.
            // This takes priority over the axis and area rules below.
            if (e.Button == MouseButtons.Left &&
                (ModifierKeys & Keys.Control) == Keys.Control &&
                hitTestInfo != null && hitTestInfo.Pane != null)
            {
                TallalorPaneManager paneManager = this._graphManager.GetPaneManager(hitTestInfo.Pane);
                if (paneManager != null)
                {
                    GraphBaseObject graphObject = paneManager.Hover(hitTestInfo.Pane, null, e.Location);
                    if (graphObject != null) 
                    {
                        // only for graph objects with bounding box or support for return a GO as bounding box
                        GraphBaseObject graphObj = null;
                        if (graphObject.HasBoundingBox)
                        {
                            graphObj = graphObject;
                        }
                        else if (graphObject is HintObject)
                        {
                            HintObject hintObject = graphObject as HintObject;
                            if (hintObject.AssociatedGraphObject != null &&
                                hintObject.AssociatedGraphObject.HasBoundingBox)
                            {
                                graphObj = hintObject.AssociatedGraphObject;
                            }
                        }

                        if (graphObj != null)
                        {
                            BoundingBox2D newZoom = new BoundingBox2D(
                                graphObj.TransformedBoundingBox);

                            // zoom
                            eventHandled = true;
                            this._graphManager.ZoomPane(
                            new PaneZoomedEventArgs(this, hitTestInfo.Pane, newZoom, PaneZoomedEventArgs.ZoomEventType.Zoom)
                            );
                        }
                    }
                }
            }

            // Double-clicking an axis zooms that axis to its full range. Double-clicking the plot
            // area undoes one zoom. Double-clicking the top title undoes all zooms. These rules
            // apply only when zooming is enabled.
            if (!eventHandled && this.Zoomable)
            {
                if (hitTestInfo != null && hitTestInfo.Pane != null)
                {
                    // zoom y/x full
                    if (hitTestInfo.Type == HitTestType.YAxis ||
                        hitTestInfo.Type == HitTestType.XAxis)
                    {
                        // The current axis ranges are passed as the zoom box. The event type tells
                        // the handlers which axis to reset to its full range.
                        BoundingBox2D newZoom = new BoundingBox2D(
                            hitTestInfo.Pane.AxisX.MinValue, hitTestInfo.Pane.AxisY.MinValue,
                            hitTestInfo.Pane.AxisX.MaxValue, hitTestInfo.Pane.AxisY.MaxValue
                            );
                        
                        if (hitTestInfo.Type == HitTestType.YAxis)
                        {
                            this._graphManager.ZoomPane(
                                new PaneZoomedEventArgs(this, hitTestInfo.Pane, newZoom, PaneZoomedEventArgs.ZoomEventType.ZoomFullRangeY)
                            );
                        }
                        else
                        {
                            this._graphManager.ZoomPane(
                                new PaneZoomedEventArgs(this, hitTestInfo.Pane, newZoom, PaneZoomedEventArgs.ZoomEventType.ZoomFullRangeX)
                            );
                        }
                    }
                    else if (hitTestInfo.Type == HitTestType.PlotArea)
                    {
                        // unzomm
                        this._graphManager.UnzoomPane(
                            new PaneUnzoomedEventArgs(this, hitTestInfo.Pane, PaneUnzoomedEventArgs.UnzoomEventType.Unzoom)
                            );
                    }
                    else if (hitTestInfo.Type == HitTestType.TopTitle)
                    {
                        this._graphManager.UnzoomPane(
                                new PaneUnzoomedEventArgs(this, hitTestInfo.Pane, PaneUnzoomedEventArgs.UnzoomEventType.UnzoomAll)
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Mouse leave event.
        /// </summary>
        /// <param name="e">
        /// Mouse leave event parameter.
        /// </param>
        protected override void OnMouseLeave(EventArgs e)
        {
            Point p = this.PointToClient(Cursor.Position);
            int rightBorder = this.Width;
            // R751-7896: whenever the cursor leaves the drawing area, the tooltip is hidden
            if (p.X <= 0 || p.X >= (rightBorder - 4) || p.Y <= 0 || p.Y >= this.Height)
                this.HideToolTip();
            
            base.OnMouseLeave(e);
        }
        #endregion

        #region key override/servicing

        /// <summary>
        /// Key down event.
        /// </summary>
        /// <param name="e">
        /// The Key event parameter.
        /// </param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Scrolling is handled before the key arguments are stored, so the drag below sees the
            // current modifier state.
            OnKeyDownInner(e);

            _currentKeyEventArgs = e;

            // independent signal slide
            if (_moving) MoveActiveElement();


            // custom cursor
            // visual studio doesn't support the new toolstrip cursor arrows
            // by default the custom cursor has always priority if existing
            if ((_activeCommand == null) && (_objectSelector.ActiveCursor == null))
            {
                Point mousePoint = this.PointToClient(Cursor.Position);
                this.Cursor = CheckForCustomCursor(HitTest(mousePoint), mousePoint);
            }

        }

        /// <summary>
        /// Key down inner event.
        /// </summary>
        /// <param name="e">
        /// The Key event parameter.
        /// </param>
        private void OnKeyDownInner(KeyEventArgs e)
        {
            int minCol = this.FirstVisibleColumn;
            int minRow = this.FirstVisibleRow;

            switch (e.KeyCode)
            {
                case Keys.Left:
                    minCol--;
                    break;

                case Keys.Right:
                    minCol++;
                    break;

                case Keys.Up:
                    minRow--;
                    break;

                case Keys.Down:
                    minRow++;
                    break;

                case Keys.PageUp:
                    minRow -= this.NumRowsPerPage;
                    break;

                case Keys.PageDown:
                    minRow += this.NumRowsPerPage;
                    break;

                case Keys.Home:
                    minRow = 0;
                    minCol = 0;
                    break;

                case Keys.End:
                    // End first sets the row and column past the last one. The clamp below pulls
                    // them back to the last full page.
                    minRow = _panes.RowCount;
                    minCol = _panes.ColumnCount;
                    break;
            }

            // A change is written only when the key actually changed the position. Setting
            // FirstVisibleColumn while the scroll bar is hidden would throw for a nonzero value.
            if (minCol != FirstVisibleColumn)
            {
                // The upper clamp comes first, so the lower clamp wins when there are fewer panes
                // than columns per page, and the result is 0.
                if (minCol > _panes.ColumnCount - NumColumnsPerPage)
                    minCol = _panes.ColumnCount - NumColumnsPerPage;
                if (minCol < 0)
                    minCol = 0;

                this.FirstVisibleColumn = minCol;
            }

            if (minRow != FirstVisibleRow)
            {
                // The upper clamp comes first, so the lower clamp wins when there are fewer panes
                // than rows per page, and the result is 0.
                if (minRow > _panes.RowCount - NumRowsPerPage)
                    minRow = _panes.RowCount - NumRowsPerPage;
                if (minRow < 0)
                    minRow = 0;

                this.FirstVisibleRow = minRow;
            }
        }

        /// <summary>
        /// Key up event.
        /// </summary>
        /// <param name="e">
        /// The Key event parameter.
        /// </param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            _currentKeyEventArgs = e;

            // independent signal slide
            if (_moving) MoveActiveElement();

            if ((_activeCommand == null) && (_objectSelector.ActiveCursor == null))
            {
                Point mousePoint = this.PointToClient(Cursor.Position);
                this.Cursor = CheckForCustomCursor(HitTest(mousePoint), mousePoint);
            }

        }

        /// <summary>
        /// Size changed event.
        /// </summary>
        /// <param name="e">
        /// Size changed event arguments.
        /// </param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdatePaneSize();
        }
        #endregion

        #region OnPaint

        /// <summary>
        /// Paint override.
        /// </summary>
        /// <param name="e">
        /// Paint event arguments.
        /// </param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // prevent painting problems
            if (_painting)
                return;

            Rectangle drawingRect = this.DrawingRectangle;

            // R710-8630: prevent rendering errors
            if (((drawingRect.Width <= 0) ||
                (drawingRect.Height <= 0)))
            {
                return;
            }


            // used to prevent painting problems
            try
            {
                // The flag also selects the Paint path in DrawPage instead of DrawTo. The finally
                // block makes sure the flag is cleared even if drawing throws.
                _painting = true;
                DrawPage(e.Graphics, drawingRect, e.ClipRectangle, -1, -1);
            }
            finally
            {
                _painting = false;
            }
        }
        #endregion

        #region functions

        internal void ZoomChanged(Pane pane, BoundingBox2D oldRange, BoundingBox2D newRange)
        {
            if (pane != null)
            {
                // float precision ok?
                if (!oldRange.Equals(newRange))
                {
                    this._graphManager.ZoomPane(new PaneZoomedEventArgs(this, pane, newRange));
                }
            }
        }

        /// <summary>
        /// Internal use. Do not use directly.
        /// </summary>
        internal System.Windows.Forms.Cursor CheckForCustomCursor(HitTestInfo hitTestInfo, Point point)
        {
            Cursor cursor = null;

            // the pane manager will determine the correct cursor
            if ((hitTestInfo != null) && (hitTestInfo.Pane != null))
            {
                TallalorPaneManager manager = this._graphManager.GetPaneManager(hitTestInfo.Pane);
                if (manager != null)
                {
                    // inform manager
                    cursor = manager.CheckForCustomCursor(hitTestInfo.Pane, null, point);
                }
            }
            return cursor;
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        internal void DrawPane(Pane pane, Graphics graphics)
        {
            TallalorPaneManager paneManager = _graphManager.GetPaneManager(pane);
            if (paneManager != null)
            {
                paneManager.PrepareDraw(pane, graphics);
                paneManager.Draw(pane, graphics);
            }
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        internal void UpdateSelectedPanes(MouseEventArgs e)
        {
            // get pane for point
            Pane pane = this.PaneFromPoint(new Point(e.X, e.Y));

            // inside control?
            if (pane == null)
            {
                // A click on an empty slot inside the panes area clears the selection. A click on
                // a scroll bar leaves it unchanged.
                if (this.PanesRectangle.Contains(new Point(e.X, e.Y)))
                {
                    this.UnselectAllPanes();
                }
            }
            else
            {
                // check keys
                Keys keys = ModifierKeys;

                // add/remove?
                if ((keys & Keys.Control) != 0)
                {
                    SelectPane(pane, !pane.Selected, true);
                }
                else if ((keys & Keys.Shift) != 0)
                {
                    // add
                    SelectPane(pane, true, true);
                }
                else
                {
                    // simple click processing
                    SelectPane(pane, true, false);
                }
            }
        }

        /// <summary>
        /// Updates the scroll bars.
        /// </summary>
        internal void UpdateScrollBars()
        {
            // A scroll bar is needed only when the model has more rows or columns than fit on a
            // page.
            bool colsOnly = (_numColsPerPage < _panes.ColumnCount);
            bool rowsOnly = (_numRowsPerPage < _panes.RowCount);

            // update hscrollbar
            _hscroll.Visible = colsOnly;
            _hscrollVisible = colsOnly;
            if (colsOnly)
            {
                // LargeChange equals the page size, so the largest reachable value is Maximum -
                // LargeChange + 1. Example: 10 columns with 3 per page allows values 0 to 7.
                _hscroll.LargeChange = _numColsPerPage;
                _hscroll.Minimum = 0;
                _hscroll.Maximum = _panes.ColumnCount - 1;
                // The value is clamped after the page size or pane count changes, so the last page
                // is always full.
                if (_hscroll.Value > (_hscroll.Maximum - _hscroll.LargeChange + 1))
                    _hscroll.Value = _hscroll.Maximum - _hscroll.LargeChange + 1;
            }
            else
            {
                // A hidden scroll bar is reset to 0, which keeps the FirstVisibleRow and
                // FirstVisibleColumn getters consistent with it.
                _hscroll.Value = 0;
            }


            // update vscrollbar
            _vscrollVisible = rowsOnly;
            _vscroll.Visible = rowsOnly;
            if (rowsOnly)
            {
                _vscroll.LargeChange = _numRowsPerPage;
                _vscroll.Minimum = 0;
                _vscroll.Maximum = _panes.RowCount - 1;
                if (_vscroll.Value > (_vscroll.Maximum - _vscroll.LargeChange + 1))
                    _vscroll.Value = _vscroll.Maximum - _vscroll.LargeChange + 1;
            }
            else
            {
                _vscroll.Value = 0;
            }
        }

        /// <summary>
        /// Updates the pane size.
        /// </summary>
        internal void UpdatePaneSize()
        {
            // This can run from OnSizeChanged before the constructor has created _panes.
            if (_panes == null)
                return;

            Rectangle rect = DrawingRectangle;
            UpdatePaneSize(rect.Width, rect.Height);
        }

        /// <summary>
        /// Updates the pane size.
        /// </summary>
        private void UpdatePaneSize(int width, int height)
        {
            // margins
            width -= _paneMargin;
            height -= _paneMargin;

            // pane size without margin
            int w = (int)System.Math.Truncate((double)width / (double)_numColsPerPage) - _paneMargin;
            int h = (int)System.Math.Truncate((double)height / (double)_numRowsPerPage) - _paneMargin;

            for (int r = 0; r < _panes.RowCount; r++)
            {
                // Every pane gets the same size, whether or not it is visible. Negative sizes from
                // tiny controls are clamped to 0.
                int ph = (h > 0) ? h : 0;
                for (int c = 0; c < _panes.ColumnCount; c++)
                {
                    int pw = (w > 0) ? w : 0;
                    Pane pane = _panes[r, c];
                    if (pane != null)
                    {
                        pane.UpdateSize(pw, ph);
                    }
                }
            }
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        internal Bitmap CreateCacheImage(Rectangle rect)
        {
            // The bitmap covers only rect. The transform shifts drawing so the point rect.Left,
            // rect.Top lands at the bitmap origin.
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Transform = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, -rect.Left, -rect.Top);

                // create draw copy
                Rectangle drawingRect = this.DrawingRectangle;

                // sanity check!
                if ((drawingRect.Width <= 0) ||
                    (drawingRect.Height <= 0))
                    return null;


                // used to prevent painting problems
                try
                {
                    _painting = true;
                    DrawPage(g, drawingRect, rect, -1, -1);
                }
                finally
                {
                    _painting = false;
                }
            }
            return bmp;
        }

        /// <summary>
        /// Selects a pane.
        /// </summary>
        internal void SelectPane(Pane pane, bool select, bool add)
        {
            // In single mode a plain click and Ctrl and Shift all leave exactly one pane selected,
            // or none when deselecting. The add flag is ignored.
            if (PaneSelectionMode.Single == _paneSelectionMode)
            {
                if (select)
                {
                    // only one pane can be selected -> unselect all others
                    foreach (Pane tmp in _panes)
                    {
                        if (tmp != null)
                        {
                            if (object.ReferenceEquals(tmp, pane))
                                tmp.InternalSelect(true);
                            else
                                tmp.InternalSelect(false);
                        }
                    }
                }
                else
                {
                    pane.InternalSelect(false);
                }
            }
            else if (PaneSelectionMode.Multiple == _paneSelectionMode)
            {
                // In multiple mode, Ctrl and Shift change only the clicked pane. A plain click
                // makes it the only selection.
                if (add)
                {
                    // add/remove
                    pane.InternalSelect(select);
                }
                else
                {
                    // only one pane can be selected -> unselect all others
                    foreach (Pane tmp in _panes)
                    {
                        if (tmp != null)
                        {
                            if (object.ReferenceEquals(tmp, pane))
                                tmp.InternalSelect(true);
                            else
                                tmp.InternalSelect(false);
                        }
                    }
                }
            }

            // fire event
            FireSelectedPanesChanged();
        }

        #endregion

        #region private event handlers

        /// <summary>
        /// Vertical scrollbar value changed event.
        /// </summary>
        /// <param name="sender">
        /// Arbitrary object.
        /// </param>
        /// <param name="e">
        /// Event parameter.
        /// </param>
        private void OnVScrollValueChanged(object sender, EventArgs e)
        {
            Invalidate();
            FireFirstVisibleRowChanged();
        }

        /// <summary>
        /// Horizontal scrollbar value changed event.
        /// </summary>
        /// <param name="sender">
        /// Arbitrary object.
        /// </param>
        /// <param name="e">
        /// Event parameter.
        /// </param>
        private void OnHScrollValueChanged(object sender, EventArgs e)
        {
            Invalidate();
            FireFirstVisibleColumnChanged();
        }

        /// <summary>
        /// Tool tip time tick event.
        /// </summary>
        /// <param name="sender">
        /// Arbitrary object.
        /// </param>
        /// <param name="e">
        /// Event parameter.
        /// </param>
        private void OnToolTipTimerTick(object sender, EventArgs e)
        {
            // call mouse move
            if (_graphManager.ShowSignalHints)
            {
                // The tooltip uses the last stored mouse position, not the current cursor, so
                // hover data matches where the timer started.
                if (_mouseMovePositionValid)
                {
                    HitTestInfo hitTestInfo = HitTest(_mouseMovePosition);
                    if ((hitTestInfo != null) && (hitTestInfo.Pane != null))
                    {
                        TallalorPaneManager paneManager = _graphManager.GetPaneManager(hitTestInfo.Pane);
                        if (paneManager != null)
                        {
                            // get graph objects
                            GraphBaseObject graphObject = paneManager.Hover(
                                hitTestInfo.Pane, null, _mouseMovePosition);

                            if (graphObject != null)
                            {
                                // The timer stops while a hint is shown. The next mouse move
                                // restarts it or hides the hint.
                                _toolTipTimer.Stop();
                                _toolTip.Show(graphObject.HintTitle, graphObject.Hint, _mouseMovePosition.X, _mouseMovePosition.Y);
                                return;
                            }
                            // if mouse is hovering above another component or outside the area
                            // the tooltip must be resetted
                            this.HideToolTip();
                        }
                    }
                }
            }

            // stop timer
            _toolTipTimer.Stop();
        }
        #endregion

        #region render

        /// <summary>
        /// Draws the page.
        /// </summary>
        protected void DrawPage(Graphics g, Rectangle clientRectangle, Rectangle clipRectangle, int startRow, int startCol)
        {
            if (g == null)
                return;

            int left = clientRectangle.Left;
            int top = clientRectangle.Top;
            // The integer division here matches UpdatePaneSize. Example: 301 wide with 3 columns
            // and margin 1 gives panes 99 wide, so the layout lines up with the pane sizes.
            int w = clientRectangle.Width - _paneMargin;
            int h = clientRectangle.Height - _paneMargin;

            // pane size without margin
            int paneW = w / _numColsPerPage - _paneMargin;
            if (paneW < 0) paneW = 0;
            int paneH = h / _numRowsPerPage - _paneMargin;
            if (paneH < 0) paneH = 0;

            int rectY = top;
            for (int r = 0; r < this._numRowsPerPage; r++)
            {
                int rectX = left;
                for (int c = 0; c < this._numColsPerPage; c++)
                {
                    // determine pane model indicees
                    int row;
                    int col;
                    // A negative start means the current scroll position is used. A start of 0 or
                    // more draws an explicit page, as for printing.
                    if (startRow < 0)
                    {
                        row = r + (_vscrollVisible ? _vscroll.Value : 0);
                    }
                    else
                    {
                        row = r + startRow;
                    }
                    if (startCol < 0)
                    {
                        col = c + (_hscrollVisible ? _hscroll.Value : 0);
                    }
                    else
                    {
                        col = c + startCol;
                    }

                    // determine pane
                    Pane pane = null;
                    // Slots beyond the model on the last page have no pane. While painting on
                    // screen, only their outline is drawn.
                    if ((row < _panes.RowCount) && (col < _panes.ColumnCount))
                    {
                        pane = _panes[row, col];
                    }

                    // draw
                    if (pane != null)
                    {
                        // On-screen painting uses the pane's own cached size and the clip
                        // rectangle. Other targets, such as print or bitmap, draw at the computed
                        // size.
                        if (_painting)
                        {
                            pane.Paint(g, rectX, rectY, pane.Width, pane.Height, clipRectangle);
                        }
                        else
                        {
                            pane.DrawTo(g, rectX, rectY, paneW, paneH, true, false);
                        }
                    }
                    else
                    {
                        // GDI version
                        if (_painting)
                        {
                            using (Pen pen = new Pen(this.ForeColor))
                            {
                                g.DrawRectangle(pen, rectX, rectY, paneW, paneH);
                            }
                        }
                    }

                    // add width and margin
                    rectX += paneW;
                    rectX += _paneMargin;
                }

                rectY += paneH;
                rectY += _paneMargin;
            }
        }
        #endregion
 
         /// <summary>
        /// Prints the page.
        /// </summary>
        public void PrintPage(Graphics g, Rectangle clientRectangle, int startRow, int startCol)
        {
                DrawPage(g, clientRectangle, clientRectangle, startRow, startCol);
        }
        #region events

        /// <summary>
        /// Fires when the pane dimensions (number of row and columns) change.
        /// </summary>
        [Category("Action")]
        [Description("Fires when the pane dimensions (number of row and columns) change.")]
        public event PaneDimensionChangedEventHandler PaneDimensionChanged;

        /// <summary>
        /// Fires when the selected pane changes.
        /// </summary>
        [Category("Action")]
        [Description("Fires when the selected pane changes.")]
        public event SelectedPanesChangedEventHandler SelectedPanesChanged;

        /// <summary>
        /// Fires when the first visible row changes.
        /// </summary>
        [Category("Action")]
        [Description("Fires when the first visible row changes.")]
        public event FirstVisibleRowChangedEventHandler FirstVisibleRowChanged;

        /// <summary>
        /// Fires when the first visible column changes.
        /// </summary>
        [Category("Action")]
        [Description("Fires when the first visible column changes.")]
        public event FirstVisibleColumnChangedEventHandler FirstVisibleColumnChanged;

        /// <summary>
        /// Fires when a pane gets zoomed.
        /// </summary>
        [Category("Action")]
        [Description("Fires when a pane gets zoomed.")]
        public event PaneZoomedEventHandler PaneZoomed;

        /// <summary>
        /// Fires when a pane gets un-zoomed.
        /// </summary>
        [Category("Action")]
        [Description("Fires when a pane gets un-zoomed.")]
        public event PaneUnzoomedEventHandler PaneUnzoomed;

        /// <summary>
        /// Fires when the comtext menu should be triggered.
        /// </summary>
        [Category("Action")]
        [Description("Fires when the comtext menu should be triggered.")]
        public event TriggerContextMenuEventHandler TriggerContextMenu;

        /// <summary>
        /// Fires when pane is drawn.
        /// </summary>
        [Category("Action")]
        [Description("Fires when pane is drawn.")]
        public event DrawPaneBackgroundEventHandler DrawPaneBackground;

        /// <summary>
        /// Internal method.
        /// Raises the pane dimension changed event.
        /// </summary>
        protected internal virtual void FirePaneDimensionChanged()
        {
            // A change in dimensions can show or hide scroll bars, so they are updated before the
            // pane sizes, as in the row and column setters.
            UpdateScrollBars();
            UpdatePaneSize();
            Invalidate();
            if (PaneDimensionChanged != null)
                PaneDimensionChanged(this);
        }

        /// <summary>
        /// Internal method.
        /// Raises the selected panes changed event.
        /// </summary>
        protected internal virtual void FireSelectedPanesChanged()
        {
            if (SelectedPanesChanged != null)
                SelectedPanesChanged(this);
        }

        /// <summary>
        /// Internal method.
        /// Raises the first visible row changed event.
        /// </summary>
        protected internal virtual void FireFirstVisibleRowChanged()
        {
            if (FirstVisibleRowChanged != null)
                FirstVisibleRowChanged(this);
        }

        /// <summary>
        /// Internal method.
        /// Raises the first visible column changed event.
        /// </summary>
        protected internal virtual void FireFirstVisibleColumnChanged()
        {
            if (FirstVisibleColumnChanged != null)
                FirstVisibleColumnChanged(this);
        }

        /// <summary>
        /// Internal method.
        /// Raises the pane changed event.
        /// </summary>
        internal virtual void FirePaneZoomed(PaneZoomedEventArgs e)
        {
            if (PaneZoomed != null)
                PaneZoomed(this, e);
        }

        /// <summary>
        /// Internal method.
        /// Raises the pane unzoomed event.
        /// </summary>
        internal virtual void FirePaneUnzoomed(PaneUnzoomedEventArgs e)
        {
            if (PaneUnzoomed != null)
                PaneUnzoomed(this, e);
        }

        /// <summary>
        /// Internal method.
        /// Raises the trigger context menu event.
        /// </summary>
        protected virtual void FireTriggerContextMenu(TriggerContextMenuEventArgs e)
        {
            if (TriggerContextMenu != null)
                TriggerContextMenu(this, e);
        }

        /// <summary>
        /// Internal method.
        /// Raises the draw pane event.
        /// </summary>
        protected internal void FireDrawPaneBackgroundEvent(Pane pane, Graphics graphics)
        {
            if (DrawPaneBackground != null)
            {
                // The event is raised only for panes that have a manager, because the event
                // arguments are built from it.
                TallalorPaneManager paneManager = _graphManager.GetPaneManager(pane);
                if (paneManager != null)
                    DrawPaneBackground(this, new DrawPaneBackgroundEventArgs(paneManager, graphics));
            }
        }
        #endregion
    }

    #region Helper classes


    #endregion
}
