/*
 * Contract for a status view model that is fed configuration and status BOs and exposes device
 * actions as a command sink.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    public interface IStatusViewModel : IStatusViewModelBase
    {

        void UpdateConfiguration(IGenericLCConfigBO configBo);

        void UpdateStatus(IGenericLCStatusBO statusBo);

        PlugInCommandSink DeviceActions { get; }

    }
}
