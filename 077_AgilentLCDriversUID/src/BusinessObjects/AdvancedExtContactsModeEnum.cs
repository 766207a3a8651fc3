namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// External contact states
	/// </summary>
	public enum AdvancedExtContactsModeEnum
	{
		/// <summary>
		/// external contact is open
		/// </summary>
		ExtCont_Open = 0,
		/// <summary>
		/// external contact is closed
		/// </summary>
		ExtCont_Closed = 1,
		/// <summary>
		/// external contact is unchanged
		/// </summary>
		ExtCont_Unchanged = 2,
		// Names the module access uses for these modes.
		OPEN = ExtCont_Open, Open = ExtCont_Open, CLOSED = ExtCont_Closed, Closed = ExtCont_Closed, NOT_DEFINED = ExtCont_Unchanged, None = ExtCont_Unchanged,
	}
}
