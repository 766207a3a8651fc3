namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// NeedleType enum.
	/// </summary>
	public enum NeedleTypeEnum
	{
		/// <summary>
		/// Property: No
		/// </summary>
		No,
		/// <summary>
		/// Property: Micro
		/// </summary>
		Micro,
		/// <summary>
		/// Property: Analytical
		/// </summary>
		Analytical,
		/// <summary>
		/// Property: Semi_Prep
		/// </summary>
		Semi_Prep,
		/// <summary>
		/// Property: Prep
		/// </summary>
		Prep,
		// Names the module access uses for the firmware valve codes 0 to 4.
		None = No, ThreePositionValve = Micro, TwoPositionValve = Analytical, TwoPositionValveInnerNeedle = Semi_Prep, TwoPositionValveOuterNeedle = Prep, StandardNeedle = Micro
	}
}
