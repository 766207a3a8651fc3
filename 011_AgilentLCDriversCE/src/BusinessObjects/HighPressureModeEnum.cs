namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The enumeration of high pressure acting location specification. High pressure can be applied
	/// to inlet vial, outlet vial or both.
	/// </summary>
	/// <remarks>Note, there are no capitalized friendly interface forms of the enumeration values.
	/// This may be added if ever desired using the DescriptionAttribute.</remarks>
	public enum HighPressureModeEnum
	{
		/// <summary>
		/// High pressure is applied to inlet vial only. 
		/// </summary>
 		ApplyToInlet = 0,

 		/// <summary>
		/// High pressure is applied to outlet vial only. 
		/// </summary>
 		ApplyToOutlet = 1,
 
		/// <summary>
		/// High pressure is applied to both inlet vial and outlet vial.
		/// </summary>
		ApplyToBoth = 2,

		// Names the module access gives the firmware modes 1 to 3.
		Vacuum = ApplyToInlet, ExternalPressure = ApplyToOutlet, Current = ApplyToBoth
	}
}
