using System;
using System.Collections.Generic;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;

namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{

    /// <summary>
    /// This class handles the overall runtime information of all LC modules.
    /// </summary>
    internal class LCRuntimeHelper
    {
        /// <summary>
        /// This private class stores the property information of a single LC module
        /// </summary>
        private class RuntimeInformation
        {
            /// <summary>
            /// Marks an entry recorded by UpdatePostRuntime; entries from Update always carry
            /// false, and IsInRun and the master search after a run ends both depend on this flag.
            /// </summary>
            private readonly bool m_isPostRuntimeInformation;
            private readonly RuntimeStateEnum m_runtimeState;
            private readonly double m_elapsedTime;
            private readonly double m_timeToComplete;
            private readonly string m_tooltip;
            private readonly int m_deviceNumber;
            private readonly int m_devicePriority;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="runState">The state of the module</param>
            /// <param name="elapsedTime"></param>
            /// <param name="timeToComplete"></param>
            /// <param name="tooltip"></param>
            /// <param name="deviceNumber"></param>
            /// <param name="devicePriority"></param>
            /// <param name="isPostRuntimeInformation"></param>
            internal RuntimeInformation(RuntimeStateEnum runState, double elapsedTime, double timeToComplete, string tooltip, int deviceNumber, int devicePriority, bool isPostRuntimeInformation)
            {
                m_runtimeState = runState;
                m_elapsedTime = elapsedTime;
                m_timeToComplete = timeToComplete;
                m_tooltip = tooltip;
                m_deviceNumber = deviceNumber;
                m_devicePriority = devicePriority;
                m_isPostRuntimeInformation = isPostRuntimeInformation;
            }

            /// <summary>
            /// Property to access the state of the dashboard
            /// </summary>
            internal RuntimeStateEnum RuntimeState { get { return m_runtimeState; } }

            internal double ElapsedTime { get { return m_elapsedTime; } }
            /// <summary>
            /// Holds the timeToComplete passed in, so "method runtime" and "time to complete" are
            /// the same value here; zero means the module reported no runtime.
            /// </summary>
            internal double MethodRuntime { get { return m_timeToComplete; } }
            internal string Tooltip { get { return m_tooltip; } }

            internal int DeviceNumber { get { return m_deviceNumber; } }

            internal int DevicePriority { get { return m_devicePriority; } }
            internal bool IsPostRuntimeInformation { get { return m_isPostRuntimeInformation; } }
        }

        // contains last runtime information objects of the different modules
        private readonly Dictionary<int, RuntimeInformation> m_lastRuntimeInformationMap = new Dictionary<int, RuntimeInformation>();

        /// <summary>
        /// Device number of the module whose values the dashboard shows, or -1 when there is none;
        /// -1 is used because 0 is a valid device number.
        /// </summary>
        private int m_currentRuntimeMaster = -1;
        // used to determine changes in the dashboard
        private double m_elapsedTime;
        private double m_currentRuntime;
        private string m_deviceName;
        private RuntimeStateEnum m_runtimeState;
        private int m_currentDevicePriority;
        private TimeToCompleteModeEnum m_timeToCompleteMode;
        private bool m_isPostRuntime;
        /// <summary>
        /// Set by any private setter that changes a value, and cleared at the end of SetProperties
        /// so that a batch of property changes raises one event at most.
        /// </summary>
        private bool m_isChangedEventNecessary;

        /// <summary>
        /// Eventhandling
        /// </summary>
        public event EventHandler<System.EventArgs> RuntimeChangedEvent;

        private void OnRuntimeChanged()
        {
            if (RuntimeChangedEvent != null)
            {
                RuntimeChangedEvent(this, System.EventArgs.Empty);
            }
        }

        #region Properties & initializers
        internal double ElapsedTime 
        { 
            get 
            { 
                return m_elapsedTime; 
            } 
            private set
            {
                if (m_elapsedTime != value)
                {
                    m_elapsedTime = value;
                    m_isChangedEventNecessary = true;
                }
            } 
        }

        internal double Runtime
        {
            get
            {
                return m_currentRuntime;
            }
            private set
            {
                if (m_currentRuntime != value)
                {
                    m_currentRuntime = value;
                    m_isChangedEventNecessary = true;
                }
            }
        }

        internal string DeviceName
        {
            get
            {
                return m_deviceName;
            }
            private set
            {
                if (m_deviceName != value)
                {
                    m_deviceName = value;
                    m_isChangedEventNecessary = true;
                }
            }
        }

        internal RuntimeStateEnum RuntimeState
        {
            get
            {
                return m_runtimeState;
            }
            private set
            {
                if (m_runtimeState != value)
                {
                    m_runtimeState = value;
                    m_isChangedEventNecessary = true;
                }
            }
        }

        internal TimeToCompleteModeEnum TimeToCompleteMode
        {
            get
            {
                return m_timeToCompleteMode;
            }
            private set
            {
                if (m_timeToCompleteMode != value)
                {
                    m_timeToCompleteMode = value;
                    m_isChangedEventNecessary = true;
                }
            }
        }

        internal bool IsPostRuntime
        {
            get
            {
                return m_isPostRuntime;
            }
            private set
            {
                if (m_isPostRuntime != value)
                {
                    m_isPostRuntime = value;
                    m_isChangedEventNecessary = true;
                }
            }
        }

        /// <summary>
        /// Helpproperty 
        /// 
        /// indicates if the state of the dashboard isn't post runtime
        /// </summary>
        private bool IsInRun
        {
            get
            {
                bool returnValue = false;
                // True if any module reported RuntimeActive through Update; post-runtime entries
                // never count, even when they are active.
                foreach (RuntimeInformation runtimeInformation in m_lastRuntimeInformationMap.Values)
                {
                    if (runtimeInformation.IsPostRuntimeInformation == false
                        && runtimeInformation.RuntimeState == RuntimeStateEnum.RuntimeActive)
                    {
                        returnValue = true;
                        break;
                    }
                }
                return returnValue;
            }
        }
        #endregion

        /// <summary>
        /// Updates the runtime information
        /// </summary>
        /// <param name="runState">The state of the runtime</param>
        /// <param name="deviceName">The device name of the module</param>
        /// <param name="deviceNumber">The number (an id in LC case) of the module</param>
        /// <param name="devicePriority">The priority of the device</param>
        /// <param name="timeToComplete">The runtime of the method set</param>
        /// <param name="elapsedTime">The elapsed time of the module</param>
        internal void Update(RuntimeStateEnum runState, string deviceName, int deviceNumber, int devicePriority, double timeToComplete, double elapsedTime)
        {
            string tooltip = deviceName;

            // The map is written before any master decision, so SetProperties(deviceNumber) and
            // the searches below always see this call's values.
            m_lastRuntimeInformationMap[deviceNumber] = new RuntimeInformation(runState, elapsedTime, timeToComplete, tooltip, deviceNumber, devicePriority, false);

            #region Every time give the current dashboard master?
            // Go to prerun
            if (RuntimeState == RuntimeStateEnum.NotInRun && runState == RuntimeStateEnum.RuntimeActive)
            {
                // we go to runtime, so set this module be the masterone
                SetProperties(deviceNumber);
                return;
            }
            #endregion

            // was master in runtime and runtime's over
            if (RuntimeState == RuntimeStateEnum.RuntimeActive                      //we are in runtime and
                && m_currentRuntimeMaster == deviceNumber                           //this module delivers the current dashboard information and
                && runState == RuntimeStateEnum.NotInRun)                           //runtime is over
            {
                // try to find a new master
                int newMaster = -1;
                // Only active post-runtime entries qualify, and the one with the longest runtime
                // wins. For example, runtimes of 5 and 12 give the device with 12.
                foreach (RuntimeInformation runtimeInformation in m_lastRuntimeInformationMap.Values)
                {
                    // if some post runtime information exists 
                    // and the runstate is runtimeactive
                    if (runtimeInformation.IsPostRuntimeInformation                // if some post runtime information exists and
                        && runtimeInformation.RuntimeState == RuntimeStateEnum.RuntimeActive)   // the runstate is runtimeactive
                    {
                        if (newMaster == -1)   // a deviceNumber exists == 0, one can have 0
                        {
                            newMaster = runtimeInformation.DeviceNumber;
                        }
                        else if (m_lastRuntimeInformationMap[newMaster].MethodRuntime < runtimeInformation.MethodRuntime)
                        {
                            newMaster = runtimeInformation.DeviceNumber;
                        }
                    }
                }

                // none found
                if (newMaster == -1)
                {
                    ResetProperties();
                }
                else
                {
                    SetProperties(newMaster);
                }

                return;
            }

            // all false
            if (runState == RuntimeStateEnum.NotInRun && timeToComplete == 0 && elapsedTime == 0)
            {
                return;
            }

            #region Now set Master

            // higher priority? now every time take the current master
            if (m_currentDevicePriority > devicePriority)
            {
                if (Runtime == 0 && timeToComplete > 0)
                {
                    SetProperties(deviceNumber);
                }

                return;
            }

            // we go to runtime, so set this module be the masterone
            if (m_currentDevicePriority < devicePriority)
            {
                // A higher-priority module takes over when there is no master yet, or when it
                // reports a runtime above 0.
                if ((m_currentRuntimeMaster == -1) ||   // set if there is no runtimemaster
                    (timeToComplete > 0))               // only if there are runtime values                
                {
                    SetProperties(deviceNumber);
                    return;
                }
            }

            // priority is the same
            if (m_currentDevicePriority == devicePriority)
            {
                // send the new values if the device is the master device.                                                
                if (m_currentRuntimeMaster == deviceNumber)
                {
                    // new values are not in range, maybe the runtime is stopped and starter or new runtime! 
                    // Take the new one only if the values are set
                    if ((m_lastRuntimeInformationMap[deviceNumber].MethodRuntime <= Runtime  // the new runtime is lower or equals as before, it means stop pressed
                        && m_lastRuntimeInformationMap[deviceNumber].MethodRuntime > 0 // check for something else than 0 otherwise we might end in a endless loop
                        ) 
                        || (Runtime == 0 && m_lastRuntimeInformationMap[deviceNumber].MethodRuntime > 0)) // runtime not set 
                    {
                        SetProperties(deviceNumber);
                    }
                    else
                    {
                        // search in table for a new master device:
                        int newMaster = GetNewRuntimeMaster();
                        SetProperties(newMaster);
                    }
                }
                else 
                {
                    // With equal priority, a non-master takes over when its runtime is shorter but
                    // above 0. For example, 8 replaces a shown 10, but 0 does not.
                    if ((timeToComplete < Runtime && timeToComplete > 0) ||
                        (Runtime == 0 && timeToComplete > 0))
                    {
                        SetProperties(deviceNumber);
                    }
                }                
            }
            #endregion
        }

        /// <summary>
        /// Update runtime in PostRuntime state
        /// </summary>
        /// <param name="runState"></param>
        /// <param name="deviceName"></param>
        /// <param name="deviceNumber"></param>
        /// <param name="devicePriority"></param>
        /// <param name="timeToComplete"></param>
        /// <param name="elapsedTime"></param>
        internal void UpdatePostRuntime(RuntimeStateEnum runState, string deviceName, int deviceNumber, int devicePriority, double timeToComplete, double elapsedTime)
        {
            string tooltip = deviceName;

            // Stored as post-runtime information so that a later end-of-run in Update can pick
            // this module as the next master.
            m_lastRuntimeInformationMap[deviceNumber] = new RuntimeInformation(runState, elapsedTime, timeToComplete, tooltip, deviceNumber, devicePriority, true);
            
            // is a Runtime active for other LC components? Do not change the data for these components!
            if (IsInRun)
            {
                return;
            }

            #region Set the Master
            
            // The longest post-runtime wins. For example, a report of 15 replaces a shown 10, and
            // any report is taken when there is no master.
            if (Runtime < timeToComplete || m_currentRuntimeMaster == -1)
            {
                SetProperties(deviceNumber);                    
            }

            #endregion

            // PostRuntime is started for current master
            if (m_currentRuntimeMaster == deviceNumber)
            {
                // When the master itself leaves post-runtime, the display is cleared; otherwise
                // its newest values are shown again.
                if (runState == RuntimeStateEnum.NotInRun)
                {
                    ResetProperties();
                }
                else
                {
                    SetProperties(deviceNumber);
                }
            }
        }

        /// <summary>
        /// The simple search for a new master device
        /// </summary>
        /// <returns></returns>
        private int GetNewRuntimeMaster()
        {
            // The first entry in dictionary order is taken without checks, even if it is idle, so
            // this search never returns -1 and falls back to 0 only for an empty map. Later
            // entries must be active with a runtime other than 0, and win by higher priority or
            // else by shorter runtime.
            int deviceNumberOfMaster = 0;
            bool firstRun = true;
            foreach (RuntimeInformation runtimeInformation in m_lastRuntimeInformationMap.Values)
            {
                if (firstRun)
                {
                    deviceNumberOfMaster = runtimeInformation.DeviceNumber;
                    firstRun = false;
                }
                else
                {
                    // only "active" devices! TimeToComplete is 0 if a module isn't able to deliver the values!
                    if ((runtimeInformation.RuntimeState != RuntimeStateEnum.NotInRun &&
                        runtimeInformation.MethodRuntime != 0))
                    {
                        if (runtimeInformation.DevicePriority > m_lastRuntimeInformationMap[deviceNumberOfMaster].DevicePriority)
                        {
                            deviceNumberOfMaster = runtimeInformation.DeviceNumber;
                        }
                        else if (runtimeInformation.MethodRuntime < m_lastRuntimeInformationMap[deviceNumberOfMaster].MethodRuntime)
                        {
                            deviceNumberOfMaster = runtimeInformation.DeviceNumber;
                        }
                    }
                }
            }
            return deviceNumberOfMaster;
        }

        /// <summary>
        /// Call this method only of you want to reset the runtime property
        /// </summary>
        private void ResetProperties()
        {
            // Sets every value to its idle default, with master and priority at -1. Because
            // priority -1 is below any priority of 0 or more, the next module with a runtime can
            // take over.
            SetProperties(RuntimeStateEnum.NotInRun, 0, 0, String.Empty, -1, -1, false);
        }

        /// <summary>
        /// Sets the internal properties and informs the observing classes by tiggering the
        /// RuntimeChangedEvent if these properties are changed
        /// </summary>
        /// <param name="deviceNumber"></param>
        private void SetProperties(int deviceNumber)
        {
            // deviceNumber must already be a key in the map, otherwise the indexer throws
            // KeyNotFoundException.
            SetProperties(m_lastRuntimeInformationMap[deviceNumber].RuntimeState,
                m_lastRuntimeInformationMap[deviceNumber].ElapsedTime,
                m_lastRuntimeInformationMap[deviceNumber].MethodRuntime,
                m_lastRuntimeInformationMap[deviceNumber].Tooltip,
                m_lastRuntimeInformationMap[deviceNumber].DeviceNumber,
                m_lastRuntimeInformationMap[deviceNumber].DevicePriority,
                m_lastRuntimeInformationMap[deviceNumber].IsPostRuntimeInformation);
        }

        private void SetProperties(RuntimeStateEnum runState, double elapsedTime, double runtime, string tooltip, int deviceNumber, int devicePriority, bool isPostRuntime)
        {
            IsPostRuntime = isPostRuntime;
            RuntimeState = runState;
            Runtime = runtime;
            DeviceName = tooltip;
            ElapsedTime = elapsedTime;
            // Master and priority are set outside the tracked setters, so changing only these two
            // never raises RuntimeChangedEvent.
            m_currentRuntimeMaster = deviceNumber;
            m_currentDevicePriority = devicePriority;
            // A runtime of 0 is shown as undefined rather than as zero time remaining.
            TimeToCompleteMode = runtime == 0 ? TimeToCompleteModeEnum.Undefined : TimeToCompleteModeEnum.Valid;
            
            if (m_isChangedEventNecessary)
            {
                OnRuntimeChanged();
            }

            // Cleared even when no event was raised, so the next SetProperties starts with no
            // pending changes.
            m_isChangedEventNecessary = false;
        }    
    }
}
