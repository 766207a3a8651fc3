/*
 * Lays out every graph item that has a bounding box across the x extent of the whole graph and a
 * fixed y range of 0 to 100. Successive items in each pane are stacked by fixed offsets, and each
 * pane's unzoomed region is then refreshed. If the graph has no superset box, no item is
 * transformed and no pane is updated.
 */
using System;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.ObjectTransformation
{
    /// <summary>
    /// Scales the y axis of each object individually.
    /// </summary>
    public class ScaleIndividualObjectTransform : BasicObjectTransform
    {
        private double m_relativeOffsetX;
        private double m_relativeOffsetY;

        public ScaleIndividualObjectTransform() : this(0, 0)
        {
        }

        public ScaleIndividualObjectTransform(double relativeStackingOffsetX, double relativeStackingOffsetY)
        {
            m_relativeOffsetX = relativeStackingOffsetX;
            m_relativeOffsetY = relativeStackingOffsetY;
        }

        public override void Apply(TallalorGraphManager graphManager, bool unzoomAll)
        {
            Reset(graphManager);

            BoundingBox2D bbox = graphManager.GetSupersetBoundingBox();

            if (bbox != null)
            {
                // Unlike offsetX, the y offset is used as given. Because each item's y range is
                // 0..100, a value of 20 already means 20 percent of it.
                double offsetY = m_relativeOffsetY;
                double offsetX = bbox.GetSize(0) * 0.01 * m_relativeOffsetX;

                foreach (TallalorPaneManager paneManager in graphManager.PaneManagers())
                {
                    double dX = 0;
                    double dY = 0;

                    foreach (GraphBaseObject graphItem in paneManager.GraphItems)
                    {
                        if (graphItem.HasBoundingBox == true)
                        {
                            // Example: a superset of x 0..200 with offsets 5 and 20 gives offsetX
                            // 10. A pane's first three items then get x 0..200, 10..210, 20..220
                            // and y 0..100, 20..120, 40..140. Offsets restart at zero in every
                            // pane, and items without a bounding box do not advance them.
                            graphItem.TransformationHandler.ApplyTransform(new Range(bbox.Min.X + dX, bbox.Max.X + dX), new Range(0 + dY, 100 + dY));

                            dX += offsetX;
                            dY += offsetY;
                        }
                    }

                    paneManager.UpdateUnzoomedRegion(unzoomAll);
                    if (unzoomAll)  //Nur Unzoomen wenn explizit angefragt
                    {
                        paneManager.ZoomHandler.Zoom(paneManager.ZoomHandler.UnzoomedRegion);
                    }
                }
            }
        }
    }
}
