using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.Valve
{
    /// <summary>
    /// View model of the valve status view: header, states and the valve's menu actions.
    /// </summary>
    internal class MainStatusViewModel : StatusViewModelBase
    {
        public MainStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
            : base(configBo, statusBo)
        {
        }

        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new ValvePlugInCommandSink();
        }

        protected override object GetDeviceIcon(Agilent.DriverBase.DriverBaseBO.IConfiguration configuration)
        {
            return null;
        }
    }
}
