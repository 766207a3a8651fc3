using System;

namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// Stores EventArgs passed back with a module event.
    /// </summary>
    public class LogModuleEventEventArgs : EventArgs
    {
        #region Public Properties
        /// <summary>
        /// Gets the type of the event.
        /// </summary>
        public ModuleEventTypeEnum EventType
        {
            get
            {
                return m_eventType;
            }
        }
        
        /// <summary>
        /// Gets the event text.
        /// </summary>
        public string EventText
        {
            get
            {
                return m_eventText;
            }
        }

        /// <summary>
        /// Gets the event localized text.
        /// </summary>
        public string EventLocalizedText
        {
            get
            {
                return m_eventLocalizedText;
            }
        }


        /// <summary>
        /// Gets whether or not this is a critical event and the current run should be aborted
        /// </summary>
        public bool AbortRun
        {
            get
            {
                return m_abortRun;
            }
        }
        /// <summary>
        /// Gets whether the current sequence should be aborted and all subsequent runs should be aborted
        /// </summary>
        public bool AbortSequence
        {
            // Reads m_abortSequences, whose name differs in plural from the property but holds the
            // same value.
            get
            {
                return m_abortSequences;
            }
        }

        /// <summary>
        /// Different types of log module attributes
        /// </summary>
        public enum ModuleEventTypeEnum
        {
            /// <summary>
            /// Unknown event type
            /// </summary>
            Unknown = 0,

            /// <summary>
            /// Informational event type
            /// </summary>
            Info = 1,

            /// <summary>
            /// Error event type
            /// </summary>
            Error = 2
        }

        #endregion Public Properties

        #region Constructor
        /// <summary>
        /// Constructor used to initialize a LogModuleEventEventArgs
        /// </summary>
        /// <param name="eventType">The type of the LogModuleEvent</param>
        /// <param name="strEventText">The non-localized text of the event</param>
        /// <param name="strEventLocalizedText">The localized text of the event</param>
        /// <param name="abortRun">Whether or not this is a critical event and the current run should be aborted</param>
        /// <param name="abortSequence">Whether or not this is a critical event and the current and subsequent run(s) should be aborted</param>
        public LogModuleEventEventArgs(ModuleEventTypeEnum eventType, string strEventText, string strEventLocalizedText, bool abortRun, bool abortSequence)
        {
            // Fields are readonly and set only here, so an event's type, texts and abort flags
            // never change after it is raised.
            this.m_eventType = eventType;
            // A null text passed in replaces the String.Empty field initializer, so EventText and
            // EventLocalizedText can still return null.
            this.m_eventText = strEventText;
            this.m_eventLocalizedText = strEventLocalizedText;
            // The two abort flags are stored independently; nothing here makes AbortSequence imply
            // AbortRun, so a listener must check both.
            this.m_abortRun = abortRun;
            this.m_abortSequences = abortSequence;
        }

        /// <summary>
        /// Constructor used to initialize a LogModuleEventEventArgs
        /// </summary>
        /// <param name="eventType">The type of the LogModuleEvent</param>
        /// <param name="strEventText">The non-localized text of the event</param>
        /// <param name="strEventLocalizedText">The localized text of the event</param>
        public LogModuleEventEventArgs(ModuleEventTypeEnum eventType, string strEventText, string strEventLocalizedText) :
            this(eventType, strEventText, strEventLocalizedText, false, false)
        { 
        }
        #endregion Constructor

        #region Private Data Members
        // Private Data Members
        #region Private Fields
        // Module event enumerated type object.
        private readonly LogModuleEventEventArgs.ModuleEventTypeEnum m_eventType;
        // Event text string object.
        private readonly string m_eventText = String.Empty;
        // Localized event text string object.
        private readonly string m_eventLocalizedText = String.Empty;
        // AbortRun behavior for this event
        private readonly bool m_abortRun;
        // AbortSequence behavior for this event
        private readonly bool m_abortSequences;
        #endregion Private Fields
        #endregion Private Data Members
    }
}
