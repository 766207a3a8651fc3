namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// PeakDetectorMode enum.
	/// </summary>
	public enum PeakDetectorModeEnum
	{
		/// <summary>
		/// Property: And
		/// </summary>
		And,
		/// <summary>
		/// Property: Or
		/// </summary>
		Or
	}
}
