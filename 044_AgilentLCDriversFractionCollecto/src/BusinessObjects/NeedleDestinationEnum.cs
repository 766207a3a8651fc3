namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// NeedleDestination enum.
	/// </summary>
	public enum NeedleDestinationEnum
	{
		/// <summary>
		/// Property: Home
		/// </summary>
		Home,
		/// <summary>
		/// Property: Uppermost_Position
		/// </summary>
		Uppermost_Position,
		/// <summary>
		/// Property: Delay_Sensor
		/// </summary>
		Delay_Sensor,
		/// <summary>
		/// Property: Transport_Position
		/// </summary>
		Transport_Position
	}
}
