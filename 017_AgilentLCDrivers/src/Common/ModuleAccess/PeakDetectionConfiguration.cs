namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Peak detection is dependent of the config which is passed to the peak detection calculation
    /// </summary>
    public sealed class PeakDetectionConfiguration
    {
        /// <summary>
        /// Creates a new peak detection configuration
        /// </summary>
        /// <param name="data">The data containing the peaks</param>
        /// <param name="fromIndex">Calculation from index</param>
        /// <param name="toIndex">Calculation to index</param>
        /// <param name="threshold">The threshold for a specific data width</param>
        /// <param name="filter">uses this filter type to calculate</param>
        public PeakDetectionConfiguration(double[] data, uint fromIndex, uint toIndex, double threshold, Filter filter)
        {
            // The array is stored by reference, not copied.
            Data = data;
            // Both indexes are inclusive; detection returns no results unless ToIndexOfData is
            // below the length of Data.
            FromIndexOfData = fromIndex;
            ToIndexOfData = toIndex;
            // A fraction of the range: the peak detection multiplies it by max minus min of the
            // searched data, so 0.1 on data from 100 to 600 gives 50.
            Threshold = threshold;
            Filter = filter;
        }

        /// <summary>
        /// Sets/Gets the measured data used for the peak detection.
        /// </summary>
        public double[] Data { get; set; }

        /// <summary>
        /// Defines the start index for considering data from the data.
        /// </summary>
        public uint FromIndexOfData { get; set; }

        /// <summary>
        /// Defines the end index for considering data from the data.
        /// </summary>
        public uint ToIndexOfData { get; set; }

        /// <summary>
        /// Sets/Gets the threshold percentage to be applied to the detected peaks i.e.
        /// the relative valley/peak delta.
        /// </summary>
        public double Threshold { get; set; }

        /// <summary>
        /// Sets/Gets the filter to be used for peak detecting
        /// </summary>
        public Filter Filter { get; set; }
    }
}
