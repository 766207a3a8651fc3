using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    /// <summary>
    /// Keeps information about graph objects of affected by mouse wheel events
    /// </summary>
    class MouseWheelInfo
    {
        #region Properties
        /// <summary>
        /// Get/set last mouse position
        /// </summary>
        public Point LastPosition
        {
            get;
            set;
        }
        /// <summary>
        /// Get/set pane object
        /// </summary>
        public TallalorPaneManager PaneManager
        {
            get;
            set;
        }
        /// <summary>
        /// Get/set graph object
        /// </summary>
        public GraphBaseObject GraphObject
        {
            get;
            set;
        }
        /// <summary>
        /// Get/set activity of mouse wheel queue
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initialize mouse wheel data
        /// </summary>
        /// <param name="paneManager">Pane which holds graph</param>
        /// <param name="graphObject">Graph</param>
        public void Initialize(TallalorPaneManager paneManager, GraphBaseObject graphObject)
        {
            // Only one graph object is wheel-active at a time. The previous one is released first,
            // which clears its flag and repaints its pane.
            if (IsActive)
            {
                Reset();
            }
            PaneManager = paneManager;
            GraphObject = graphObject;
            IsActive = true;
            GraphObject.MouseWheelActive = true;
            // Both arguments must be non-null. The repaint shows the new wheel state.
            PaneManager.Pane.Invalidate();
        }
        /// <summary>
        /// Reset mouse wheel data
        /// </summary>
        public void Reset()
        {
            // Does nothing when inactive, so calling it repeatedly does no harm.
            if (IsActive)
            {
                if (GraphObject != null)
                {
                    GraphObject.MouseWheelActive = false;
                }
                // PaneManager is expected to be set while active; only GraphObject is checked for
                // null.
                PaneManager.Pane.Invalidate();
                IsActive = false;
                PaneManager = null;
                GraphObject = null;
            }
        }
        #endregion
    }
}
