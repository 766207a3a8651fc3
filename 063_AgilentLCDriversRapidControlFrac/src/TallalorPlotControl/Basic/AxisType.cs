namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
	/// <summary>
	/// Describes a AxisType of a Plot
	/// </summary>
	internal enum AxisType
	{
		/// <summary>
		/// Horizontal axis; Y is the vertical axis.
		/// </summary>
		X,
		Y
	}
}
