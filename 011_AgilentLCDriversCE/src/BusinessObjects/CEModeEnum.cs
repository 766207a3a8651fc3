namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The enumeration of available capillary electrophoresis modes.
	/// </summary>
	/// <remarks>Note, there are no capitalized friendly interface forms of the enumeration values.
	/// This may be added if ever desired using the DescriptionAttribute.</remarks>
	public enum CEModeEnum
	{
		/// <summary>
		/// CE mode is used. 
		/// </summary>
 		CE = 0,

 		/// <summary>
		/// CEC mode is used. 
		/// </summary>
		CEC = 1,

		// Names the CE driver and dashboard use.
		Normal = CE, Isotachophoresis = CEC, Pressure = CEC
	}
}
