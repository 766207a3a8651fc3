/*
 * Translates the ELSD business-object state enums into the matching RapidControl types enums.
 * There is one Convert overload per kind of state: connection, run, error and ready. The compiler
 * picks the overload by the argument's enum type. Every overload maps case by case on member names
 * rather than casting numeric values, so the two enum families may use different underlying
 * numbers. Any value without a case, such as an integer cast to the enum, throws
 * ArgumentOutOfRangeException instead of returning a guessed state.
 */
using System;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    static class ElsdDeviceStates
    {
        /// <summary>
        /// Maps the three connection states. For example, STATE_CONNECTED becomes
        /// EDeviceConnectionStates.STATE_CONNECTED.
        /// </summary>
        public static EDeviceConnectionStates Convert(NonLCDrivers.Elsd.BusinessObjects.DeviceConnectionStates deviceConnectionStates)
        {
            switch (deviceConnectionStates)
            {
                case NonLCDrivers.Elsd.BusinessObjects.DeviceConnectionStates.STATE_FAULT:
                    return EDeviceConnectionStates.STATE_FAULT;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceConnectionStates.STATE_CONNECTED:
                    return EDeviceConnectionStates.STATE_CONNECTED;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceConnectionStates.STATE_DISCONNECTED:
                    return EDeviceConnectionStates.STATE_DISCONNECTED;
                default:
                    // Reached only for a value outside the three listed members. The exception
                    // text includes the unmapped value.
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", deviceConnectionStates));
            }
        }
        /// <summary>
        /// Maps all seven run states one to one. For example, RUN_WARMINGUP becomes
        /// EDeviceRunStates.RUN_WARMINGUP and RUN_SLEEPING becomes EDeviceRunStates.RUN_SLEEPING.
        /// </summary>
        public static EDeviceRunStates Convert(NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates deviceRunStates)
        {
            switch (deviceRunStates)
            {
                case NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.RUN_NOTREADY:
                    return EDeviceRunStates.RUN_NOTREADY;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.RUN_ONLINE:
                    return EDeviceRunStates.RUN_ONLINE;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.RUN_RUNNING:
                    return EDeviceRunStates.RUN_RUNNING;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.RUN_FAULT:
                    return EDeviceRunStates.RUN_FAULT;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.RUN_SHUTTINGDOWN:
                    return EDeviceRunStates.RUN_SHUTTINGDOWN;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.RUN_WARMINGUP:
                    return EDeviceRunStates.RUN_WARMINGUP;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.RUN_SLEEPING:
                    return EDeviceRunStates.RUN_SLEEPING;
                default:
                    // A run state added to the source enum without a new case here ends in this
                    // exception at run time.
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", deviceRunStates));
            }
        }

        /// <summary>
        /// Maps the three error states. ERROR_UNKNOWN is a real member with its own case, so it is
        /// returned and does not fall into the default branch.
        /// </summary>
        public static EDeviceErrorStates Convert(NonLCDrivers.Elsd.BusinessObjects.DeviceErrorStates deviceErrorStates)
        {
            switch (deviceErrorStates)
            {
                case NonLCDrivers.Elsd.BusinessObjects.DeviceErrorStates.ERROR_ERROR:
                    return EDeviceErrorStates.ERROR_ERROR;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceErrorStates.ERROR_NONE:
                    return EDeviceErrorStates.ERROR_NONE;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceErrorStates.ERROR_UNKNOWN:
                    return EDeviceErrorStates.ERROR_UNKNOWN;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", deviceErrorStates));
            }
        }

        /// <summary>
        /// Maps the three ready states. For example, READY_REACHED becomes
        /// EDeviceReadyStates.READY_REACHED, and any unlisted value throws.
        /// </summary>
        public static EDeviceReadyStates Convert(NonLCDrivers.Elsd.BusinessObjects.DeviceReadyStates deviceReadyStates)
        {
            switch (deviceReadyStates)
            {
                case NonLCDrivers.Elsd.BusinessObjects.DeviceReadyStates.READY_DESIRED:
                    return EDeviceReadyStates.READY_DESIRED;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceReadyStates.READY_NOT:
                    return EDeviceReadyStates.READY_NOT;
                case NonLCDrivers.Elsd.BusinessObjects.DeviceReadyStates.READY_REACHED:
                    return EDeviceReadyStates.READY_REACHED;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", deviceReadyStates));
            }
        }
    }
}
