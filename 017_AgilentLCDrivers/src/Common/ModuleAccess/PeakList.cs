using System.Collections.Generic;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// A list of peaks (for valleys or peaks) which keeps track of the lowest and
    /// highest extrapolated peak values
    /// </summary>
    public sealed class PeakList
    {
        readonly List<APeak> m_peaks;
        double m_highestValue;
        double m_lowestValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public PeakList()
        {
            m_peaks = new List<APeak>();
            // The starting values make the first added peak set both bounds; an empty list reports
            // double.MinValue and double.MaxValue.
            m_highestValue = double.MinValue;
            m_lowestValue = double.MaxValue;
        }

        /// <summary>
        /// The (generic) list
        /// </summary>
        public List<APeak> List
        {
            get { return m_peaks; }
        }

        /// <summary>
        /// Retrieve the lowest value from the peak list
        /// </summary>
        public double IsLowestValue
        {
            get { return m_lowestValue; }            
        }

        /// <summary>
        /// Retrieve the highest value from the peak list
        /// </summary>        
        public double IsHighestValue
        {
            get { return m_highestValue; }
        }

        /// <summary>
        /// Add a new peak to the peak list
        /// </summary>
        /// <param name="peak">The peak to add</param>
        public void Add(APeak peak)
        {            
            // Bounds track ValueExtrapolated, the fractional position, not the peak height Value.
            if (peak.ValueExtrapolated > m_highestValue)
            {
                m_highestValue = peak.ValueExtrapolated;
            }
            if (peak.ValueExtrapolated < m_lowestValue)
            {
                m_lowestValue = peak.ValueExtrapolated;   
            }
            m_peaks.Add(peak);
        }
    }
}
