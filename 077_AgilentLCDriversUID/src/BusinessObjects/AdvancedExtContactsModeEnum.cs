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
	}
}
