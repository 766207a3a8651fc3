/*
 * Specializes the control interface base for the valve, returning the shared business-object
 * service and building the module access dispatcher from the base's device driver and current
 * configuration.
 */
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.Valve
{
    public class ControlIF : ControlIFBase<ValveConfigBO, ValveMethodBO, ValveStatusBO, ValveModuleAccessDispatcher>
    {
        #region Construction
        public ControlIF() : base("G1157A") { }
        #endregion

        #region Static BOService
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }
        #endregion

        #region factory methods

        protected override ValveModuleAccessDispatcher CreateModuleAccess()
        {
            // ConfigBO is cast to its valve-specific base so its Config can be passed as
            // ILCConfiguration; a mismatched type throws at runtime.
            return new ValveModuleAccessDispatcher(m_LCDevDrv, (ILCConfiguration)((DriverConfigBaseBO<ValveConfig>)ConfigBO).Config);
        }

        #endregion
    }
}
