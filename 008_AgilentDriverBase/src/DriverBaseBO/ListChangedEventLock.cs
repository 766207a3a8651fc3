using System;
using System.ComponentModel;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// A class to lock list changed events.
    /// </summary>
    /// <remarks>
    /// This is usefull when a lot of list items have to be done. 
    /// This could cause performance problems when each item change
    /// causes a new update of the list event.
    /// </remarks>
    public class ListChangedEventLock<T> : IDisposable
    {
        private BindingList<T> m_list;

        private readonly bool m_oldRaiseEventsState;

        /// <summary>
        /// Constructor of the listlocker class.
        /// </summary>
        /// <param name="list">the list which is to be protected</param>
        public ListChangedEventLock(BindingList<T> list)
        {
            // Saves the earlier state, so that nested locks restore it correctly instead of always
            // turning events back on.
            m_oldRaiseEventsState = list.RaiseListChangedEvents;
            m_list = list;
            m_list.RaiseListChangedEvents = false;
        }

        /// <summary>
        /// Dispose function of the listlocker class.
        /// </summary>
        public void Dispose()
        {
            // Setting the list to null makes a second Dispose call do nothing.
            if (m_list != null)
            {
                m_list.RaiseListChangedEvents = m_oldRaiseEventsState;
                // A single reset notification tells bound controls about all the changes made
                // while events were off.
                m_list.ResetBindings();
                m_list = null;
            }
        }

    }
}
