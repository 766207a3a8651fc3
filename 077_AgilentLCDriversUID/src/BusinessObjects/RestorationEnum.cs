namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// External contact restorations
	/// </summary>
	public enum RestorationEnum
	{
		/// <summary>
		/// no restoration is possible
		/// </summary>
		No_Restoration = 0,
		/// <summary>
		/// restoration at run end
		/// </summary>
		Restoration_At_Run_End = 1,
		// Names the module access uses for the firmware's values (1 restores at run end, 0 does not).
		OPEN = Restoration_At_Run_End, CLOSED = No_Restoration,
	}
}
