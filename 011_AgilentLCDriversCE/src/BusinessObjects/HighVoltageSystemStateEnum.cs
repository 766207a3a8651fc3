namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The enumeration specifies whether the high voltage system is active or inactive. 
	/// HV system is activated in following cases according to the applicable modes in Replenish 
	/// execution:
	/// 1) Applying High Pressure and Apply High Pressure is in HV mode.
	/// 2) Specifying Voltage > 0.
	/// 2) Specifying Power > 0.
	/// 2) Specifying Current > 0.
	/// HV system is inactivated in following cases according to the applicable modes in Replenish 
	/// execution:
	/// 1) Applying High Pressure and Apply High Pressure is in HD mode.
	/// 2) Removing External Pressure and Application Mode Specified in method is Electric.
	/// 3) Voltage = 0 and Power = 0 and Current = 0.
	/// </summary>
	/// <remarks>The enumerator values do not have friendly string representations. If ever needed, perhaps
	/// for UI text on the Replenish device panel, each value could be given a Description attribute.</remarks>
	public enum HighVoltageSystemStateEnum
	{
		/// <summary>
		/// Indicates that the HV system is inactive. 
		/// </summary>
		Inactive = 0,

		/// <summary>
		/// Indicates that the HV system is active. 
		/// </summary>
		Active = 1,

		// Names the module access gives the high voltage events.
		Unspecified = Inactive, ReadyOff = Inactive, ReadyOn = Active
	}
}
