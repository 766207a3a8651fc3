namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
	/// <summary>
	/// Describes a orientation of a text
	/// </summary>
	public enum TextOrientation
	{
		/// <summary>
		/// VerticalTopDown reads from top to bottom, VerticalBottomUp from bottom to top.
		/// </summary>
		Horizontal,
		VerticalTopDown,
		VerticalBottomUp
	}

}
