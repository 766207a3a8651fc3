using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl
{
    /// <summary>
    /// A graph object hit by a selection, and whether the mouse may move it.
    /// </summary>
    public class SelectionElement
    {
        public SelectionElement()
        {
        }

        public SelectionElement(GraphBaseObject graphObject)
        {
            GraphObject = graphObject;
        }

        public GraphBaseObject GraphObject { get; set; }

        public bool Movable { get; set; }
    }
}
