namespace Agilent.LCDrivers.Common.ModuleAccess
{

    /// <summary>
    /// Class for 5-point filtering uses coefficients 0.08333333, -0.66666666, 0, 0.66666666, -0.08333333
    /// </summary>
    public sealed class FilterWidthFive : Filter
    {
        /// <summary>
        /// Filter coefficients, the zero center coefficient is left out
        /// </summary>
        private readonly double[] m_constants = new[] { 0.08333333, -0.66666666, 0.66666666, -0.08333333 };
        /// <summary>
        /// Gets the width of the filter.
        /// </summary>
        /// <value>
        /// The width of the filter.
        /// </value>
        public override FilterWidth IsFilterWidth
        {
            get { return FilterWidth.Five; }
        }

        /// <summary>
        /// Filters the signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <returns></returns>
        public override double[] FilterSignal(double[] signal)
        {
            // The output has the input length; the last four places of the five-point filter stay
            // zero and are never written.
            double[] derivative = new double[signal.Length];

            // ignoring the first two indices.
            for (int index = 2; index < signal.Length - 2; index++)
            {
                // The result for centre sample index is stored at index - 2, so derivative
                // position k refers to sample k + 2; FindMinMax adds xCorr to undo this shift.
                derivative[index - 2] = signal[index - 2] * m_constants[0] +
                                        signal[index - 1] * m_constants[1] +
                                        signal[index + 1] * m_constants[2] +
                                        signal[index + 2] * m_constants[3];
            }

            return derivative;
        }
    }

    /// <summary>
    /// Class for 9-point filtering uses coefficients 0.07239057, -0.11952862, -0.16245791, -0.10606061, 0, 
    /// 0.10606061, 0.16245791, 0.11952862, -0.07239057</summary>
    public sealed class FilterWidthNine : Filter
    {
        /// <summary>
        /// Filter coefficients, the zero center coefficient is left out
        /// </summary>
        private readonly double[] m_constants = new[] { 0.07239057, -0.11952862, -0.16245791, -0.10606061,
                                                        0.10606061, 0.16245791, 0.11952862, -0.07239057 };
        /// <summary>
        /// Gets the width of the filter.
        /// </summary>
        /// <value>
        /// The width of the filter.
        /// </value>
        public override FilterWidth IsFilterWidth
        {
            get { return FilterWidth.Nine; }
        }

        /// <summary>
        /// Filters the signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <returns></returns>
        public override double[] FilterSignal(double[] signal)
        {
            // The last eight places of the nine-point output stay zero.
            double[] derivative = new double[signal.Length];

            // ignoring the first four indices.
            for (int index = 4; index < signal.Length - 4; index++)
            {
                // The result for centre sample index is stored at index - 4, so derivative
                // position k refers to sample k + 4, which xCorr of 4 undoes in FindMinMax.
                derivative[index - 4] = signal[index - 4] * m_constants[0] +
                                        signal[index - 3] * m_constants[1] +
                                        signal[index - 2] * m_constants[2] +
                                        signal[index - 1] * m_constants[3] +
                                        signal[index + 1] * m_constants[4] +
                                        signal[index + 2] * m_constants[5] +
                                        signal[index + 3] * m_constants[6] +
                                        signal[index + 4] * m_constants[7];
            }

            return derivative;
        }
    }
}
