namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	///The ERIModeEnum Enumeration
	/// </summary>
	public enum ERIModeEnum
	{
		/// <summary>
		///Any
		/// </summary>
		Any = 0,
		/// <summary>
		///GPIO (stand-alone)
		/// </summary>
		GPIO = 1,
		/// <summary>
		///Remote
		/// </summary>
		Remote = 2,
		// The name the module access uses when the module's mode matches none of the supported ones.
		IGNORED = Any,
	}
}
