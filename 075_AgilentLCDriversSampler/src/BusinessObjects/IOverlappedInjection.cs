/*
 * Method part for overlapped injection. It has an on/off flag, a start mode and a wait time; the
 * mode and the time each have a read-only Specified flag, and WaitTime also carries unit, format
 * and mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IOverlappedInjection: IMethodPart
    {
        bool OverlapEnabled { get; set; }
        OverlapStartModeEnum OverlapStartMode { get; set; }
        bool OverlapStartModeSpecified { get; }
        double WaitTime { get; set; }
        bool WaitTimeSpecified { get; }
        string WaitTime_Unit { get; }
        string WaitTime_FormatString { get; }
        string WaitTime_InputMask { get; }

    }
}
