/*
 * Wraps each pane of a plot grid in a TallalorPaneManager and sends pane-level actions through
 * those managers. Initialize sets the grid size and rebuilds the pane-to-manager dictionary that
 * almost every later operation reads, so it must run again whenever the grid shape changes. Item
 * changes go to one pane manager and then through an optional object transform, which can be
 * suspended while several updates are made. Zoom and unzoom events from the control go to one pane
 * or, when an axis is linked, to all panes, and are then raised again on the control. Export
 * helpers build lists of pane rectangles for the clipboard, print and print-preview utilities.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.ObjectTransformation;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    /// <summary>
    /// Keeps one TallalorPaneManager for each pane of the plot control's grid. The dictionary is
    /// rebuilt on every Initialize. Legend, axis-title, linkage and zoom settings are applied to
    /// all managed panes, and each pane manager's ZoomHandler does the actual zooming.
    /// </summary>
    public class TallalorGraphManager
    {
        /// <summary>
        /// Owner control. Its Panes collection is the grid that Initialize sizes, and the
        /// invalidate, focus and export code walks it directly rather than going through the
        /// dictionary.
        /// </summary>
        private TallalorPlotControl m_plotControl;
        /// <summary>
        /// Optional transform that is applied to the whole manager after item changes. While it is
        /// null, ApplyObjectTransform does nothing.
        /// </summary>
        private BasicObjectTransform m_objectTransform;

        /// <summary>
        /// Keyed by pane object. Initialize clears and refills it, so it holds exactly the panes
        /// the grid had at the last Initialize.
        /// </summary>
        private Dictionary<Basic.Pane, TallalorPaneManager> m_paneDictionary 
            = new Dictionary<Basic.Pane,TallalorPaneManager>();

        private bool m_showLegend;
        private bool m_linkXAxis;
        private bool m_linkYAxis;
        /// <summary>
        /// Starts true. While it is false, ApplyObjectTransform skips the transform, so several
        /// item changes can be made and a single Resume then applies it once.
        /// </summary>
        private bool m_objectTransformationActive = true;
        private TallalorPlotControl.LegendMode m_legendMode = TallalorPlotControl.LegendMode.LeftNonOverlaid;
        private bool m_showAxisAnnotations = true;
        private bool m_showSignalHints = true;

        /// <summary>
        /// These default objects are copied onto each pane only when Initialize creates its
        /// manager, and the axis extents are copied again whenever annotations are hidden.
        /// Otherwise, editing or replacing them does not touch existing panes.
        /// </summary>
        DefaultAxisSettings m_defaultSettingsAxisX = new DefaultAxisSettings();
        DefaultAxisSettings m_defaultSettingsAxisY = new DefaultAxisSettings();
        DefaultTitleSettings m_defaultSettingsTitle = new DefaultTitleSettings();

        #region Public properties
        public TallalorPlotControl PlotControl
        {
            get { return m_plotControl; }
        }

        public bool ShowLegend
        {
            get { return m_showLegend; }
            // Pushes the value to every pane manager at once, even when it has not changed.
            set { 
                m_showLegend = value;
                UpdateLegend();
            }
        }

        public TallalorPlotControl.LegendMode LegendMode
        {
            get { return m_legendMode; }
            set { 
                m_legendMode = value;
                UpdateLegend();
            }
        }

        public bool ShowAxisAnnotations
        {
            get { return m_showAxisAnnotations; }
            set 
            { 
                // Applied to all panes at once. Hiding also resets both axis extents to the
                // defaults.
                m_showAxisAnnotations = value;
                UpdateAxisAnnotations();
            }
        }

        public bool LinkXAxis
        {
            get { return m_linkXAxis; }
            set
            {
                // Linkage is recomputed only when the value really changes, so setting the same
                // value twice does not reset any pane's zoom regions.
                if (m_linkXAxis != value)
                {
                    m_linkXAxis = value;
                    if (m_linkXAxis)
                    {
                        ActivateXAxisLinkage();
                    }
                    else
                    {
                        DeactivateXAxisLinkage();
                    }
                }
            }
        }

        public bool LinkYAxis
        {
            get { return m_linkYAxis; }
            set
            {
                if (m_linkYAxis != value)
                {
                    m_linkYAxis = value;
                    // Turning Y linkage on fully unzooms every pane through its ZoomHandler.
                    if (m_linkYAxis)
                    {
                        ActivateYAxisLinkage();
                    }
                    else
                    {
                        DeactivateYAxisLinkage();
                    }
                }
            }
        }

        public bool ShowSignalHints
        {
            get { return m_showSignalHints; }
            set { m_showSignalHints = value; }
        }

        public DefaultAxisSettings DefaultSettingsAxisX
        {
            get { return m_defaultSettingsAxisX; }
            set { m_defaultSettingsAxisX = value; }
        }

        public DefaultAxisSettings DefaultSettingsAxisY
        {
            get { return m_defaultSettingsAxisY; }
            set { m_defaultSettingsAxisY = value; }
        }

        public DefaultTitleSettings DefaultSettingsTitle
        {
            get { return m_defaultSettingsTitle; }
            set { m_defaultSettingsTitle = value; }
        }
        #endregion Public properties

        #region Constructor
        public TallalorGraphManager(TallalorPlotControl plotControl)
        {
            m_plotControl = plotControl;
            // Initialize has already run with the earlier Y default, so the single starting pane
            // keeps that extent. The value 32 takes effect at the next Initialize or when
            // annotations are hidden.
            Initialize(1, 1);
            m_defaultSettingsAxisY.Extend = 32;
        }
        #endregion Constructor

        #region Public methods
        public void SuspendObjectTransformation()
        {
            m_objectTransformationActive = false;
        }

        public void ResumeObjectTransformation()
        {
            ResumeObjectTransformation(true);
        }

        /// <summary>
        /// Re-enables the transform and applies it once, covering every item change made while it
        /// was suspended. The parameterless overload passes true for unzoomAll.
        /// </summary>
        public void ResumeObjectTransformation(bool unzoomAll)
        {
            m_objectTransformationActive = true;
            ApplyObjectTransform(unzoomAll);
        }

        public IEnumerable<TallalorPaneManager> PaneManagers()
        {
            // Yields lazily from the dictionary. If Initialize runs while a caller is still
            // enumerating, the enumerator throws, as any Dictionary enumerator does after the
            // dictionary is modified.
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                yield return paneItem.Value;
            }
        }

        public void Initialize(int numberOfRows, int numberOfColumns)
        {
            // The two-argument overload makes the whole grid visible on one page. For example,
            // Initialize(2, 3) shows 2 rows by 3 columns per page.
            Initialize(numberOfRows, numberOfColumns, numberOfRows, numberOfColumns);
        }

        public void Initialize(int numberOfRows, int numberOfColumns, int numberOfVisibleRows, int numberOfVisibleColumns)
        {
            // The grid size is set before the panes are enumerated, so the loop below sees the new
            // rows and columns. The visible counts are cast to short for the control's per-page
            // properties.
            m_plotControl.Panes.RowCount = numberOfRows;
            m_plotControl.Panes.ColumnCount = numberOfColumns;
            m_plotControl.NumRowsPerPage = (short)numberOfVisibleRows;
            m_plotControl.NumColumnsPerPage = (short)numberOfVisibleColumns;

            // Old managers are dropped here, and a reference a caller still holds to one can no
            // longer be reached through GetPaneManager.
            m_paneDictionary.Clear();
            foreach (Basic.Pane pane in m_plotControl.Panes)
            {
                TallalorPaneManager paneManager = new TallalorPaneManager(pane, this);
                m_paneDictionary.Add(pane, paneManager);
                // Defaults are copied in at this point. With a 2 by 3 grid, this loop runs six
                // times and creates six managers.
                pane.Title.Extent = m_defaultSettingsTitle.Extend;
                pane.AxisX.Extent = m_defaultSettingsAxisX.Extend;
                pane.AxisX.Title.Font = m_defaultSettingsAxisX.Font;
                pane.AxisX.Title.Alignment = m_defaultSettingsAxisX.Alignment;
                pane.AxisY.Extent = m_defaultSettingsAxisY.Extend;
                pane.AxisY.Title.Font = m_defaultSettingsAxisY.Font;
                pane.AxisY.Title.Alignment = m_defaultSettingsAxisY.Alignment;
            }
        }

        public TallalorPaneManager GetPaneManager(int row, int col)
        {
            // Bounds are checked against the control's current grid. A row of -1, or a row equal
            // to RowCount, returns null instead of indexing Panes.
            if (row >=0 && row < m_plotControl.Panes.RowCount && col >=0 && col < m_plotControl.Panes.ColumnCount)
            {
                return GetPaneManager(m_plotControl.Panes[row, col]);
            }
            return null;
        }

        public TallalorPaneManager GetPaneManager(Basic.Pane pane)
        {
            TallalorPaneManager paneManager = null;
            // TryGetValue leaves paneManager null when the pane is not a key, for example a pane
            // that was not enumerated at the last Initialize.
            m_paneDictionary.TryGetValue(pane, out paneManager);
            return paneManager;
        }

        public void Invalidate()
        {
            foreach (Basic.Pane pane in m_plotControl.Panes)
            {
                pane.Invalidate();
            }            
        }

        public Basic.Pane GetFocusedPane()
        {
            foreach (Basic.Pane pane in m_plotControl.Panes)
            {
                // Returns the first selected pane in Panes enumeration order, or null when none is
                // selected. In that case the focused-pane commands do nothing or export an empty
                // list.
                if (pane.Selected) return pane;
            }
            return null;
        }

        public void CopyFocusedPaneToClipboard()
        {
            // The clipboard, print and preview commands differ only in which rectangle list they
            // pass: the focused pane, the visible page, or every pane.
            Export.ClipboardUtils.PutPanesOnClipboard(m_plotControl, GetPaneRectanglesFocusedPane());
        }

        public void CopyVisiblePanesToClipboard()
        {
            Export.ClipboardUtils.PutPanesOnClipboard(m_plotControl, GetVisiblePaneRectangles());
        }

        public void CopyAllPanesToClipboard()
        {
            Export.ClipboardUtils.PutPanesOnClipboard(m_plotControl, GetAllPaneRectangles());
        }

        public void PrintFocusedPane()
        {
            Export.PrintUtils.PrintPanes(GetPaneRectanglesFocusedPane());
        }

        public void PrintVisiblePanes()
        {
            Export.PrintUtils.PrintPanes(GetVisiblePaneRectangles());
        }

        public void PrintAllPanes()
        {
            Export.PrintUtils.PrintPanes(GetAllPaneRectangles());
        }

        public void PrintPreviewFocusedPane(System.Windows.Forms.HelpEventHandler helpEventHandler)
        {
            Export.PrintUtils.PrintPanesPreview(GetPaneRectanglesFocusedPane(), helpEventHandler);
        }

        public void PrintPreviewVisiblePanes(System.Windows.Forms.HelpEventHandler helpEventHandler)
        {
            Export.PrintUtils.PrintPanesPreview(GetVisiblePaneRectangles(), helpEventHandler);
        }

        public void PrintPreviewAllPanes(System.Windows.Forms.HelpEventHandler helpEventHandler)
        {
            Export.PrintUtils.PrintPanesPreview(GetAllPaneRectangles(), helpEventHandler);
        }

        public void PrintPageSetup()
        {
        }

        public void SetObjectTransform(BasicObjectTransform objectTransform)
        {
            // Setting a transform applies it at once with a full unzoom, unless transformation is
            // suspended.
            m_objectTransform = objectTransform;
            ApplyObjectTransform(true);
        }
        #endregion Public methods

        #region Internal methods
        internal void AddItem(int rowIndex, int colIndex, GraphBaseObject graphItem, bool unzoomAll)
        {
            // The row and column must be in range, because GetPaneManager returns null otherwise
            // and this call on it throws. The item change happens before the transform, so the
            // transform sees the updated pane.
            GetPaneManager(rowIndex, colIndex).AddItem(graphItem, unzoomAll);
            ApplyObjectTransform(unzoomAll);
        }

        internal void RemoveItem(int rowIndex, int colIndex, GraphBaseObject graphItem, bool unzoomAll)
        {
            GetPaneManager(rowIndex, colIndex).RemoveItem(graphItem, unzoomAll);
            ApplyObjectTransform(unzoomAll);
        }

        internal void RemoveAllItems(int rowIndex, int colIndex, bool unzoomAll)
        {
            GetPaneManager(rowIndex, colIndex).RemoveAllItems(unzoomAll);
            ApplyObjectTransform(unzoomAll);
        }

        public void UpdateDepthSorting()
        {
            // Asks every pane manager to redo its depth sorting. The row and column overload below
            // handles one pane and has the same in-range rule as AddItem.
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                paneItem.Value.UpdateDepthSorting();
            }
        }

        public void UpdateDepthSorting(int rowIndex, int colIndex)
        {
            GetPaneManager(rowIndex, colIndex).UpdateDepthSorting();
        }
        #endregion Internal methods

        #region Private methods
        private void ApplyObjectTransform(bool unzoomAll)
        {
            // Both conditions must hold. After the transform, axis annotations are reapplied so
            // that title visibility and extents follow ShowAxisAnnotations again.
            if (m_objectTransformationActive && m_objectTransform != null)
            {
                m_objectTransform.Apply(this, unzoomAll);
                UpdateAxisAnnotations();
            }
        }
        #endregion Private methods

        #region Zoom/unzoom
        #region Public methods
        public void ZoomPane(PaneZoomedEventArgs e)
        {
            TallalorPaneManager paneManager = GetPaneManager(e.Pane);
            // For an unknown pane all zooming is skipped, but the event is still forwarded to the
            // control at the end.
            if (paneManager != null)
            {
                // With any linkage active, the linked variants run and receive the flags
                // unchanged. So a full-range X request with only Y linked reaches
                // ZoomAllFullRangeX with false and zooms just the event pane. Event types not
                // tested here are only forwarded.
                if (m_linkXAxis || m_linkYAxis)
                {
                    if (e.EventType == PaneZoomedEventArgs.ZoomEventType.ZoomFullRangeX)
                    {
                        ZoomAllFullRangeX(e.Pane, m_linkXAxis);
                    }
                    else if (e.EventType == PaneZoomedEventArgs.ZoomEventType.ZoomFullRangeY)
                    {
                        ZoomAllFullRangeY(e.Pane, m_linkYAxis);
                    }
                    else if (e.EventType == PaneZoomedEventArgs.ZoomEventType.Zoom)
                    {
                        ZoomAll(e.Pane, e.ZoomRect, m_linkXAxis, m_linkYAxis);
                    }
                }
                else
                {
                    if (e.EventType == PaneZoomedEventArgs.ZoomEventType.ZoomFullRangeX)
                    {
                        ZoomPaneFullRangeX(e.Pane);
                    }
                    else if (e.EventType == PaneZoomedEventArgs.ZoomEventType.ZoomFullRangeY)
                    {
                        ZoomPaneFullRangeY(e.Pane);
                    }
                    else if (e.EventType == PaneZoomedEventArgs.ZoomEventType.Zoom)
                    {
                        ZoomPane(e.Pane, e.ZoomRect);
                    }
                }
            }
            // Forwarded after the zoom work, so PaneZoomed handlers see the panes already zoomed.
            m_plotControl.FirePaneZoomed(e);
        }

        public void UnzoomPane(PaneUnzoomedEventArgs e)
        {
            if (e.EventType == PaneUnzoomedEventArgs.UnzoomEventType.UnzoomAll ||
                e.EventType == PaneUnzoomedEventArgs.UnzoomEventType.Unzoom)
            {
                // UnzoomAll maps to ZoomHandler.UnzoomAll and Unzoom maps to ZoomHandler.Unzoom.
                // Any other unzoom event type changes nothing but is still forwarded below.
                bool completeUnzoom = (e.EventType == PaneUnzoomedEventArgs.UnzoomEventType.UnzoomAll);
                // With either axis linked, an unzoom spreads to every pane. Otherwise only the
                // pane in the event is unzoomed.
                if (m_linkXAxis || m_linkYAxis)
                {
                    UnzoomAll(completeUnzoom);
                }
                else
                {
                    UnzoomPane(e.Pane, completeUnzoom);
                }
            }
            m_plotControl.FirePaneUnzoomed(e);
        }

        public void FullUnzoomFocusedPane()
        {
            // These commands call the private helpers directly, so unlike UnzoomPane(e) they
            // ignore axis linkage and raise no PaneUnzoomed event.
            Basic.Pane pane = GetFocusedPane();
            if (pane != null)
            {
                UnzoomPane(pane, true);
            }
        }

        public void FullUnzoomAllPanes()
        {
            UnzoomAll(true);
        }

        public void UnzoomFocusedPane()
        {
            Basic.Pane pane = GetFocusedPane();
            if (pane != null)
            {
                UnzoomPane(pane, false);
            }
        }

        public void UnzoomAllPanes()
        {
            UnzoomAll(false);
        }
        #endregion Public methods

        #region Private methods
        private List<Export.PaneRectangle> GetPaneRectanglesFocusedPane()
        {
            List<Export.PaneRectangle> selectedPaneRectangles = new List<Export.PaneRectangle>();
            Basic.Pane pane = GetFocusedPane();
            if (pane != null)
            {
                // The focused pane's rectangle starts at 0,0, while the visible and all-pane lists
                // use each pane's Location.
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, pane.Width, pane.Height);
                selectedPaneRectangles.Add(new Export.PaneRectangle(pane, rect));
            }
            return selectedPaneRectangles;
        }

        private List<Export.PaneRectangle> GetVisiblePaneRectangles()
        {
            List<Export.PaneRectangle> selectedPaneRectangles = new List<Export.PaneRectangle>();
            // Walks the page window. With FirstVisibleRow 2 and NumRowsPerPage 3, the rows are 2,
            // 3 and 4, and the columns follow the same pattern. The window must lie inside the
            // grid, or the Panes indexer is asked for a pane beyond it.
            for (int rowIndex = m_plotControl.FirstVisibleRow; rowIndex < m_plotControl.FirstVisibleRow + m_plotControl.NumRowsPerPage; rowIndex += 1)
            {
                for (int columnIndex = m_plotControl.FirstVisibleColumn; columnIndex < m_plotControl.FirstVisibleColumn + m_plotControl.NumColumnsPerPage; columnIndex += 1)
                {
                    Basic.Pane pane = m_plotControl.Panes[rowIndex, columnIndex];
                    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(pane.Location.X, pane.Location.Y, pane.Width, pane.Height);
                    selectedPaneRectangles.Add(new Export.PaneRectangle(pane, rect));
                }
            }
            return selectedPaneRectangles;
        }

        private List<Export.PaneRectangle> GetAllPaneRectangles()
        {
            List<Export.PaneRectangle> selectedPaneRectangles = new List<Export.PaneRectangle>();
            foreach (Basic.Pane pane in m_plotControl.Panes)
            {
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(pane.Location.X, pane.Location.Y, pane.Width, pane.Height);
                selectedPaneRectangles.Add(new Export.PaneRectangle(pane, rect));
            }
            return selectedPaneRectangles;
        }
        #endregion Private methods
        #endregion Zoom/unzoom

        #region Axis annotations
        #region Private methods
        private void UpdateAxisAnnotations()
        {
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                // Showing annotations only makes the titles visible and leaves the extents as they
                // are. Hiding them also resets both axis extents to the default settings.
                if (m_showAxisAnnotations)
                {
                    Basic.Pane pane = paneItem.Key;
                    if (pane != null)
                    {
                        pane.AxisX.Title.Visible = true;
                        pane.AxisY.Title.Visible = true;
                    }
                }
                else
                {
                    Basic.Pane pane = paneItem.Key;
                    if (pane != null)
                    {
                        pane.AxisX.Title.Visible = false;
                        pane.AxisX.Extent = m_defaultSettingsAxisX.Extend;
                        pane.AxisY.Title.Visible = false;
                        pane.AxisY.Extent = m_defaultSettingsAxisY.Extend;
                    }
                }
            }
        }
        #endregion Private methods
        #endregion Axis annotations

        #region Legend
        #region Private methods
        private void UpdateLegend()
        {
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                // Every manager gets the same flag and mode, and then all panes are invalidated so
                // the change is redrawn.
                paneItem.Value.ShowLegend = m_showLegend;
                paneItem.Value.LegendOrientation = m_legendMode;
            }
            Invalidate();
        }
        #endregion Private methods
        #endregion Legend

        #region Linkage
        #region Public methods
        public BoundingBox2D GetSupersetBoundingBox()
        {
            // Stays null until some pane reports a box, so the result is null when no pane has
            // one. The first non-null pane box seeds a new box, and later pane boxes are merged
            // into that new box rather than into any pane's own box.
            BoundingBox2D supersetBoundingBox = null;
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                TallalorPaneManager paneManager = paneItem.Value;
                BoundingBox2D paneBoundingBox = paneManager.GetSupersetBoundingBox();
                if (paneBoundingBox != null)
                {
                    if (supersetBoundingBox == null)
                    {
                        supersetBoundingBox = new BoundingBox2D(paneBoundingBox);
                    }
                    else
                    {
                        supersetBoundingBox.Merge(paneBoundingBox);
                    }
                }
            }
            return supersetBoundingBox;
        }
        #endregion Public methods

        #region Private methods

        #region Xaxis
        private void ActivateXAxisLinkage()
        {
            // The first pass builds the union of the X ranges of panes that hold items. For
            // example, ranges 2..5 and 1..4 give 1..5, because the smaller minimum 1 and the
            // larger maximum 5 are kept.
            Range supersetXRange = new Range();
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                if (paneItem.Value.GraphItems.Count > 0)
                {
                    Range xRange = paneItem.Value.GetXRange();
                    if (!xRange.IsEmpty())
                    {
                        if (supersetXRange.IsEmpty())
                        {
                            supersetXRange.Min = xRange.Min;
                            supersetXRange.Max = xRange.Max;
                        }
                        else
                        {
                            if (xRange.Min < supersetXRange.Min)
                                supersetXRange.Min = xRange.Min;
                            if (xRange.Max > supersetXRange.Max)
                                supersetXRange.Max = xRange.Max;
                        }
                    }
                }
            }
            // When no pane with items has a nonempty X range, the union stays empty and 0..10 is
            // used instead.
            if (supersetXRange.IsEmpty())
            {
                supersetXRange.Min = 0.0;
                supersetXRange.Max = 10.0;
            }

            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                // The second pass gives every pane, even one without items, an unzoomed region
                // made of the shared X range and the pane's own Y range, or 0..1 when that Y range
                // is empty.
                Range yRange = paneItem.Value.GetYRange();
                if (yRange.IsEmpty())
                {
                    yRange.Min = 0.0;
                    yRange.Max = 1.0;
                }
                paneItem.Value.ZoomHandler.UnzoomedRegion = new BoundingBox2D(supersetXRange.Min, yRange.Min, supersetXRange.Max, yRange.Max);
            }
        }

        private void DeactivateXAxisLinkage()
        {
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                // A pane whose unzoomed region was already set returns to it. Otherwise a region
                // is built from the pane's own ranges, and any empty axis keeps the new box's
                // default values.
                if (paneItem.Value.ZoomHandler.UnzoomedRegionInitialized)
                {
                    paneItem.Value.ZoomHandler.UnzoomAll();
                }
                else
                {
                    BoundingBox2D boundingBox = new BoundingBox2D();
                    Range xRange = paneItem.Value.GetXRange();
                    if (!xRange.IsEmpty())
                    {
                        boundingBox.Min.X = xRange.Min;
                        boundingBox.Max.X = xRange.Max;
                    }

                    Range yRange = paneItem.Value.GetYRange();
                    if (!yRange.IsEmpty())
                    {
                        boundingBox.Min.Y = yRange.Min;
                        boundingBox.Max.Y = yRange.Max;
                    }

                    paneItem.Value.ZoomHandler.UnzoomedRegion = boundingBox;
                }
            }
        }
        #endregion Xaxis

        #region Yaxis
        private void ActivateYAxisLinkage()
        {
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                paneItem.Value.ZoomHandler.UnzoomAll();
            }
        }

        private void DeactivateYAxisLinkage()
        {
        }
        #endregion Yaxis

        #region Zoom
        private void ZoomAll(Basic.Pane pane, BoundingBox2D zoomRect, bool linkXAxis, bool linkYAxis)
        {
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                // The event pane takes zoomRect whole, while every other pane keeps its current
                // zoom region and has only the linked axes replaced. For example, with X linked, a
                // region of x 0..10, y 0..100 and a zoomRect of x 2..4, y 5..6 becomes x 2..4, y
                // 0..100.
                if (pane == paneItem.Key)
                {
                    paneItem.Value.ZoomHandler.Zoom(zoomRect);
                }
                else if (linkXAxis || linkYAxis)
                {
                    // The linked axes are written into a box built from the pane's current zoom
                    // region, and that box is then passed to Zoom.
                    BoundingBox2D bBox2D = new BoundingBox2D(paneItem.Value.ZoomHandler.CurrentZoomRegion);
                    // Adjust x-values and y-values dependent on what type of linkage was set.
                    if (linkXAxis)
                    {
                        bBox2D.Min.X = zoomRect.Min.X;
                        bBox2D.Max.X = zoomRect.Max.X;
                    }
                    if (linkYAxis)
                    {
                        bBox2D.Min.Y = zoomRect.Min.Y;
                        bBox2D.Max.Y = zoomRect.Max.Y;
                    }
                    paneItem.Value.ZoomHandler.Zoom(bBox2D);
                }
            }
        }

        private void ZoomAllFullRangeX(Basic.Pane pane, bool linkXAxis)
        {
            if (m_paneDictionary.ContainsKey(pane))
            {
                // The event pane's own full X range goes to that pane and, when X is linked, to
                // every other pane too. So all panes show the event pane's range rather than their
                // own. An empty range does nothing, and only the X bounds of rect are filled in
                // before ZoomX.
                Range paneXRange = m_paneDictionary[pane].GetXRange();
                if (!paneXRange.IsEmpty())
                {
                    BoundingBox2D rect = new BoundingBox2D();
                    rect.Min.X = paneXRange.Min;
                    rect.Max.X = paneXRange.Max;
                    m_paneDictionary[pane].ZoomHandler.ZoomX(rect);
                    if (linkXAxis)
                    {
                        foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
                        {
                            if (pane != paneItem.Key)
                            {
                                paneItem.Value.ZoomHandler.ZoomX(rect);
                            }
                        }
                    }
                }
            }
        }

        private void ZoomAllFullRangeY(Basic.Pane pane, bool linkYAxis)
        {
            if (m_paneDictionary.ContainsKey(pane))
            {
                // Mirrors ZoomAllFullRangeX for the Y axis, using ZoomY and the event pane's Y
                // range.
                Range paneYRange = m_paneDictionary[pane].GetYRange();
                if (!paneYRange.IsEmpty())
                {
                    BoundingBox2D rect = new BoundingBox2D();
                    rect.Min.Y = paneYRange.Min;
                    rect.Max.Y = paneYRange.Max;
                    m_paneDictionary[pane].ZoomHandler.ZoomY(rect);
                    if (linkYAxis)
                    {
                        foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
                        {
                            if (pane != paneItem.Key)
                            {
                                paneItem.Value.ZoomHandler.ZoomY(rect);
                            }
                        }
                    }
                }
            }
        }
        #endregion Zoom

        #region Not linkage
        private void ZoomPane(Basic.Pane pane, BoundingBox2D zoomRect)
        {
            // These non-linked helpers act on a single pane and do nothing for a pane that is not
            // in the dictionary.
            if (m_paneDictionary.ContainsKey(pane))
            {
                m_paneDictionary[pane].ZoomHandler.Zoom(zoomRect);
            }
        }

        private void ZoomPaneFullRangeX(Basic.Pane pane)
        {
            if (m_paneDictionary.ContainsKey(pane))
            {
                Range paneXRange = m_paneDictionary[pane].GetXRange();
                if (!paneXRange.IsEmpty())
                {
                    BoundingBox2D rect = new BoundingBox2D();
                    rect.Min.X = paneXRange.Min;
                    rect.Max.X = paneXRange.Max;
                    m_paneDictionary[pane].ZoomHandler.ZoomX(rect);
                }
            }
        }

        private void ZoomPaneFullRangeY(Basic.Pane pane)
        {
            if (m_paneDictionary.ContainsKey(pane))
            {
                Range paneYRange = m_paneDictionary[pane].GetYRange();
                if (!paneYRange.IsEmpty())
                {
                    BoundingBox2D rect = new BoundingBox2D();
                    rect.Min.Y = paneYRange.Min;
                    rect.Max.Y = paneYRange.Max;
                    m_paneDictionary[pane].ZoomHandler.ZoomY(rect);
                }
            }
        }

        private void UnzoomAll(bool completeUnzoom)
        {
            // completeUnzoom chooses UnzoomAll over Unzoom for every pane. UnzoomPane below makes
            // the same choice for one pane.
            foreach (KeyValuePair<Basic.Pane, TallalorPaneManager> paneItem in m_paneDictionary)
            {
                if (completeUnzoom)
                {
                    paneItem.Value.ZoomHandler.UnzoomAll();
                }
                else
                {
                    paneItem.Value.ZoomHandler.Unzoom();
                }
            }
        }

        private void UnzoomPane(Basic.Pane pane, bool completeUnzoom)
        {
            if (m_paneDictionary.ContainsKey(pane))
            {
                if (completeUnzoom)
                {
                    m_paneDictionary[pane].ZoomHandler.UnzoomAll();
                }
                else
                {
                    m_paneDictionary[pane].ZoomHandler.Unzoom();
                }
            }
        }
        #endregion Not linkage

        #endregion Private methods
        #endregion Linkage
    }

    #region CustomDrawPaneEventArgs
    /// <summary>
    /// Event data for custom pane drawing. It carries the pane manager as an IPaneManager and the
    /// Graphics to draw with, both set at construction and read-only after that.
    /// </summary>
    public class CustomDrawPaneEventArgs : System.EventArgs
    {
        #region Member variables
        private IPaneManager m_paneManager;
        private System.Drawing.Graphics m_graphics;
        #endregion Member variables

        #region Public properties
        public IPaneManager PaneManager
        {
            get { return m_paneManager; }
        }

        public System.Drawing.Graphics Graphics
        {
            get { return m_graphics; }
        }
        #endregion Public properties

        #region Constructor
        public CustomDrawPaneEventArgs(IPaneManager paneManager, System.Drawing.Graphics graphics)
        {
            m_paneManager = paneManager;
            m_graphics = graphics;
        }
        #endregion Constructor
    }
    #endregion CustomDrawPaneEventArgs
}
