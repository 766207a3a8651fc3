using Agilent.LCDrivers.DriverVersionInfo;

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>
    /// Static access to the driver version; the info object is created once, on first use of this
    /// class.
    /// </summary>
    public static class DriverVersion
    {
        private static readonly DriverVersionInfo m_driverVersionInfo = new DriverVersionInfo();

        /// <summary>
        /// returns the driver main version number (e.g. 1.26.0)
        /// </summary>
        public static string MainVersion
        {
            get
            {
                return m_driverVersionInfo.DriverVersion;
            }
        }

        /// <summary>
        /// returns the SI build number
        /// </summary>
        public static string BuildNumber
        {
            get
            {
                return m_driverVersionInfo.BuildNumber;
            }
        }

        /// <summary>
        /// return the main version and SI build number combined
        /// </summary>
        public static string DisplayDriverVersion
        {
            get
            {
                // Example: main version 1.26.0 and build 42 give "1.26.0 SI 42".
                return $"{MainVersion} SI {BuildNumber}";
            }
        }
    }
}
