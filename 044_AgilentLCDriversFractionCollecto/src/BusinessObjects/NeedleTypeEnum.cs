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
		Prep
	}
}
