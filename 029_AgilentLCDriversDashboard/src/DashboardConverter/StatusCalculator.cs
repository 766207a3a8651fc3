/*
 * Collapses four separate device status values into one overall state, checked in a fixed
 * priority: connection first, then error, then readiness, and only then the run phase.
 */
using Agilent.LCDrivers.Dashboard.PluginInterfaces;

namespace Agilent.LCDrivers.Dashboard.DashboardConverter
{
    public class StatusCalculator
    {
        public static DeviceOverallStateEnum Calc(DeviceReadyStateEnum notreadystate,
            DeviceErrorStateEnum errorstate,
            DeviceRunStateEnum runstate,
            DeviceConnectionStateEnum connectionstate)
        {
            // Any connection state other than Online wins over everything else, so a disconnected
            // device that also reports an error still comes out as Offline.
            if (connectionstate != DeviceConnectionStateEnum.Online)
            {
                return DeviceOverallStateEnum.Offline;
            }

            if (errorstate == DeviceErrorStateEnum.Error)
            {
                return DeviceOverallStateEnum.Error;
            }

            if (notreadystate == DeviceReadyStateEnum.NotReady)
            {
                return DeviceOverallStateEnum.NotReady;
            }

            // Reached only for an online, error-free, ready device; for example Online, no error,
            // ready and Run gives Run.
            switch (runstate)
            {
                // A run state of Offline on an online device maps to Unknown, the same result as
                // any unlisted run state.
                case DeviceRunStateEnum.Offline:
                    return DeviceOverallStateEnum.Unknown;
                case DeviceRunStateEnum.Standby:
                    return DeviceOverallStateEnum.Standby;
                case DeviceRunStateEnum.Idle:
                    return DeviceOverallStateEnum.Idle;
                case DeviceRunStateEnum.Prerun:
                    return DeviceOverallStateEnum.Prerun;
                case DeviceRunStateEnum.Injecting:
                    return DeviceOverallStateEnum.Injecting;
                case DeviceRunStateEnum.Run:
                    return DeviceOverallStateEnum.Run;
                case DeviceRunStateEnum.Postrun:
                    return DeviceOverallStateEnum.Postrun;
                default:
                    return DeviceOverallStateEnum.Unknown;
            }
        }
    }

}
