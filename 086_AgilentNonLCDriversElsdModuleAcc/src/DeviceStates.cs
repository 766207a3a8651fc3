namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// Class holds the types to describe all possible device states
    /// </summary>
    public class DeviceStates
    {
        #region Constructors
        // Constructors
        /// <summary>
        /// Constructor to set up a DeviceStates object.
        /// </summary>
        public DeviceStates()
        {
            // All four states start as Unknown, so a listener can tell a state that no device
            // report has set yet from a real reading.
            this.m_connectionState = EnumConnectionStates.Unknown;
            this.m_errorState = EnumErrorStates.Unknown;
            this.m_notReadyState = EnumNotReadyStates.Unknown;
            // The four states are independent; setting one never changes the others, so a caller
            // that learns only one state must leave the rest as they were.
            this.m_runState = EnumRunStates.Unknown;
        }
        #endregion Constructors

        #region Public Properties
        // Public Properties

        /// <summary>
        /// The connection state represented by a EnumConnectionStates enumerated type
        /// </summary>
        public EnumConnectionStates ConnectionStateType
        {
            get
            {
                return m_connectionState;
            }
            // There is no check or event on change; assigning the same value again is accepted
            // silently, and any listener must be told separately.
            set
            {
                m_connectionState = value;
            }
        }

        /// <summary>
        /// The error state represented by a EnumErrorStates enumerated type
        /// </summary>
        public EnumErrorStates ErrorStateType
        {
            get
            {
                return m_errorState;
            }
            set
            {
                m_errorState = value;
            }
        }

        /// <summary>
        /// The not ready (or OffLine) state represented by a EnumNotReadyStates enumerated type
        /// </summary>
        public EnumNotReadyStates NotReadyStateType
        {
            get
            {
                return m_notReadyState;
            }
            set
            {
                m_notReadyState = value;
            }
        }

        /// <summary>
        /// The run state (Running, Idle, etc.) represented by an EnumRunStates enumerated type
        /// </summary>
        public EnumRunStates RunStateType
        {
            get
            {
                return m_runState;
            }
            set
            {
                m_runState = value;
            }
        }
        #endregion Public Properties

        #region Private Fields
        // Connection state enumerated type object.
        private EnumConnectionStates m_connectionState;

        // Error state enumerated type object.
        private EnumErrorStates m_errorState;

        // Not ready (or Offline) state enumerated type object.
        private EnumNotReadyStates m_notReadyState;

        // Run state enumerated type object.
        private EnumRunStates m_runState;
        #endregion Private Fields
    }
}
