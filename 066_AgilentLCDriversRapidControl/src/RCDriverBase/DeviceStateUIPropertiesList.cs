/*
 * Chooses the colours for a device's status from its four state values, checking them in a fixed
 * order of precedence. A disconnected or failed connection comes first, then an error, then a
 * locked ready state, and only then the run state, which is looked up in a table the constructor
 * fills once. Warnings and not-ready ready states have no colour of their own and fall through to
 * the run state.
 */
using System.Collections.Generic;
using System.Drawing;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public class DeviceStateUIPropertiesList
    {
        /// <summary>
        /// Built once per list, with seven run-state entries; lookups return these same instances
        /// each time.
        /// </summary>
        private Dictionary<EDeviceRunStates, DeviceStateUIProperties> m_DeviceStateUIPropertiesDictionary = new Dictionary<EDeviceRunStates, DeviceStateUIProperties>();

        public DeviceStateUIPropertiesList()
        {
            //RunStates
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eReady, new DeviceStateUIProperties(Color.Green, Color.Black));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eOff, new DeviceStateUIProperties(Color.LightGray, Color.Black));
            // Preparing, pre-run and post-run share magenta, so the colour alone does not tell
            // them apart.
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.ePrepareForRun, new DeviceStateUIProperties(Color.Magenta, Color.Black));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.ePreRun, new DeviceStateUIProperties(Color.Magenta, Color.Black));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.ePostRun, new DeviceStateUIProperties(Color.Magenta, Color.Black));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eRun, new DeviceStateUIProperties(Color.Blue, Color.White));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eNotReady, new DeviceStateUIProperties(Color.LightBlue, Color.Black));
        }

        /// <summary>
        /// Gets a UI Properties instance for the given device state
        /// </summary>
        public DeviceStateUIProperties GetDeviceStateUIProperties(EDeviceConnectionStates connectionState, EDeviceErrorStates errorState, EDeviceReadyStates readyState, EDeviceRunStates runState)
        { 
            // Precedence example: connected, eError, eLocked and eRun give red on white, because
            // the error check comes before the lock check. Disconnected with the same other states
            // gives dark gray instead.
            if ((connectionState == EDeviceConnectionStates.eDisconnected) || (connectionState == EDeviceConnectionStates.eError))
            {
                return new DeviceStateUIProperties(Color.DarkGray, Color.Black);
            }
            // These three branches build a new instance on each call, unlike the run-state lookup
            // below.
            if (errorState == EDeviceErrorStates.eError)
            {
                return new DeviceStateUIProperties(Color.Red, Color.White);
            }
            if (readyState == EDeviceReadyStates.eLocked)
            {
                return new DeviceStateUIProperties(Color.Yellow, Color.Black);
            }
            return m_DeviceStateUIPropertiesDictionary[runState]; //Unmapped states will throw KeyNotFound exception
        }

    }
}
