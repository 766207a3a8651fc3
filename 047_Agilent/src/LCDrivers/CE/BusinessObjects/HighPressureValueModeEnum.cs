using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Defines how the high pressure value is determined
	/// </summary>
	public enum HighPressureValueModeEnum
	{
		
		/// <summary>
		/// Raw measured pressure
		/// </summary>
		RawPressure,
		
		/// <summary>
		/// Set value
		/// </summary>
		SetValue,
	}
}
