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
		Transport_Position,
		// Names the module access (MOVE 0, 1, 4, 5) and the driver use.
		LowRinse = Home, TopVialOff = Uppermost_Position, LowerOut = Delay_Sensor, UpperOut = Transport_Position, HOME = Home, UPPERMOST = Uppermost_Position, DELAY_SENSOR = Delay_Sensor, TRANSPORT = Transport_Position
	}
}
