namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// SetTemperatureMode enum.
	/// </summary>
	public enum SetTemperatureModeEnum
	{
		/// <summary>
		/// Set means a temperature value applies; NotControlled leaves the temperature unregulated.
		/// </summary>
		Set,
		NotControlled,
		// Names the module access uses.
		SetTemperature = Set, ThermostatOff = NotControlled
	}
}
