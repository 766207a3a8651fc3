/*
 * Translates the LCBaseBO device state enums into the RapidControl E-prefixed enums, with one
 * Convert overload for each kind of state: connection, error, ready and run. Each overload is a
 * switch with a fallback return for any value it does not list, so no conversion throws.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public static class DeviceStateToRCDeviceStateMapper
    {
        /// <summary>
        /// Any unlisted value comes back as eDisconnected, the same as an explicit Disconnected.
        /// </summary>
        public static EDeviceConnectionStates Convert(DeviceConnectionStates deviceConnectionState)
        {
            switch(deviceConnectionState)
            {
                case DeviceConnectionStates.Disconnected:
                    return EDeviceConnectionStates.eDisconnected;
                case DeviceConnectionStates.Error:
                    return EDeviceConnectionStates.eError;
                case DeviceConnectionStates.Connected:
                    return EDeviceConnectionStates.eConnected;
            }
            return EDeviceConnectionStates.eDisconnected;
        }

        /// <summary>
        /// Any unlisted value comes back as eOK, so an unknown error state shows as no error.
        /// </summary>
        public static EDeviceErrorStates Convert(DeviceErrorStates deviceErrorState)
        {
            switch(deviceErrorState)
            {
                case DeviceErrorStates.Ok:
                    return EDeviceErrorStates.eOK;
                case DeviceErrorStates.Error:
                    return EDeviceErrorStates.eError;
                case DeviceErrorStates.Warning:
                    return EDeviceErrorStates.eWarning;
            }
            return EDeviceErrorStates.eOK;
        }

        /// <summary>
        /// Any unlisted value comes back as eReady.
        /// </summary>
        public static EDeviceReadyStates Convert(DeviceReadyStates deviceReadyState)
        {
            switch(deviceReadyState)
            {
                case DeviceReadyStates.Ready:
                    return EDeviceReadyStates.eReady;
                case DeviceReadyStates.Locked:
                    return EDeviceReadyStates.eLocked;
                case DeviceReadyStates.NotReady:
                    return EDeviceReadyStates.eNotReady;
            }
            return EDeviceReadyStates.eReady;
        }

        /// <summary>
        /// The names do not match one-to-one: Idle becomes eReady and Starting becomes eOff. Any
        /// unlisted value falls back to ePreRun, which DeviceStateUIPropertiesList paints magenta.
        /// </summary>
        public static EDeviceRunStates Convert(DeviceRunStates deviceRunState)
        {
            switch(deviceRunState)
            {
                case DeviceRunStates.Idle:
                    return EDeviceRunStates.eReady;
                case DeviceRunStates.NotReady:
                    return EDeviceRunStates.eNotReady;
                case DeviceRunStates.PostRun:
                    return EDeviceRunStates.ePostRun;
                case DeviceRunStates.PrepareForRun:
                    return EDeviceRunStates.ePrepareForRun;
                case DeviceRunStates.PreRun:
                    return EDeviceRunStates.ePreRun;
                case DeviceRunStates.Run:
                    return EDeviceRunStates.eRun;
                case DeviceRunStates.Starting:
                    return EDeviceRunStates.eOff;
            }
            return EDeviceRunStates.ePreRun;
        }
    }
}
