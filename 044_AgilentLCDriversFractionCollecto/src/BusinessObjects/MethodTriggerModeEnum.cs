namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// MethodTriggerMode enum.
	/// </summary>
	public enum MethodTriggerModeEnum
	{
		/// <summary>
		/// Property: Off
		/// </summary>
		Off,
		/// <summary>
		/// Property: Peak_Based
		/// </summary>
		Peak_Based,
		/// <summary>
		/// Property: Time_Based_Number_Of_Fractions
		/// </summary>
		Time_Based_Number_Of_Fractions,
		/// <summary>
		/// Property: Time_Based_Timeslices
		/// </summary>
		Time_Based_Timeslices
	}
}
