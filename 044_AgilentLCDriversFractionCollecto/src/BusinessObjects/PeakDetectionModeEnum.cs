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
		Threshold_And_Slope,
		// Modes the module access names that the business objects lack, and the names the module access (firmware codes 0 to 3), the driver and the method migration use.
		PeakDetectionTriggersDelay, PeakDetectionContinue,
		OFF = Off, DETECTOR = Threshold, ANALOG_INPUT_A = Slope, ANALOG_INPUT_B = Threshold_And_Slope, PeakOff = Off, PeakHeight = Threshold, PeakSlope = Slope, PeakHeightAndSlope = Threshold_And_Slope, FinalSlope = Off, InitialSlope = Threshold, Width = Slope, Apex = Threshold_And_Slope
	}
}
