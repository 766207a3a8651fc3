using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    /// <summary>
    /// What a point of the plot control hits: the pane, its row and column, and the part of the
    /// pane.
    /// </summary>
    public class HitTestInfo
    {
        public HitTestType Type { get; set; }

        public Pane Pane { get; set; }

        public int Row { get; set; }

        public int Column { get; set; }
    }
}
