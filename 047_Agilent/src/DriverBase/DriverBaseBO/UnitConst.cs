#pragma warning disable 1591


namespace Agilent.DriverBase.DriverBaseBO
{
	/// <summary>
	/// Suffixes of the unit related properties of business objects
	/// </summary>
	public static class UnitConst
	{
		/// <summary>
		/// Appended to a property name to find its companion member, as Time becomes Time_Unit,
		/// Time_FormatString and Time_InputMask.
		/// </summary>
		public const string PROPERTY_UNIT_SUFFIX = "_Unit";
		public const string PROPERTY_INPUTMASK_SUFFIX = "_InputMask";
		public const string PROPERTY_FORMATSTRING_SUFFIX = "_FormatString";
		/// <summary>
		/// Follows the same naming rule, although no interface shown here declares a _DisplayValue
		/// member.
		/// </summary>
		public const string PROPERTY_DISPLAYVALUE_SUFFIX = "_DisplayValue";
	}
}
