using System;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// An Module Info/Error event was detected by the Agilent LC module.  
    ///
    /// <strong>Extends:</strong>  System.EventArgs
    /// </summary>
    public class LogModuleEventEventArgs : EventArgs
    {
        /// <summary>
        /// one of the following type of events
        /// </summary>
        public enum ModuleEventTypeEnum : Int32 { Unknown = 0, Info = 1, Error = 2, Audit = 3, Information = Info, LogicalError = Error }

        /// <summary>
        /// Unknown is 0, so a default enum value reads as Unknown rather than Info or Error.
        /// </summary>
        private ModuleEventTypeEnum m_EventType;
        private bool m_AbortRun;
        private bool m_AbortSequences;
        /// <summary>
        /// The event data and description of event data to be logged.
        /// </summary>
        public LogModuleEventEventArgs(ModuleEventTypeEnum eventType, string strEventText,
                                       string strEventLocalizedText)
            : this(eventType, strEventText, strEventLocalizedText, false, false)
        {
        }

        /// <summary>
        /// These initializers are overwritten by the constructor, so null text passed in stays
        /// null; handlers should not assume non-null strings.
        /// </summary>
        private string m_EventText = string.Empty;
        private string m_EventLocalizedText = string.Empty;
        /// <summary>
        /// The event data and description of event data to be logged.
        /// </summary>
        public LogModuleEventEventArgs(ModuleEventTypeEnum eventType, string strEventText,
                                       string strEventLocalizedText, bool abortRun, bool abortSequence)
        {
            // The three-argument constructor chains here with both abort flags false, so info-only
            // callers never request an abort.
            m_EventType = eventType;
            m_EventText = strEventText;
            m_EventLocalizedText = strEventLocalizedText;
            m_AbortRun = abortRun;
            // The two abort flags are independent; nothing here forces AbortRun when AbortSequence
            // is set.
            m_AbortSequences = abortSequence;
        }

        /// <summary>
        /// The type of the event to be logged.
        /// </summary>
        public ModuleEventTypeEnum EventType
        {
            get { return m_EventType; }
        }

        /// <summary>
        /// The event data to be logged.
        /// </summary>
        public string EventText
        {
            get { return m_EventText; }
        }
        /// <summary>
        /// The description of the data to be logged.
        /// </summary>
        public string EventLocalizedText
        {
            get { return m_EventLocalizedText; }
        }
        /// <summary>
        /// Whether the run, sequence or experiment was aborted.
        /// </summary>
        public bool AbortRun
        {
            // Reflects only the flag passed in; this class never derives it from EventType.
            get { return m_AbortRun; }
        }
        /// <summary>
        /// Whether the sequence was aborted.
        /// This will only be true if a sequence of experiments was being run.
        /// </summary>
        public bool AbortSequence
        {
            get { return m_AbortSequences; }
        }
    }
}
