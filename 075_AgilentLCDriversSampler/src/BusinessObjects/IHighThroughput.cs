/*
 * Method part with a settable valve-to-bypass-after-injection switch and its read-only Specified
 * flag, plus the nested overlapped-injection settings exposed read-only.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IHighThroughput: IMethodPart
    {
        bool ValveToBypassAfterInjectionEnabled { get; set; }
        bool ValveToBypassAfterInjectionEnabledSpecified { get; }
        IOverlappedInjection OverlappedInjection { get; }
    }
}
