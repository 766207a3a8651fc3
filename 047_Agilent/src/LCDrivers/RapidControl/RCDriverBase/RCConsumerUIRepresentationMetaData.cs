/*
 * Picks the background and text colours used to show a device's state. GetDeviceStateUIProperties
 * checks the four state dimensions in a fixed order and returns the first match. Only when the
 * device is connected, error-free and ready does the run state choose the colours, from a table
 * filled in the constructor.
 */
using System.Collections.Generic;
using Agilent.RapidControl.Types;
using System.Drawing;


namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Holds one background and text colour pair; the setters skip an assignment only when the
    /// value is already equal.
    /// </summary>
    public class DeviceStateUIProperties
    {
        private Color m_BackColor;
        private Color m_TextColor;

        public DeviceStateUIProperties(Color backcol, Color textcol)
        {
            m_BackColor = backcol;
            m_TextColor = textcol;
        }

        public Color BackColor
        {
            get { return m_BackColor; }
            set { if (value != m_BackColor) m_BackColor = value; }
        }

        public Color TextColor
        {
            get { return m_TextColor; }
            set { if (value != m_TextColor) m_TextColor = value; }
        }
    }

    public class DeviceStateUIPropertiesList
    {
        /// <summary>
        /// Keyed by run state; holds six entries, and every entry is one shared instance returned
        /// by reference to every caller.
        /// </summary>
        Dictionary<EDeviceRunStates, DeviceStateUIProperties> m_DeviceStateUIPropertiesDictionary =
            new Dictionary<EDeviceRunStates, DeviceStateUIProperties>();

        public DeviceStateUIPropertiesList()
        {
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eRIdle, new DeviceStateUIProperties(Color.Green, Color.Black));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eRStandby, new DeviceStateUIProperties(Color.LightGray, Color.Black));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eRPrerun, new DeviceStateUIProperties(Color.Magenta, Color.Black));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eRInjecting, new DeviceStateUIProperties(Color.Magenta, Color.Black));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eRRun, new DeviceStateUIProperties(Color.Blue, Color.White));
            m_DeviceStateUIPropertiesDictionary.Add(EDeviceRunStates.eRPostrun, new DeviceStateUIProperties(Color.LightBlue, Color.Black));
        }
        
        //Gets the device state UI properties given device states
        public DeviceStateUIProperties GetDeviceStateUIProperties(EDeviceConnectionStates connectionState, EDeviceErrorStates errorState, EDeviceReadyStates readyState, EDeviceRunStates runState)
        {
            // Precedence runs connection, then error, then ready; for example eOnline with eError
            // and eNotReady yields red on white, because the error check comes first.
            if (connectionState == EDeviceConnectionStates.eOffline ||
                connectionState == EDeviceConnectionStates.eUnknown)
                return new DeviceStateUIProperties(Color.DarkGray, Color.Black);
            if (errorState == EDeviceErrorStates.eError)
                return new DeviceStateUIProperties(Color.Red, Color.White);
            if (readyState == EDeviceReadyStates.eNotReady)
                return new DeviceStateUIProperties(Color.Yellow, Color.Black);
            // The run state must be one of the six keys added in the constructor, or the indexer
            // throws KeyNotFoundException; eOnline, eNoError, eReady, eRRun gives blue on white.
            return m_DeviceStateUIPropertiesDictionary[runState];
        }
    }
}
