/*
 * Keeps each graph item's own data extent and only shifts it. Successive items within a pane are
 * stacked by offsets given as percentages of that pane's superset bounding box, and the pane's
 * unzoomed region is then refreshed.
 */
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.ObjectTransformation
{
    /// <summary>
    /// Transform does not scale objects.
    /// </summary>
    public class ScaleNoneObjectTransform : BasicObjectTransform
    {
        private double m_relativeOffsetX;
        private double m_relativeOffsetY;

        public ScaleNoneObjectTransform() : this(0, 0)
        {
        }

        public ScaleNoneObjectTransform(double relativeStackingOffsetX, double relativeStackingOffsetY)
        {
            m_relativeOffsetX = relativeStackingOffsetX;
            m_relativeOffsetY = relativeStackingOffsetY;
        }

        public override void Apply(TallalorGraphManager graphManager, bool unzoomAll)
        {
            Reset(graphManager);

            foreach (TallalorPaneManager paneManager in graphManager.PaneManagers())
            {
                // Bounds are taken per pane, so offsets scale with each pane's own data. A pane
                // without a superset box is skipped entirely, including its unzoomed-region
                // update.
                BoundingBox2D bbox = paneManager.GetSupersetBoundingBox();

                if (bbox != null)
                {
                    double offsetX = bbox.GetSize(0) * 0.01 * m_relativeOffsetX;
                    double offsetY = bbox.GetSize(1) * 0.01 * m_relativeOffsetY;
                    double dX = 0;
                    double dY = 0;

                    foreach (GraphBaseObject graphItem in paneManager.GraphItems)
                    {
                        if (graphItem.HasBoundingBox == true)
                        {
                            // The shift goes to a new BoundingBox2D built from DataBoundingBox,
                            // not to DataBoundingBox itself. Example: a pane box 50 wide and 8
                            // high with offsets 10 and 25 gives steps of 5 and 2, so the third
                            // boxed item moves by (10, 4). Items without a bounding box are
                            // skipped and do not advance the offset.
                            BoundingBox2D bboxItem = new BoundingBox2D(graphItem.DataBoundingBox);

                            bboxItem.Move(new Vector2D(dX, dY));

                            graphItem.TransformationHandler.ApplyTransform(bboxItem);

                            dX = dX + offsetX;
                            dY = dY + offsetY;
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
