using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl
{
    /// <summary>
    /// What a selection hit, and where: the control pixel and the physical point under it.
    /// </summary>
    public class SelectionInfo
    {
        public SelectionInfo(SelectionElement selectionElement, Point pixelPoint, Point2D physicalPoint)
        {
            SelectionElement = selectionElement;
            PixelPoint = pixelPoint;
            PhysicalPoint = physicalPoint;
        }

        public SelectionElement SelectionElement { get; private set; }

        public Point PixelPoint { get; private set; }

        public Point2D PhysicalPoint { get; private set; }
    }
}
