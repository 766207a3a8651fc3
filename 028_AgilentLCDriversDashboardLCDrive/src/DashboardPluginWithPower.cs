/*
 * Wires dashboard power buttons to device commands: StandBy sends a system-shutdown command and
 * TurnOn sends a get-system-ready command. Each command is built from the current LC configuration
 * and run through the control command service.
 */
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    public abstract class DashboardPluginWithPower : LCDashboardPluginBase,
                                                     IRCStatusDashboardPlugInPowerControl
    {
        protected DashboardPluginWithPower(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
        }

        #region IRCStatusDashboardPlugInPowerControl Members

        /// <summary>
        /// Explicit implementation, so callers reach it only through an
        /// IRCStatusDashboardPlugInPowerControl reference; the cast requires ConfigBo.Config to be
        /// an LCConfigBaseType.
        /// </summary>
        void IRCStatusDashboardPlugInPowerControl.StandBy()
        {
            this.ControlCommandService.DoDirectControl(new CommonCommand_ShutdownSystem((LCConfigBaseType)ConfigBo.Config));
        }

        void IRCStatusDashboardPlugInPowerControl.TurnOn()
        {
            this.ControlCommandService.DoDirectControl(new CommonCommand_GetSystemReady((LCConfigBaseType)ConfigBo.Config));
        }

        #endregion
    }
}
