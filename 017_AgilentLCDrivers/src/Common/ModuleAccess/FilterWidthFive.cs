namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// A filter which represents a width of 5 points (Basic point filtering) for the 
    /// derivative
    /// </summary>
    public sealed class FilterWidthFive : Filter
    {
        /// <summary>
        /// The centre sample carries no weight, so the four weights act on points i-2, i-1, i+1 and
        /// i+2.
        /// </summary>
        private readonly double[] m_constants = { 0.08333333, -0.66666666, 0.66666666, -0.08333333 };

        /// <summary>
        /// Gets the filter width
        /// </summary>
        public override FilterWidth IsFilterWidth
        {
            get { return FilterWidth.Five; }
        }

        /// <summary>
        /// Filters the data by the means of the filter's weights
        /// </summary>
        /// <param name="signal">the signal which should be filtered</param>
        /// <returns>The filtered output, where the last (FIR-Filter Order - 1) values 
        /// are set to zero. The output is shifted by the FIR-Filter Order</returns>
        public override double[] FilterSignal(double[] signal)
        {
            // The output is the same length as the input; positions that are never written keep
            // their default value 0.
            var filteredSignal = new double[signal.Length];

            // the last 4 values are zero because we cannot compute them
            for (var i = 2; i < signal.Length - 2; i++)
            {
                // The result for centre i is stored at i-2, so output index j belongs to input
                // index j+2; with length 10 indices 0..5 are filled and 6..9 stay zero.
                filteredSignal[i - 2] = signal[i - 2]*m_constants[0] + signal[i - 1]*m_constants[1] + signal[i + 1]*m_constants[2]
                    + signal[i + 2]*m_constants[3];
            }
            return filteredSignal;
        }
    }
}
