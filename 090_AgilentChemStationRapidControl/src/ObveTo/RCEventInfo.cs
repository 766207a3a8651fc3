using System;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Wrapper class for parameter to pass to delegates/event
    ///
    /// This class shields the individual EventArgs used in multiple 
    /// inheritance situations as e.g. RCInjectionInfoChangedEventArgs.
    /// </summary>
    class RCEventInfo
    {
        #region Public RCEventArgsHelper Members
        public Object RapidControlSource;
        public bool   bIsUnifiedControlEvent;
        /// <summary>
        /// -1 means no unified device number was given. Only CreateRCUnifiedEvent sets a real
        /// number.
        /// </summary>
        public int    nUnifiedDeviceNumber = -1;
        public RCEventInfo()
        {
        }
        #endregion Public RCEventArgsHelper Members
    }

    /// <summary>
    /// Wrapper class for parameter of the delegate RCEventHandler
    ///
    /// This class shields the individual EventArgs used in multiple 
    /// inheritance situations as e.g. RCInjectionInfoChangedEventArgs.
    /// </summary>
    class RCAEventInfo
    {
        #region Public RCAEventArgsHelper Members
        /// <summary>
        /// The class raising the event.
        /// </summary>
        public AdapterBase AdapterSource;

        /// <summary>
        /// The class specific EventArgs.
        /// </summary>
        public RCEventInfo RCEventInfo;

		/// <summary>
        /// Event for an Adapter without specific RC source.
		/// This is not a RC event!
        /// </summary>
        /// <param name="AdapterSource">The adapter sending an event.</param>
		/// <returns></returns>
		public static RCAEventInfo CreateEvent(AdapterBase AdapterSource)
		{
            // Leaves RCEventInfo null, so handlers must check for null before reading
            // RapidControlSource.
            return new RCAEventInfo
            {
                AdapterSource = AdapterSource
            };
		}

        /// <summary>
        /// Event for an Adapter with specific RC source which can be (null).
        /// This has to be duplicated because the constructor cannot be overloaded.
        /// </summary>
        /// <param name="AdapterSource">The adapter sending an event.</param>
        /// <param name="RapidControlSource">The 'raw' RC sending an event which will be wrapped by a corresponding adapter.</param>
        public static RCAEventInfo CreateRCEvent(AdapterBase AdapterSource, Object RapidControlSource)
        {
            // bIsUnifiedControlEvent stays false and nUnifiedDeviceNumber stays -1 for this kind
            // of event.
            RCAEventInfo RCEvent = new RCAEventInfo();
            RCEvent.AdapterSource = AdapterSource;
            RCEvent.RCEventInfo = new RCEventInfo();
            RCEvent.RCEventInfo.RapidControlSource = RapidControlSource;
            return RCEvent;
        }

        /// <summary>
        /// Event for an UnifiedAdapter with specific RC source which can be (null).
        /// This has to be duplicated because the constructor cannot be overloaded.
        /// </summary>
        /// <param name="AdapterSource">The adapter sending an event.</param>
        /// <param name="RapidControlSource">The 'raw' RC sending an event which will be wrapped by a corresponding adapter.</param>
        /// <param name="nUnifiedDeviceNumber">For the unified adapter the device ID.</param>
        public static RCAEventInfo CreateRCUnifiedEvent(AdapterBase AdapterSource, Object RapidControlSource, int nUnifiedDeviceNumber)
        {
            RCAEventInfo RCEvent = new RCAEventInfo();
            RCEvent.AdapterSource = AdapterSource;
            RCEvent.RCEventInfo = new RCEventInfo();
            RCEvent.RCEventInfo.RapidControlSource = RapidControlSource;
            // Both fields are set together, so a unified event always carries the device number
            // passed in.
            RCEvent.RCEventInfo.bIsUnifiedControlEvent = true;
            RCEvent.RCEventInfo.nUnifiedDeviceNumber = nUnifiedDeviceNumber;
            return RCEvent;
        }

        #endregion Public RCAEventArgsHelper Members
    }
}
