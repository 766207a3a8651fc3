/*
 * Sampler diagnostics with run start, run stop and injection parts, each paired with a Specified
 * flag, plus run start and stop notifications.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISamplerDiag : ILCDiag
    {
        IRunStartStop RunStart { get; }
        bool RunStartSpecified { get; }
        IRunStartStop RunStop { get; }
        bool RunStopSpecified { get; }
        IInjectionDiag Injection { get; }
        bool InjectionSpecified { get; }

        void NotifyRunStart();

        void NotifyRunStop();
    }
}
