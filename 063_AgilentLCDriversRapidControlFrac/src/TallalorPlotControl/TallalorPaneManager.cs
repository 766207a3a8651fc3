using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Util;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using System.Diagnostics;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    /// <summary>
    /// The Pane Manager takes care of graph items
    /// It notifies all graph items of all events , filters overlapping text
    /// and makes sure , all graph items are drawn in the right order.
    /// </summary>
    public class TallalorPaneManager:IPaneManager
    {
        /// <summary>
        /// Occurs if the pane should be customdrawn e.g. with legend.
        /// </summary>
        public event CustomDrawPaneEventHandler OnCustomDrawPane;

        /// <summary>
        /// The Position of the pane in pane coordinates (set only in the dashboard)
        /// </summary>
        private int m_position = -1;

        private TallalorCoordinateConverter m_coordinateConverter;

        private TallalorGraphManager m_manager;

        private Pane m_pane;

        /// <summary>
        /// The TallalorGraphManager, which hold either the dashboard or the stripchart. 
        /// </summary>
        public TallalorGraphManager GraphManager
        {
            get { return m_manager; }
        }


        /// <summary>
        /// Configures the Boundingbox on the zoomboundaries for the zooming. It is importent to set
        /// the boundingbox before the data are accessible by the autoscaling 
        /// </summary>
        public BoundingBoxExpansion BoundingBoxExpansion
        {
            // Forwards to the current zoom handler only. Assigning Pane later discards this value.
            set { m_zoomHandler.BoundingBoxExpansion = value; }
        }

        /// <summary>
        /// Provides access to the coordinate converter that converts between graph
        /// coordinates and pixel coordinates.
        /// </summary>
        public ICoordinateConverter CoordinateConverter
        {
            get { return m_coordinateConverter; }
        }

        /// <summary>
        /// Gets or sets the pane.
        /// </summary>
        public Pane Pane
        {
            get { return m_pane; }
            set { AssignPane(value); }
        }

        /// <summary>
        /// Gets or sets the position in the dashboard.
        /// </summary>
        /// <value>The position.</value>
        public int Position
        {
            get { return m_position; }
            set { m_position = value; }
        }

        private List<GraphBaseObject> m_graphItems = new List<GraphBaseObject>();
        /// <summary>
        /// Returns the grapic items used by the pane
        /// </summary>
        public List<GraphBaseObject> GraphItems
        {
            get { return m_graphItems; }
        }

        private List<GraphBaseObject> m_hintItems = new List<GraphBaseObject>();
        private Dictionary<GraphBaseObject, GraphBaseObject> m_associatedGraphItemsDictionary = new Dictionary<GraphBaseObject, GraphBaseObject>();

        TallalorZoomHandler m_zoomHandler = new TallalorZoomHandler();
        public TallalorZoomHandler ZoomHandler
        {
            get { return m_zoomHandler; }
            set { m_zoomHandler = value; }
        }

        private StringOverlapHandler m_stringOverlapHandler = new StringOverlapHandler();

        private bool m_showLegend;
        public bool ShowLegend
        {
            get { return m_showLegend; }
            // UpdateLegend dereferences the pane and graph manager, so this setter needs the
            // two-argument constructor to have run.
            set { m_showLegend = value; UpdateLegend(); }
        }

        private TallalorPlotControl.LegendMode m_legendMode = TallalorPlotControl.LegendMode.LeftNonOverlaid;
        public TallalorPlotControl.LegendMode LegendOrientation
        {
            get { return m_legendMode; }
            set { m_legendMode = value; UpdateLegend(); }
        }

        /// <summary>
        /// Returns a List of all graph items that are currently selected.
        /// </summary>
        public List<GraphBaseObject> SelectedItems
        {
            get
            {
                // A new list is built on every call. Changing it does not change the selection.
                List<GraphBaseObject> ret = new List<GraphBaseObject>();
                foreach (GraphBaseObject gbo in m_graphItems)
                    if (gbo.Selected == true)
                        ret.Add(gbo);
                return ret;
            }
        }

        private bool m_allowOverlappingText = true;
        public bool AllowOverlappingText
        {
            get { return m_allowOverlappingText; }
            set { m_allowOverlappingText = value; }
        }

        private SelectionBuffer m_selectionBuffer = new SelectionBuffer();

        private int m_titleExtension = 0;

        #region IPaneManager Members



        public IStringOverlapHandler StringOverlapHandler
        {
            get
            {
                // Null when overlapping text is allowed. Items receive a handler only when overlap
                // filtering is active.
                return m_allowOverlappingText == false ? m_stringOverlapHandler : null;
            }
        }

        #endregion


        public KeyEventArgs KeyEventArgs
        {
            get { return this.GraphManager.PlotControl.KeyEventArgs; }
        }

        /// <summary>
        /// Maps ZIndex to the items at that depth. It is rebuilt from m_graphItems whenever the
        /// flag below is set.
        /// </summary>
        private SortedDictionary<int, List<GraphBaseObject>> m_zOrderDictionary = new SortedDictionary<int, List<GraphBaseObject>>();

        private bool m_zOrderDictionaryNeedsUpdate = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="TallalorPaneManager"/> class.
        /// </summary>
        public TallalorPaneManager()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TallalorPaneManager"/> class.
        /// </summary>
        /// <param name="pane">The pane.</param>
        /// <param name="manager">The manager.</param>
        public TallalorPaneManager(Pane pane, TallalorGraphManager manager)
        {
            this.Pane = pane;
            m_manager = manager;
            m_coordinateConverter = new TallalorCoordinateConverter(pane);
        }

        /// <summary>
        /// Assignes the pane.
        /// </summary>
        /// <param name="pane">The pane.</param>
        private void AssignPane(Pane pane)
        {
            m_pane = pane;
            // A new zoom handler replaces the old one. A BoundingBoxExpansion set earlier is lost,
            // so set it after assigning the pane.
            m_zoomHandler = new TallalorZoomHandler(m_pane);
            m_coordinateConverter = new TallalorCoordinateConverter(pane);
        }

        /// <summary>
        /// UpdateDepthSorting
        /// </summary>
        public void UpdateDepthSorting()
        {
            // Rebuilt from scratch, so stale ZIndex values cannot survive.
            m_zOrderDictionary.Clear();
            foreach (GraphBaseObject gbo in m_graphItems)
            {
                if (m_zOrderDictionary.ContainsKey(gbo.ZIndex))
                {
                    m_zOrderDictionary[gbo.ZIndex].Add(gbo);
                }
                else
                {

                    List<GraphBaseObject> list = new List<GraphBaseObject>();
                    list.Add(gbo);
                    m_zOrderDictionary.Add(gbo.ZIndex, list);
                }
            }
            m_zOrderDictionaryNeedsUpdate = false ;
        }

        /// <summary>
        /// AddItem
        /// </summary>
        /// <param name="graphItem">GraphBaseObject</param>
        internal void AddItem(GraphBaseObject graphItem)
        {
            this.AddItem(graphItem, true);
        }

        /// <summary>
        /// AddItem
        /// </summary>
        /// <param name="graphItem">GraphBaseObject</param>
        internal void AddItem(GraphBaseObject graphItem, bool unzoomAll)
        {
            // The hint is added to the item list before its owner, so hit tests, which scan from
            // the end, reach the owner before its hint. Adding the same item with a hint twice
            // throws, because the dictionary key already exists.
            if (graphItem is GraphBaseObjectWithHint)
            {
                GraphBaseObjectWithHint graphObjectWithHint = graphItem as GraphBaseObjectWithHint;
                HintObject hintObject = graphObjectWithHint.HintObject;
                if (hintObject != null)
                {
                    m_associatedGraphItemsDictionary.Add(graphItem, hintObject);
                    m_graphItems.Add(hintObject);
                    m_hintItems.Add(hintObject);
                    UpdateHintsPositions();
                }

            }
            
            // The item is appended last, which puts it first in every reverse hit-test scan and
            // last among equal ZIndex values when drawing.
            m_graphItems.Add(graphItem);
            // The depth map is rebuilt lazily on the next Draw, not here.
            m_zOrderDictionaryNeedsUpdate = true;

            this.UpdateLegend();
            this.UpdateUnzoomedRegion(unzoomAll);
        }

        internal void RemoveItem(GraphBaseObject graphItem)
        {
            this.RemoveItem(graphItem, true);
        }

        internal void RemoveItem(GraphBaseObject graphItem, bool unzoomAll)
        {
            if (m_graphItems.Contains(graphItem))
            {
                m_graphItems.Remove(graphItem);
                m_zOrderDictionaryNeedsUpdate = true;
            }

            GraphBaseObject gboAssociated = null;
            // The hint is removed even if the item itself was no longer in the list. Removing a
            // key that is absent from the dictionary is harmless.
            if (m_associatedGraphItemsDictionary.TryGetValue(graphItem, out gboAssociated))
            {
                m_graphItems.Remove(gboAssociated);
                m_hintItems.Remove(gboAssociated);
            }
            m_associatedGraphItemsDictionary.Remove(graphItem);

            // Positions are recalculated so the remaining hints close the gap left by the removed
            // one.
            UpdateHintsPositions();

            this.UpdateLegend();
            this.UpdateUnzoomedRegion(unzoomAll);
        }

        internal void RemoveAllItems()
        {
            this.RemoveAllItems(true);
        }

        internal void RemoveAllItems(bool unzoomAll)
        {
            m_associatedGraphItemsDictionary.Clear();
            m_graphItems.Clear();
            m_zOrderDictionaryNeedsUpdate = true;
            m_hintItems.Clear();
            // The title extension returns to the default because no hints remain. The pane title
            // itself is only updated on the next UpdateLegend call.
            m_titleExtension = m_manager.DefaultSettingsTitle.Extend;

            this.UpdateUnzoomedRegion(unzoomAll);
        }

        internal void ClearItems()
        {
            this.RemoveAllItems();
        }

        private void UpdateHintsPositions()
        {
            // to make sure, the legend never overlays the pane title, it gets a "correct" position
            int hintsYOrigin = -1;
            int counter = 0;
            foreach (HintObject hint in m_hintItems)
            {
                if (hintsYOrigin < 0)
                {
                    hintsYOrigin = m_pane.PlotArea.Bounds.Top;  // it's better to use the PlotArea intsead of the pane title if there is the "non overlaid right" option
                }


                // Hints are stacked 10 units apart starting at 1. With three hints the positions
                // are 1, 11 and 21, and the title extension ends as 21 + 11 = 32.
                hint.Position = 1 + counter * 10;
                hint.LeftAligned = (m_legendMode == TallalorPlotControl.LegendMode.LeftNonOverlaid || m_legendMode == TallalorPlotControl.LegendMode.LeftOverlaid);
                // Only the last hint's value survives, so the title grows to fit the whole stack.
                m_titleExtension = hint.Position + 11;
                counter++;
            }
        }

        /// <summary>
        /// ResetTransformations
        /// </summary>
        public void ResetObjectTransformations()
        {
            foreach (GraphBaseObject gbo in m_graphItems)
            {
                gbo.TransformationHandler.Reset();
            }
            this.UpdateUnzoomedRegion(true);
        }


        /// <summary>
        /// calc the superset of all graphics objects
        /// </summary>
        /// <returns></returns>
        public BoundingBox2D GetSupersetBoundingBox()
        {
            BoundingBox2D b2D = null;

            foreach (GraphBaseObject item in m_graphItems)
            {
                // Hint objects are left out so their bounding boxes do not blow up the zoom
                // region.
                if ((item is HintObject) == false)  // hintitems have huge bounding boxes, so ignore them
                {
                    if (item.HasBoundingBox)
                    {
                        if (b2D == null)
                        {
                            // The first box is copied, so widening it afterwards does not change
                            // the item's own bounding box.
                            b2D = new BoundingBox2D(item.TransformedBoundingBox);
                        }
                        else
                        {
                            if (item.TransformedBoundingBox.Min.X < b2D.Min.X) b2D.Min.X = item.TransformedBoundingBox.Min.X;
                            if (item.TransformedBoundingBox.Min.Y < b2D.Min.Y) b2D.Min.Y = item.TransformedBoundingBox.Min.Y;
                            if (item.TransformedBoundingBox.Max.X > b2D.Max.X) b2D.Max.X = item.TransformedBoundingBox.Max.X;
                            if (item.TransformedBoundingBox.Max.Y > b2D.Max.Y) b2D.Max.Y = item.TransformedBoundingBox.Max.Y;
                        }
                    }
                }
            }

            // Null when no non-hint item has a bounding box.
            return b2D;
        }

        /// <summary>
        /// update the unzoomed region and unzoom
        /// </summary>
        /// <param name="unzoomAll"></param>
        public void UpdateUnzoomedRegion(bool unzoomAll)
        {
            BoundingBox2D b2D = this.GetSupersetBoundingBox();

            // With nothing to cover, the previous unzoomed region and zoom state are kept.
            if (b2D != null)
            {
                this.ZoomHandler.UnzoomedRegion = b2D;

                if (unzoomAll)
                {
                    m_zoomHandler.UnzoomAll();
                }
            }
        }

        /// <summary>
        /// UpdateLegend
        /// </summary>
        public void UpdateLegend()
        {
            // The title keeps its default extent when no legend is shown or when the legend is
            // overlaid on the right. In the other modes it grows to hold the stacked hints.
            if (!m_showLegend || LegendOrientation == TallalorPlotControl.LegendMode.None || LegendOrientation == TallalorPlotControl.LegendMode.RightOverlaid)
            {
                this.m_pane.Title.Extent = m_manager.DefaultSettingsTitle.Extend;
            }
            else
            {
                this.m_pane.Title.Extent = m_titleExtension;
            }
            foreach (GraphBaseObject graphItem in m_hintItems)
            {
                HintObject hint = graphItem as HintObject;
                if (hint != null)
                {
                    // Hints are left-aligned only in the two left legend modes.
                    hint.LeftAligned = (LegendOrientation == TallalorPlotControl.LegendMode.LeftNonOverlaid || LegendOrientation == TallalorPlotControl.LegendMode.LeftOverlaid);
                    hint.Visible = m_showLegend;
                }
            }
        }

        /// <summary>
        /// PrepareDraw
        /// </summary>
        /// <param name="pane">Pane</param>
        /// <param name="graphics">Graphics</param>
        public void PrepareDraw(Pane pane, Graphics graphics)
        {
            try
            {
                // Every pane calls into every manager, so each manager ignores calls meant for
                // other panes.
                if (pane != m_pane) return;

                foreach (GraphBaseObject gbo in m_graphItems)
                    gbo.PrepareDrawEx(this, graphics);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, a failure here is shown to the user instead of being
                // traced.
                MessageBox.Show("TallalorPaneManager::PrepareDraw failed!\n" + ex.Message);
            }
        }


        /// <summary>
        /// Draw
        /// </summary>
        /// <param name="pane">Pane</param>
        /// <param name="graphics">Graphics</param>
        public void Draw(Pane pane, Graphics graphics)
        {
            try
            {
                if (pane != m_pane) return;

                m_stringOverlapHandler.Clear();
                // The converter is refreshed before the clip rectangle is computed, because that
                // rectangle relies on the current pane-to-control mapping.
                m_coordinateConverter.Update();

                // Draw all items

                // clip all items to the pane plot area
                Region prevClip = graphics.Clip;


                // Only the plot-area origin is converted to control coordinates. The width and
                // height are taken over unchanged.
                Point PlotAreaRectOrigin = m_coordinateConverter.PaneToControl(m_pane.PlotArea.Bounds.Location);
                Rectangle ClipRect = new Rectangle(PlotAreaRectOrigin.X, PlotAreaRectOrigin.Y, m_pane.PlotArea.Bounds.Width, m_pane.PlotArea.Bounds.Height);
                graphics.Clip = new Region(ClipRect);

                // The depth map must be current before the loop, or added or removed items would
                // be drawn incorrectly or missed.
                if (m_zOrderDictionaryNeedsUpdate)
                {
                    UpdateDepthSorting();
                }

                // draw graph items sorted by z-index
                foreach (KeyValuePair<int, List<GraphBaseObject>> pair in m_zOrderDictionary)
                {
                    foreach (GraphBaseObject gbo in pair.Value)
                    {
                        if (!(gbo is HintObject))
                        {
                            gbo.DrawEx(this, graphics);
                        }
                    }
                }

                // The previous clip is restored before hints are drawn, so legend hints can extend
                // beyond the plot area.
                graphics.Clip = prevClip;

                // draw hint items.
                // Drawing hint items without clipping might be all the difference
                // between overlapping text appearing and not appearing within the
                // pane after clip switches to Pane.Rect on next PaintEvent.
                foreach (GraphBaseObject gbo in m_graphItems)
                {
                    if (gbo is HintObject)
                    {
                        gbo.DrawEx(this, graphics);
                    }
                }


                // Custom Draw if any (used for drawing Legend)
                this.FireCustomDrawPane(new CustomDrawPaneEventArgs(this, graphics));

            }
            catch (Exception ex)
            {
                // Any exception ends this pass without redrawing anything else. The clip is not
                // restored in that case.
                Trace.TraceError("TallalorPaneManager::Draw failed! Unhandled exception: {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Selects the specified pane.
        /// </summary>
        /// <param name="pane">The pane.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        /// <param name="movableElement">The movable element.</param>
        /// <returns></returns>
        public bool Select(Pane pane, MouseEventArgs e, ref SelectionElement movableElement)
        {
            bool result = false;

            try
            {
                if (pane != m_pane) return result;

                // Earlier selection is always cleared, even when the click hits nothing.
                this.UnselectAll();

                HighPerformanceTimer timer = new HighPerformanceTimer();
                timer.Start();

                // Selection uses a 2-pixel radius, while hover, cursor and context-menu tests use
                // 4, so selecting needs a closer hit.
                int radiusSelectionBuffer = 2;
                m_selectionBuffer.Initialize(pane.PlotControl.Width, pane.PlotControl.Height, e.X, e.Y, radiusSelectionBuffer);
                List<SelectionElement> targets = new List<SelectionElement>();
                timer.Stop();

                // select all items
                m_stringOverlapHandler.Clear();

                // Items are tested from the last added backwards, and the scan stops at the first
                // item that yields targets. An item's hint is therefore tested after its owner.
                for (int i = m_graphItems.Count - 1; i >= 0; --i)
                {
                    m_graphItems[i].SelectEx(this, m_selectionBuffer, targets);
                    if (targets.Count > 0)
                    {
                        break;
                    }
                }

                // make sure all selected items are set to selected
                for (int i = 0; i < targets.Count; ++i)
                {
                    targets[i].GraphObject.Selected = true;
                }


                // get the first item that is movable
                for (int i = 0; i < targets.Count; ++i)
                {
                    if (targets[i].Movable)
                    {
                        movableElement = targets[i];
                        result = true;
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                Trace.TraceError("TallalorPaneManager::Select failed! Unhandled exception: {0}", ex.ToString());
            }

            return result;

        }

        /// <summary>
        /// Applys Hover objects like the HoverCursor to the pane .  
        /// </summary>
        public GraphBaseObject Hover(Pane pane, StringOverlapHandler stringOverlapHandler, Point position)
        {
            GraphBaseObject hovered = null;

            try
            {
                if (pane != m_pane) return hovered;

                int radiusSelectionBuffer = 4;
                m_selectionBuffer.Initialize(pane.PlotControl.Width, pane.PlotControl.Height, position.X, position.Y, radiusSelectionBuffer);
                SelectionBuffer selectionBuffer = m_selectionBuffer;
                List<SelectionElement> targets = new List<SelectionElement>();

                // The first item reporting a hover target wins. Only its first target's graph
                // object is returned.
                for (int i = m_graphItems.Count - 1; i >= 0; --i)
                {
                    m_graphItems[i].HoverEx(this, selectionBuffer, targets);
                    if (targets.Count > 0)
                    {
                        hovered = targets[0].GraphObject;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("TallalorPaneManager::Hover failed! Unhandled exception: {0}", ex.ToString());
            }
            return hovered;
        }

        /// <summary>
        /// Look for a custom cursor for the graph object located at the given position
        /// </summary>
        /// <param name="pane">Pane</param>
        /// <param name="stringOverlapHandler">StringOverlapHandler</param>
        /// <param name="position">Point</param>
        /// <returns>Custom cursor if any, otherwise null.</returns>
        public Cursor CheckForCustomCursor(Pane pane, StringOverlapHandler stringOverlapHandler, Point position)
        {
            Cursor cursor = null;

            // This pane check sits outside the try block, unlike in the other hit-test methods.
            if (pane != m_pane) return cursor;

            try
            {
                int radiusSelectionBuffer = 4;
                m_selectionBuffer.Initialize(pane.PlotControl.Width, pane.PlotControl.Height, position.X, position.Y, radiusSelectionBuffer);
                SelectionBuffer selectionBuffer = m_selectionBuffer;

                // The first non-null cursor, starting from the last added item, is used.
                for (int i = m_graphItems.Count - 1; i >= 0; --i)
                {
                    cursor = m_graphItems[i].CheckForCustomCursorEx(this, selectionBuffer);
                    if (cursor != null)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("TallalorPaneManager::CheckForCustomCursor failed! Unhandled exception: {0}", ex.ToString());
            }
            return cursor;
        }


        /// <summary>
        /// ContextMenus the specified pane.
        /// </summary>
        /// <param name="pane">The pane.</param>
        /// <param name="stringOverlapHandler">The string overlap handler.</param>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public SelectionElement ContextMenu(Pane pane, StringOverlapHandler stringOverlapHandler, Point position)
        {
            SelectionElement activeElement = null;

            try
            {
                if (pane != m_pane) return activeElement;

                int radiusSelectionBuffer = 4;
                m_selectionBuffer.Initialize(pane.PlotControl.Width, pane.PlotControl.Height, position.X, position.Y, radiusSelectionBuffer);
                SelectionBuffer selectionBuffer = m_selectionBuffer;
                List<SelectionElement> targets = new List<SelectionElement>();

                // Only the first target from the first matching item is returned.
                for (int i = m_graphItems.Count - 1; i >= 0; --i)
                {
                    m_graphItems[i].CheckContextMenuEx(this, selectionBuffer, targets);
                    if (targets.Count > 0)
                    {
                        activeElement = targets[0];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("TallalorPaneManager::ContextMenu failed! Unhandled exception: {0}", ex.ToString());
            }

            return activeElement;
        }

        /// <summary>
        /// Processeses the mouse wheel.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        /// <returns></returns>
        public GraphBaseObject ProcessMouseWheel(MouseEventArgs e)
        {
            // The wheel event has no pane check. It goes to items from the last added backwards,
            // and the first item that handles it receives it.
            for (int i = m_graphItems.Count - 1; i >= 0; --i)
            {
                if (m_graphItems[i].ProcessMouseWheel(this, e))
                {
                    return m_graphItems[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Unselects all.
        /// </summary>
        public void UnselectAll()
        {
            foreach (GraphBaseObject item in m_graphItems)
            {
                item.UnselectAll();
            }
        }

        /// <summary>
        /// Sets the allow overlapping text.
        /// </summary>
        /// <param name="allowOverlappingText">if set to <c>true</c> [allow overlapping text].</param>
        public void SetAllowOverlappingText(bool allowOverlappingText)
        {
            m_allowOverlappingText = allowOverlappingText;
        }

        public void InvalidatePane()
        {
            m_pane.Invalidate();
        }


        /// <summary>
        /// the range of X values of all child graph items transformed
        /// </summary>
        /// <returns></returns>
        public Range GetXRange()
        {
            Range range = new Range();
            range.SetEmpty();

            foreach (GraphBaseObject item in m_graphItems)
            {
                if (item != null)
                {
                    if (item.HasBoundingBox)
                    {
                        Range itemRange = new Range(item.TransformedBoundingBox.Min.X, item.TransformedBoundingBox.Max.X);

                        // The first item with a bounding box initializes the range. The range
                        // stays empty when no item has one. Unlike GetSupersetBoundingBox, hint
                        // objects are included here.
                        if (range.IsEmpty())
                        {
                            range.Min = itemRange.Min;
                            range.Max = itemRange.Max;
                        }
                        else
                        {
                            if (itemRange.Min < range.Min)
                                range.Min = itemRange.Min;
                            if( itemRange.Max > range.Max )
                                range.Max = itemRange.Max;
                        }
                    }
                }
            }

            return range;

        }

        public Range GetYRange()
        {
            Range range = new Range();
            range.SetEmpty();

            foreach (GraphBaseObject item in m_graphItems)
            {
                if (item != null)
                {
                    if (item.HasBoundingBox)
                    {
                        // Same merge as GetXRange, using the Y extent of each bounding box.
                        Range itemRange = new Range(item.TransformedBoundingBox.Min.Y, item.TransformedBoundingBox.Max.Y);

                        if (range.IsEmpty())
                        {
                            range.Min = itemRange.Min;
                            range.Max = itemRange.Max;
                        }
                        else
                        {
                            if (itemRange.Min < range.Min)
                                range.Min = itemRange.Min;
                            if (itemRange.Max > range.Max)
                                range.Max = itemRange.Max;
                        }
                    }
                }
            }

            return range;
        } 

        /// <summary>
        /// Fire Custom Draw Pane
        /// </summary>
        /// <param name="e">CustomDrawPaneEventArgs</param>
        protected virtual void FireCustomDrawPane(CustomDrawPaneEventArgs e)
        {
            if (OnCustomDrawPane != null)
            {
                OnCustomDrawPane(this, e);
            }
        }



    }
}
