/*
 * Translates the LC business-object device states into the RapidControl state enums of the same
 * kind. Four Convert overloads cover connection, error, ready and run states, and the compiler
 * picks one from the argument's enum type. Each overload maps member to member by name in a
 * switch, so the two enum families need not share numeric values. A value that matches no case
 * becomes eUnknown instead of throwing, so callers always get a valid RapidControl state.
 */
using System;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    using LCBaseBO = Agilent.LCDrivers.LCBaseBO;
    using RapidControl = Agilent.RapidControl.Types;

    /// <summary>
    /// LC enumerations to rapid control enumertions
    /// </summary>
    public static class DeviceStateToRCDeviceStateMapper
    {
        /// <summary>
        /// Maps a connection state: eUnknown, eOffline and eOnline each go to the RapidControl
        /// member of the same name.
        /// </summary>
        public static RapidControl.EDeviceConnectionStates Convert(LCBaseBO.DeviceConnectionStates
            deviceConnectionState)
        {
            switch (deviceConnectionState)
            {
                case LCBaseBO.DeviceConnectionStates.eUnknown:
                    return RapidControl.EDeviceConnectionStates.eUnknown;
                case LCBaseBO.DeviceConnectionStates.eOffline:
                    return RapidControl.EDeviceConnectionStates.eOffline;
                case LCBaseBO.DeviceConnectionStates.eOnline:
                    return RapidControl.EDeviceConnectionStates.eOnline;
                // Catches any value not named above, such as an integer cast to the enum with no
                // matching member, and reports it as eUnknown.
                default:
                    return RapidControl.EDeviceConnectionStates.eUnknown;
            }
        }

        /// <summary>
        /// Maps an error state by name; eNoError stays eNoError and eError stays eError.
        /// </summary>
        public static RapidControl.EDeviceErrorStates Convert(LCBaseBO.DeviceErrorStates
           deviceErrorState)
        {
            switch (deviceErrorState)
            {
                case LCBaseBO.DeviceErrorStates.eUnknown:
                    return RapidControl.EDeviceErrorStates.eUnknown;
                case LCBaseBO.DeviceErrorStates.eNoError:
                    return RapidControl.EDeviceErrorStates.eNoError;
                case LCBaseBO.DeviceErrorStates.eError:
                    return RapidControl.EDeviceErrorStates.eError;
                default:
                    return RapidControl.EDeviceErrorStates.eUnknown;
            }
        }

        /// <summary>
        /// Maps a ready state by name, so eNotReady and eReady keep their meaning across the two
        /// enum families.
        /// </summary>
        public static RapidControl.EDeviceReadyStates Convert(LCBaseBO.DeviceReadyStates
           deviceReadyState)
        {
            switch (deviceReadyState)
            {
                case LCBaseBO.DeviceReadyStates.eUnknown:
                    return RapidControl.EDeviceReadyStates.eUnknown;
                case LCBaseBO.DeviceReadyStates.eNotReady:
                    return RapidControl.EDeviceReadyStates.eNotReady;
                case LCBaseBO.DeviceReadyStates.eReady:
                    return RapidControl.EDeviceReadyStates.eReady;
                default:
                    return RapidControl.EDeviceReadyStates.eUnknown;
            }
        }

        /// <summary>
        /// Maps all seven named run states one to one; for example eRInjecting becomes RapidControl
        /// eRInjecting, and anything else becomes eUnknown.
        /// </summary>
        public static RapidControl.EDeviceRunStates Convert(LCBaseBO.DeviceRunStates
           deviceRunState)
        {
            switch (deviceRunState)
            {
                case LCBaseBO.DeviceRunStates.eUnknown:
                    return RapidControl.EDeviceRunStates.eUnknown;
                case LCBaseBO.DeviceRunStates.eRIdle:
                    return RapidControl.EDeviceRunStates.eRIdle;
                case LCBaseBO.DeviceRunStates.eRInjecting:
                    return RapidControl.EDeviceRunStates.eRInjecting;
                case LCBaseBO.DeviceRunStates.eRPostrun:
                    return RapidControl.EDeviceRunStates.eRPostrun;
                case LCBaseBO.DeviceRunStates.eRPrerun:
                    return RapidControl.EDeviceRunStates.eRPrerun;
                case LCBaseBO.DeviceRunStates.eRRun:
                    return RapidControl.EDeviceRunStates.eRRun;
                case LCBaseBO.DeviceRunStates.eRStandby:
                    return RapidControl.EDeviceRunStates.eRStandby;
                default:
                    return RapidControl.EDeviceRunStates.eUnknown;
            }
        }
    }
}
