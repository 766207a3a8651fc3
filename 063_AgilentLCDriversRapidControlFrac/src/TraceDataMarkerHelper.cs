using Agilent.RapidControl.TraceMarker;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// represents a specific trace marker
    /// </summary>
    public class TraceDataMarkerHelper : IRCTraceDataMarker
    {
        #region Members
        /// <summary>
        /// Holds the marker position in minutes; nothing checks the range, so negative values or
        /// values past the end of the trace are kept as given.
        /// </summary>
        private double m_Time;
        #endregion

        #region IRCTraceDataMarker Members

        /// <summary>
        /// returns the minute value of this marker in the corresponding trace
        /// </summary>
        public double Time
        {
            get
            {
                return m_Time;
            }
            set
            {
                m_Time = value;
            }
        }

        #endregion
    }
}
