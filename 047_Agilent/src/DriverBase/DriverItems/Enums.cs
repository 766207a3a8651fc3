#pragma warning disable 1591


namespace Agilent.DriverBase.DriverItems
{
	/// <summary>
	/// Category of a driver item engine
	/// </summary>
	public enum DriverItemEngineMode
	{
		Control,
		Process,
		Config,
	}

	/// <summary>
	/// Result of a driver item operation, ordered by severity
	/// </summary>
	public enum DriverItemResultEnum
	{
		/// <summary>
		/// Higher numbers are more severe, and Ok is 0, so results can be compared and the worst
		/// one kept.
		/// </summary>
		UnknownID = 7,
		MissingArgument = 6,
		DuplicateArgument = 5,
		WrongType = 4,
		AccessDenied = 3,
		InvalidValue = 2,
		Unavailable = 1,
		Ok = 0,
	}

	/// <summary>
	/// Access mode of a driver item
	/// </summary>
	public enum ItemAccessMode
	{
		Unavailable,
		ReadOnly,
		WriteOnly,
		ReadWrite,
		Execute,
	}

	/// <summary>
	/// Differs from DriverItemEngineMode by having no Config member.
	/// </summary>
	public enum AutomationEngineMode
	{
		Control,
		Process,
	}

	/// <summary>
	/// These values follow a different order from DriverItemResultEnum, so severity must not be
	/// inferred from the numbers.
	/// </summary>
	public enum AutomationItemResultEnum
	{
		Ok,
		UnknownID,
		Unavailable,
		WrongType,
		InvalidValue,
		InvalidArgument,
		AccessDenied,
	}
}
