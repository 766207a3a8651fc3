using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.ObjectTransformation
{
    /// <summary>
    /// Transform scales all signals on the complete graph region.
    /// </summary>
    public class ScaleAllObjectTransform : BasicObjectTransform
    {
        #region [Member Variables]
        private double m_relativeOffsetX;
        private double m_relativeOffsetY;
        #endregion

        #region [Constructor]
        /// <summary>
        /// Create ScaleAllObjectTransform with default values.
        /// </summary>
        public ScaleAllObjectTransform() : this(0, 0)
        {
        }

        /// <summary>
        /// Create ScaleAllObjectTransform with specified argument values.
        /// </summary>
        /// <param name="relativeStackingOffsetX">Stacking offset X in percent of the total bounding box size along the x axis.</param>
        /// <param name="relativeStackingOffsetY">Stacking offset Y in percent of the total bounding box size along the y axis.</param>
        public ScaleAllObjectTransform(double relativeStackingOffsetX, double relativeStackingOffsetY)
        {
            m_relativeOffsetX = relativeStackingOffsetX;
            m_relativeOffsetY = relativeStackingOffsetY;
        }
        #endregion

        #region [Methods]
        /// <summary>
        /// This function should be called to apply the transformation.
        /// </summary>
        /// <param name="graphManager">Graph Manager</param>
        /// <param name="unzoomAll">Unzoom All</param>
        public override void Apply(TallalorGraphManager graphManager, bool unzoomAll)
        {
            // Resets first, so the superset box is measured from untransformed data.
            Reset(graphManager);

            // Null when nothing has a bounding box; in that case no item is moved and no zoom
            // region is set.
            BoundingBox2D bbox = graphManager.GetSupersetBoundingBox();

            if (bbox != null)
            {
                // Offsets are a percentage of the overall box: a width of 500 with an X offset of
                // 10 moves each next item by 50.
                double offsetX = bbox.GetSize(0) * 0.01 * m_relativeOffsetX;
                double offsetY = bbox.GetSize(1) * 0.01 * m_relativeOffsetY;
                foreach (TallalorPaneManager paneManager in graphManager.PaneManagers())
                {
                    // Stacking restarts at zero in each pane. Items without a bounding box do not
                    // advance the offset.
                    double dX = 0;
                    double dY = 0;

                    foreach (GraphBaseObject graphItem in paneManager.GraphItems)
                    {
                        if (graphItem.HasBoundingBox == true)
                        {
                            // Works on a copy, so moving it leaves the item's own data box
                            // unchanged.
                            BoundingBox2D bboxItem = new BoundingBox2D(graphItem.DataBoundingBox);

                            bboxItem.Move(new Vector2D(dX, dY));

                            graphItem.TransformationHandler.ApplyTransform(bboxItem);

                            dX = dX + offsetX;
                            dY = dY + offsetY;
                        }
                    }
                }
            }

            // Measured again after stacking, so the unzoomed region includes the shifted items.
            // Every pane gets this same region.
            bbox = graphManager.GetSupersetBoundingBox();

            if (bbox != null)
            {
                foreach (TallalorPaneManager paneManager in graphManager.PaneManagers())
                {
                    paneManager.ZoomHandler.UnzoomedRegion = bbox;

                    // Without unzoomAll the current zoom is kept; only the unzoomed region
                    // changes.
                    if (unzoomAll)
                    {
                        paneManager.ZoomHandler.Zoom(paneManager.ZoomHandler.UnzoomedRegion);
                    }
                }
            }
        }

        #endregion

    }
}
