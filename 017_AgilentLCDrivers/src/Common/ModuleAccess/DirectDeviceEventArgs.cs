using System;
namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// The Specialized event args.
    /// </summary>
    public class DirectDeviceEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the event text as passed in; null is not rejected.
        /// </summary>
        private string m_eventData;

        #region constructors
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="eventData">Contains firmware triggers</param>
        public DirectDeviceEventArgs(string eventData)
        {
            m_eventData = eventData;
        }
        #endregion

        #region properties
        /// <summary>
        /// A string EventData, being the identifier of the most recent event to be searched for in a background
        /// thread (looking for a firmware trigger).
        /// </summary>
        public string EventData
        {
            get
            {
                return m_eventData;
            }
        }
        #endregion //public interface

    }
}
