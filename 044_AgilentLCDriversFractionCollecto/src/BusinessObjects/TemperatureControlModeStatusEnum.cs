namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// TemperatureControlModeStatus enum.
	/// </summary>
	public enum TemperatureControlModeStatusEnum
	{
		/// <summary>
		/// Property: NotControlled
		/// </summary>
		NotControlled,
		/// <summary>
		/// Property: TemperatureSet
		/// </summary>
		TemperatureSet
	}
}
