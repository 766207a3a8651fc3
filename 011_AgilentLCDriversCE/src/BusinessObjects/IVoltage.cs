/*
 * Method part holding one settable voltage value plus get-only unit, format string and input mask.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IVoltage : IMethodPart
	{
		double VoltageValue { get; set; }
		string VoltageValue_Unit { get; }
		string VoltageValue_FormatString { get; }
		string VoltageValue_InputMask { get; }
	}
}
