using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Controls the cassette's heater
	/// </summary>
	public enum CassetteTemperatureModeEnum
	{
		
		/// <summary>
		/// The heater won't be started
		/// </summary>
		NotControlled,
		
		/// <summary>
		/// The heater will be switched on and set to given temperature
		/// </summary>
		TemperatureSet,
	}
}
