using Agilent.Elsd.CommonClasses;
namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// Module state structure
    /// </summary>
    public class DeviceState
    {
        //! Device RUN state
        public EnumDeviceRunStates eRunState;

        //! Device READY state
        public EnumDeviceReadyStates eReadyState;

        //! Device ERROR state
        public EnumDeviceErrorStates eErrorState;

        //! Device CONNECTION state
        public EnumDeviceConnectionStates eConnectionState;

        //! Device SHORT TEXT
        public string sShortText;

        //! Device LONG TEXT
        public string sLongText;

        //! Device RUN time in (min)
        public double dRunTime;

        //! Device POST time in (min)
        public double dPostTime;

        // -------------------------------------------------------------------------
        // constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceState()
        {
            // Starts disconnected with no run, ready or error state, until the module reports one.
            eRunState = EnumDeviceRunStates.EDS_NONE;
            eReadyState = EnumDeviceReadyStates.EDS_NONE;
            eErrorState = EnumDeviceErrorStates.EDS_NONE;
            eConnectionState = EnumDeviceConnectionStates.EDCS_DISCONNECTED;
            sShortText = "";
            sLongText = "";
            // Times are in minutes, not the seconds produced by the aux and monitor data.
            dRunTime = 0.0;
            dPostTime = 0.0;

        } // end constructor

    } // end class DeviceState
}
