namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// A filter which represents a width of 9 points (Expert point filtering) for the 
    /// derivative
    /// </summary>
    public sealed class FilterWidthNine : Filter
    {
        /// <summary>
        /// Eight weights for a nine-point window with the centre left out; the sign pattern is
        /// mirrored around the middle.
        /// </summary>
        private readonly double[] m_constants = 
        {
            0.07239057, -0.11952862, -0.16245791, -0.10606061,
            0.10606061, 0.16245791, 0.11952862, -0.07239057
        };

        /// <summary>
        /// Gets the filter width
        /// </summary>
        public override FilterWidth IsFilterWidth
        {
            get { return FilterWidth.Nine; }
        }

        /// <summary>
        /// Filters the data by the means of the filter's weights
        /// </summary>
        /// <param name="signal">the signal which should be filtered</param>
        /// <returns>The filtered output, where the last (FIR-Filter Order - 1) values 
        /// are set to zero. The output is shifted by the FIR-Filter Order</returns>
        public override double[] FilterSignal(double[] signal)
        {
            // Inputs shorter than nine samples yield an all-zero array because the loop never
            // runs.
            var filteredSignal = new double[signal.Length];

            // the last 8 values are zero because we cannot compute them
            for (var i = 4; i < signal.Length - 4; i++)
            {
                // The result for centre i is stored at i-4, so output index j belongs to input
                // index j+4 and the last eight entries stay zero.
                filteredSignal[i - 4] = signal[i - 4]*m_constants[0] + signal[i - 3]*m_constants[1] + signal[i - 2]*m_constants[2] +
                    signal[i - 1]*m_constants[3] + signal[i + 1]*m_constants[4] + signal[i + 2]*m_constants[5] + signal[i + 3]*m_constants[6] +
                    signal[i + 4]*m_constants[7];
            }
            return filteredSignal;
        }
    }
}
