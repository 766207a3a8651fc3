namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// The abstract base class for the filter
    /// </summary>
    /// <remarks>
    /// This type of convolutional filter holds fixed weights
    /// in its derived classes. 
    /// It is a FIR type.
    /// </remarks>
    public abstract class Filter
    {
        /// <summary>
        /// The possible filter widths
        /// </summary>
        public enum FilterWidth
        {
            /// <summary>
            /// No filtering 
            /// </summary>
            One = 1,
            /// <summary>
            /// 2 point filtering
            /// </summary>
            Two = 2,
            /// <summary>
            /// 3 point filtering
            /// </summary>
            Three = 3,
            /// <summary>
            /// 4 point filtering
            /// </summary>
            Four = 4,

            /// <summary>
            /// Basic 5 point filtering
            /// </summary>
            Five = 5,
            /// <summary>
            /// 6 point filtering
            /// </summary>
            Six = 6,
            /// <summary>
            /// 7 point filtering
            /// </summary>
            Seven = 7,
            /// <summary>
            /// 8 point filtering
            /// </summary>
            Eight = 8,
            /// <summary>
            /// Expert 9 point filtering
            /// </summary>
            Nine = 9
        }

        /// <summary>
        /// Filters the given signal
        /// </summary>
        /// <param name="signal">The signal which should be filtered</param>
        /// <returns>The filtered signal</returns>
        public abstract double[] FilterSignal(double[] signal);

        /// <summary>
        /// Gets the filter width
        /// </summary>
        public virtual FilterWidth IsFilterWidth
        {
            // return with no filter witdh, which mean "no filtering"
            get { return FilterWidth.One; }
        }
    }
}
