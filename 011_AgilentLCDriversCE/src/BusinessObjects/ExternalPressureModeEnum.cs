namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The enumeration of external pressure acting location specification. External pressure can be
	/// applied to inlet vial, outlet vial or both.
	/// </summary>
	/// <remarks>Note, there are no capitalized friendly interface forms of the enumeration values.
	/// This may be added if ever desired using the DescriptionAttribute.</remarks>
	public enum ExternalPressureModeEnum
	{
		/// <summary>
		/// External pressure is applied to inlet vial only. 
		/// </summary>
 		ApplyToInlet = 0,

 		/// <summary>
		/// External pressure is applied to outlet vial only. 
		/// </summary>
 		ApplyToOutlet = 1,

 		/// <summary>
		/// External pressure is applied to both inlet vial and outlet vial.
		/// </summary>
		ApplyToBoth = 2,

		// Names the module access (firmware lifter and regulation codes 1 to 3) and the method
		// migration use.
		ExternalPressureModeInlet = ApplyToInlet, ExternalPressureModeOutlet = ApplyToOutlet, ExternalPressureModeBoth = ApplyToBoth,
		Normal = ApplyToInlet, MainMaximumVent = ApplyToOutlet, MainMinimumVent = ApplyToBoth,
		OutsideAndLiquid = ApplyToInlet, NoEnsureConstantFlow = ApplyToOutlet, EnsureConstantFlow = ApplyToBoth
	}
}
