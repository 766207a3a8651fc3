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
		Or,
		// Names the module access (firmware 0 and 1) and the method migration use.
		LOGICAL_TEXT_AND = And, LOGICAL_TEXT_OR = Or, None = And, UseRespectiveDetectorSettings = Or
	}
}
