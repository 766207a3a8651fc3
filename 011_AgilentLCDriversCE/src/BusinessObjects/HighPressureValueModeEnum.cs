namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The enumeration of different means to specify high pressure value. It can be specified by using
	/// calculated pressure from voltage, current and power values, or set directly.
	/// </summary>
	/// <remarks>Note, there are no capitalized friendly interface forms of the enumeration values.
	/// This may be added if ever desired using the DescriptionAttribute.</remarks>
	public enum HighPressureValueModeEnum
	{
		/// <summary>
		/// High pressure value is calculated based on voltage, current and power settings. 
		/// </summary>
 		RawPressure = 0,

 		/// <summary>
		/// High pressure value is set directly. 
		/// </summary>
		SetValue = 1,

		// Names the module access uses (no value sent, -1, or a value).
		NoPressureValue = RawPressure, HighPressureValue = SetValue
	}
}
