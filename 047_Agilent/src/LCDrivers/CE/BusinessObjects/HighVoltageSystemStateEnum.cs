using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// States of high voltage system
	/// </summary>
	public enum HighVoltageSystemStateEnum
	{
		
		/// <summary>
		/// High voltage system is currently not active
		/// </summary>
		Inactive,
		
		/// <summary>
		/// High voltage system is currently active
		/// </summary>
		Active,
	}
}
