using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// this class represent the logic of a filter which cannot filter from list
    /// but dynamically every time that A code then filter out all B codes until C codes.
    /// one example, "device init requested" until "device init completed" filter out all events.
    /// </summary>
    public class LogModuleDynamicEventFilterType
    {
        /// <summary>
        /// Start and stop codes may be equal; then CheckMe toggles on each such event.
        /// </summary>
        private int m_EventNumberToActivate;
        private int m_EventNumberToDeactivate;
        private bool m_IsActive;
        
        private int m_ActivateModuleId;  // optimalization 
        
        // 
        // this variable is to make this filter more readable
        // it means the module id to be init was not known yet and the 
        // filter should be activated every time the activated event is
        // encounterd.
        //
        private readonly int UNDEF_MODULE_ID = -1;
            
        /// <summary>
        /// c'tor. 
        /// </summary>
        /// <param name="numberToActivate">the event number for activation of the filter</param>
        /// <param name="numberToDeactivate">the event number for deactivation of the filter</param>
	    public LogModuleDynamicEventFilterType(int numberToActivate, int numberToDeactivate)
        {
            m_EventNumberToActivate = numberToActivate;
            m_EventNumberToDeactivate = numberToDeactivate;

            m_IsActive = false;
            m_ActivateModuleId = UNDEF_MODULE_ID;
        }


        /// <summary>
        /// if "other" made this filter active (at the same time of this object)
        /// this method trigger this object that for every next activation 
        /// this object should be activated with module id.
        /// </summary>
        public void CheckOther(LCEventData eventData)
        {
            // when received this message of the filter via another filter
            // the module id stays unknown
            if (eventData.CodeNumber == m_EventNumberToActivate && !m_IsActive)
            {
                // Activated by another filter's event, so the owning module stays unknown and all
                // start and stop events are filtered until this filter sees a stop in CheckMe.
                m_IsActive = true;
                m_ActivateModuleId = UNDEF_MODULE_ID;
            }
        }

        /// <summary>
        /// if "me" (this filter) need to be activated and still doesn't know the 
        /// module id of this activation, get the module id from eventData and store it.
        /// </summary>
        public void CheckMe(LCEventData eventData)
        {
            // A repeated start event while active does not overwrite the stored module, so the
            // first module to start the burst keeps it.
            if (eventData.CodeNumber == m_EventNumberToActivate && !m_IsActive)
            {
                m_IsActive = true;
                // Cast assumes every activating event is an LCLabDeviceData; any other type throws
                // InvalidCastException here.
                m_ActivateModuleId = ((LCLabDeviceData)eventData).ModuleID;
            }
            else if (eventData.CodeNumber == m_EventNumberToDeactivate)
            {
                m_IsActive = false;
                m_ActivateModuleId = UNDEF_MODULE_ID;
            }
            
        }

        /// <summary>
        /// filter method. do we want to filter out this eventData
        /// </summary>
        /// <param name="eventData">the event to check</param>
        /// <returns>filter state. true = filtered</returns>
        public bool FilterEvent(LCEventData eventData)
        {
            // Only start and stop codes are ever filtered; all other event codes always pass.
            if (eventData.CodeNumber == m_EventNumberToActivate || (eventData.CodeNumber == m_EventNumberToDeactivate))
            {
                // we filter only if module ID of the event data and the updated filter
                // do not match
                if (m_IsActive)
                {
                    // Returns true only when the stored module differs from the event's module. An
                    // unknown id of -1 (set via CheckOther) differs from any real module id, so
                    // every start and stop event is filtered.
                    return !(m_ActivateModuleId == ((LCLabDeviceData)eventData).ModuleID);
                }
            }
            // no other condition for filtering
            return false;
        }

        
    }

}
