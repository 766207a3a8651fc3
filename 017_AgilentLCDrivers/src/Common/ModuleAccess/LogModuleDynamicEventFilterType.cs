using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This class is used to check for a range of events.
    /// The events are then filtered based on the enabling and disabling events for the range.
    /// <strong>Extends:</strong>  object
    /// </summary>
    public class LogModuleDynamicEventFilterType
    {
        private int m_EventNumberToActivate;
        private int m_EventNumberToDeactivate;
        private bool m_IsActive;
        private int m_ActivateModuleId;
        /// <summary>
        /// Marker for "activated by another module"; a module ID equal to -1 would be treated the
        /// same way.
        /// </summary>
        private readonly int UNDEF_MODULE_ID = -1;

        /// <summary>
        /// Store the event number to activate and deactivate the range
        /// </summary>
        /// <param name="numberToActivate">The event number that will activate the filter</param>
        /// <param name="numberToDeactivate">The event number that will deactivate the filter</param>
        public LogModuleDynamicEventFilterType(int numberToActivate, int numberToDeactivate)
        {
            m_EventNumberToActivate = numberToActivate;
            m_EventNumberToDeactivate = numberToDeactivate;
            // A new filter starts inactive, so nothing is suppressed until an activating event
            // arrives.
            m_IsActive = false;
            m_ActivateModuleId = UNDEF_MODULE_ID;
        }

        /// <summary>
        /// Check another module's events for the activating event.
        /// </summary>
        /// <param name="eventData">LabDevice event</param>
        public void CheckOther(LCEventData eventData)
        {
            if (eventData.CodeNumber == m_EventNumberToActivate && !m_IsActive)
            {
                m_IsActive = true;
                // Activation from another module records no owner, so FilterEvent suppresses the
                // range events from every module, including this one.
                m_ActivateModuleId = UNDEF_MODULE_ID; 
            }
        }

        /// <summary>
        /// Check own module events for activating event
        /// </summary>
        /// <param name="eventData">LabDevice event</param>
        public void CheckMe(LCEventData eventData)
        {
            // The !m_IsActive guard keeps the first activator as owner; a repeated activating
            // event does not move ownership.
            if (eventData.CodeNumber == m_EventNumberToActivate && !m_IsActive)
            {
                m_IsActive = true;
                // Cast assumes own-module events are LCLabDeviceData; any other type throws
                // InvalidCastException here.
                m_ActivateModuleId = ((LCLabDeviceData)(eventData)).ModuleID;
            }
            else if (eventData.CodeNumber == m_EventNumberToDeactivate)
            {
                m_IsActive = false;
                m_ActivateModuleId = UNDEF_MODULE_ID;
            }
        }

        /// <summary>
        /// Check whether an activating or deactivating event should be filtered while the range is active.
        /// </summary>
        /// <param name="eventData">LabDevice event</param>
        /// <returns>false to log, true to filter</returns>
        public bool FilterEvent(LCEventData eventData)
        {
            // Only the activating and deactivating codes are ever filtered; all other codes return
            // false and are logged.
            if (eventData.CodeNumber == m_EventNumberToActivate || eventData.CodeNumber == m_EventNumberToDeactivate)
                if (m_IsActive)
                    return (m_ActivateModuleId != ((LCLabDeviceData)(eventData)).ModuleID); 
            return false;
        }
    }
}
