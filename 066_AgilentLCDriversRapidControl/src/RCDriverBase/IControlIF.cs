using System.Collections.Generic;
using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// What the unified control calls on each module's control interface: the shared connection,
    /// the modules it expects, and run start, abort and termination.
    /// </summary>
    public interface IControlIF
    {
        void SetLabDeviceObjects(AgilentLCDevDrv lcDevDrv);
        void GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers);
        void TerminateDevice(IEnumerable<string> reasons);
        void AbortRun(bool isMasterModule);
        void StartRun();
        void StartRunWithoutInjection();
    }
}
