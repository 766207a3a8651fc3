using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Defines the electrophoresis mode
	/// </summary>
	public enum CEModeEnum
	{
		
		/// <summary>
		/// Electrophoresis mode: CE
		/// </summary>
		CE,
		
		/// <summary>
		/// Electrophoresis mode: CE/C
		/// </summary>
		CEC,
	}
}
