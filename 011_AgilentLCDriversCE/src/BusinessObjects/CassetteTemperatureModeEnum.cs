namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The enumeration of cassette temperature control mode. This mode controls whether IS should
	/// temperature set the cassette or not.
	/// It also has impacts on holding steps and method download and validation. 
	/// </summary>
	/// <remarks>Note, there are no capitalized friendly interface forms of the enumeration values.
	/// This may be added if ever desired using the DescriptionAttribute.</remarks>
	public enum CassetteTemperatureModeEnum
	{
		/// <summary>
		/// Temperature of cassette is NOT controlled. This is NOT available for installed device which
		/// does not support temperature control.
		/// </summary>
 		NotControlled = 0,

 		/// <summary>
		/// Cassette is set to a specified temperature. 
		/// </summary>
		TemperatureSet = 1,

		// Names the module access and the method migration use.
		Off = NotControlled, On = TemperatureSet, CassetteTemperatureModeOff = NotControlled, CassetteTemperatureModeOn = TemperatureSet
	}
}
