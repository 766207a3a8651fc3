namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// NotReadyTemperatureMode enum.
	/// </summary>
	public enum NotReadyTemperatureModeEnum
	{
		/// <summary>
		/// Property: AsCurrentConfig
		/// </summary>
		AsCurrentConfig,
		/// <summary>
		/// Property: EnableAnalysisWithAnyTemperature
		/// </summary>
		EnableAnalysisWithAnyTemperature,
		/// <summary>
		/// Property: EnableAnalysisWithinTemperatureRange
		/// </summary>
		EnableAnalysisWithinTemperatureRange,
		// Names the module access uses for the firmware codes 0 and 1.
		RoomTemperature = EnableAnalysisWithAnyTemperature, AmbientPlus10C = EnableAnalysisWithinTemperatureRange
	}
}
