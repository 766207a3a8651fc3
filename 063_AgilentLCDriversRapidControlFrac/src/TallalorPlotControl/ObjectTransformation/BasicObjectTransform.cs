using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.ObjectTransformation
{
    /// <summary>
    /// Contains a stacking strategy for objects.
    /// </summary>
    public class BasicObjectTransform
    {
        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="graphManager">Graph Manager</param>
        /// <param name="unzoomAll">Unzoom All</param>
        public virtual void Apply(TallalorGraphManager graphManager, bool unzoomAll)
        {

        }

        /// <summary>
        /// Reset
        /// </summary>
        /// <param name="graphManager">Graph Manager</param>
        protected void Reset(TallalorGraphManager graphManager)
        {
            // Clears the transform of every item in every pane, so each Apply starts from the raw
            // data instead of building on the previous result.
            foreach (TallalorPaneManager paneManager in graphManager.PaneManagers())
            {
                foreach (GraphBaseObject graphItem in paneManager.GraphItems)
                {
                    graphItem.TransformationHandler.Reset();
                }
            }
        }
    }
}
