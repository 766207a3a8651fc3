/*
 * Status part carrying a setpoint Value next to a MethodLimit and a SystemLimit. Each is a
 * settable double with its own get-only unit, format string and input mask.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface ILimitSetpointInfo : Agilent.DriverBase.DriverBaseBO.IStatusPart
	{
		double Value { get; set; }
		double MethodLimit { get; set; }
		double SystemLimit { get; set; }
		string Value_Unit { get; }
		string Value_FormatString { get; }
		string Value_InputMask { get; }

		string MethodLimit_Unit { get; }
		string MethodLimit_FormatString { get; }
		string MethodLimit_InputMask { get; }

		string SystemLimit_Unit { get; }
		string SystemLimit_FormatString { get; }
		string SystemLimit_InputMask { get; }
	} 
}
