using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Defines the external pressure mode
	/// </summary>
	public enum ExternalPressureModeEnum
	{
		
		/// <summary>
		/// The external pressure will be applied to the inlet electrode
		/// </summary>
		ApplyToInlet,
		
		/// <summary>
		/// The external pressure will be applied to the outlet electrode
		/// </summary>
		ApplyToOutlet,
		
		/// <summary>
		/// The external pressure will be applied to the inlet and the outlet electrode
		/// </summary>
		ApplyToBoth,
	}
}
