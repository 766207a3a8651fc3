using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Valve.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Valve
{
    /// <summary>
    /// Process interface the host creates for the valve: the valve method's defaults, validation,
    /// formatting and run time, on the valve's configuration and method business objects.
    /// </summary>
    public class ProcessIF : LCProcessIFBase<ValveConfigBO, ValveMethodBO>
    {
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }
    }
}
