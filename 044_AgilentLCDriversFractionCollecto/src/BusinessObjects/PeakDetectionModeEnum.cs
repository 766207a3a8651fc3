namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// PeakDetectionMode enum.
	/// </summary>
	public enum PeakDetectionModeEnum
	{
		/// <summary>
		/// Property: Off
		/// </summary>
		Off,
		/// <summary>
		/// Property: Threshold
		/// </summary>
		Threshold,
		/// <summary>
		/// Property: Slope
		/// </summary>
		Slope,
		/// <summary>
		/// Property: Threshold_And_Slope
		/// </summary>
		Threshold_And_Slope
	}
}
