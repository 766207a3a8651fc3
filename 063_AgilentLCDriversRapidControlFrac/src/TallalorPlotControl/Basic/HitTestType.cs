namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
	/// <summary>
	/// Defines a general type of the hit during a HitTest
	/// </summary>
    public enum HitTestType
    {
        /// <summary>
        /// None means the point hit no part of the plot.
        /// </summary>
        None,
        XAxis,
        XAxisMarker,
        YAxis,
        YAxisMarker,
        XAxisTitle,
        YAxisTitle,
        TopTitle,
        PlotArea
    }
}
