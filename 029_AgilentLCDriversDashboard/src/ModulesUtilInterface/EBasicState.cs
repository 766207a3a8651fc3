/*
 * Declares the device status codes eStatus, numbered 1 to 10 so that default(eStatus), which is 0,
 * matches no named member. Also declares ICommandHandler, a WPF command that is configured with
 * plug-in access and config and status business objects, and that exposes its own visibility and
 * an inner command.
 */
namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public enum eStatus
    { 
        eOffline = 1,
        eRStandby = 2,
        eError = 3,
        eNotReady = 4,
        eRPrerun = 5,
        eRRun = 6,
        eRInjecting = 7,
        eRPostrun = 8,
        eRIdle = 9,
        eUnknown = 10
    }

    public interface ICommandHandler : System.Windows.Input.ICommand
    {
// ReSharper disable ExperimentalFeature
        void Configure(PluginInterfaces.IPlugInAccess plugInAccess, DriverBase.DriverBaseBO.IGenericConfigBO configBo, DriverBase.DriverBaseBO.IGenericStatusBO statusBo);
// ReSharper restore ExperimentalFeature

        System.Windows.Visibility Visibility { get; set; }

        System.Windows.Input.ICommand Command { get; }
    }


}
