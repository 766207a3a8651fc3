/*
 * Method part holding one settable power value plus get-only unit, format string and input mask.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IPower : IMethodPart
	{
		double PowerValue { get; set; }
		string PowerValue_Unit { get; }
		string PowerValue_FormatString { get; }
		string PowerValue_InputMask { get; }
	} 
}
