using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.Rid.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.Rid
{
    /// <summary>
    /// RapidControl control interface of the refractive index detector; the common work (connection,
    /// method download, run, states, signal data) is done by the base class.
    /// </summary>
    public class ControlIF : ControlIFBase<RidConfigBO, RidMethodBO, RidStatusBO, RidModuleAccess>
    {
        public ControlIF()
            : base("G1362A")
        {
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override RidModuleAccess CreateModuleAccess()
        {
            return new RidModuleAccess(m_LCDevDrv, ConfigBO);
        }
    }
}
