using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Defines the behaviour when the current falls under the CurrentLowerLimit during CE
	/// </summary>
	public enum CurrentLowerLimitAlarmModeEnum
	{
		
		/// <summary>
		/// No alarm detection
		/// </summary>
		Off,
		
		/// <summary>
		/// An alarm is raised when the current falls under the CurrentLowerLimit
		/// </summary>
		LimitSet,
	}
}
