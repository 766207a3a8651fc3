using System;

namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// Stores the EventArgs passed back with a device state event.
    /// </summary>
    public class DeviceStateEventArgs : EventArgs
    {
        #region Public Properties
        /// <summary>
        /// Gets the DeviceStates object that was sent.
        /// </summary>
        public DeviceStates DeviceStateType
        {
            // The field is readonly, but the object it points to stays mutable through its own
            // setters.
            get
            {
                return m_deviceState; 
            }
        }
        #endregion Public Properties

        #region Constructor
        /// <summary>
        /// Constructor used to create DeviceEventArgs.
        /// </summary>
        /// <param name="eventArg">The DeviceStates object to send with EventArgs</param>
        public DeviceStateEventArgs( DeviceStates eventArg)
        {
            // The reference is kept as given, not copied, so a later change to that DeviceStates
            // object shows through this argument; a null argument is stored as null.
            m_deviceState = eventArg;
        }
        #endregion Constructor

        #region Private Data Members
        #region Private Fields
        // Device states object.
        private readonly DeviceStates m_deviceState;
        #endregion Private Fields
        #endregion Private Data Members
    }
}
