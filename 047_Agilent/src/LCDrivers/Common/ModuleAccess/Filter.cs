namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Abstract filter class
    /// </summary>
    public abstract class Filter
    {
        /// <summary>
        /// Width of the filter
        /// </summary>
        public enum FilterWidth
        {
            /// <summary>
            /// 1 point filter
            /// </summary>
            One = 1, 
            
            /// <summary>
            /// 2 point filter
            /// </summary>
            Two = 2, 

            /// <summary>
            /// 3 point filter
            /// </summary>
            Three = 3, 

            /// <summary>
            /// 4 point filter
            /// </summary>
            Four = 4, 

            /// <summary>
            /// 5 point filter
            /// </summary>
            Five = 5, 

            /// <summary>
            /// 6 point filter
            /// </summary>
            Six = 6, 

            /// <summary>
            /// 7 point filter
            /// </summary>
            Seven = 7, 

            /// <summary>
            /// 8 point filter
            /// </summary>
            Eight = 8,

            /// <summary>
            /// 9 point filter
            /// </summary>
            Nine = 9
        };

        /// <summary>
        /// Filters the signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <returns></returns>
        public abstract double[] FilterSignal(double[] signal);

        /// <summary>
        /// Gets the width of the filter.
        /// </summary>
        /// <value>
        /// The width of the filter.
        /// </value>
        public virtual FilterWidth IsFilterWidth
        {
            // Derived filters override this; the peak search uses it to shift indices by (width -
            // 1) / 2 and to bound the end of the scan.
            get { return FilterWidth.One; }
        }
    }
}
