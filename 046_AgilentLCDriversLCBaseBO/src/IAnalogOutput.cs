/*
 * Declares a method's analog output settings as two integers, a zero offset and an attenuation.
 * Each comes with read-only input mask, format string and unit texts for editing and display.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public interface IAnalogOutput : IMethodPart, IConfigDependentBusinessObject
    {
		#region properties

		int AnalogZero { get; set; }

		int AnalogAtt { get; set; }

        string AnalogZero_InputMask { get; }
        string AnalogZero_FormatString { get; }
        string AnalogZero_Unit { get; }

        string AnalogAtt_InputMask { get; }
        string AnalogAtt_FormatString { get; }
        string AnalogAtt_Unit { get; }

		#endregion
    }
}
