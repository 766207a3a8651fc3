namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// FIA table
    /// </summary>
    public class FiaTableRow
    {
        /// <summary>
        /// The injection location
        /// </summary>
        private string mInjectionLocation;

        /// <summary>
        /// The injection per vial.
        /// </summary>
        private int mInjectionPerVial;

        /// <summary>
        /// The wait time.
        /// </summary>
        private double mWaitTime;

        /// <summary>
        /// The first wait time.
        /// </summary>
        private double mFirstWaitTime;

        /// <summary>
        /// The valve wait time.
        /// </summary>
        private double mValveWaitTime;

        /// <summary>
        /// Gets or sets the injection location.
        /// </summary>
        /// <value>
        /// The injection location.
        /// </value>
        public string InjectionLocation
        {
            get
            {
                return mInjectionLocation;
            }
            set
            {
                mInjectionLocation = value;
            }
        }

        /// <summary>
        /// Gets or sets the injection per vial.
        /// </summary>
        /// <value>
        /// The injection per vial.
        /// </value>
        public int InjectionPerVial
        {
            get
            {
                return mInjectionPerVial;
            }
            set
            {
                mInjectionPerVial = value;
            }
        }

        /// <summary>
        /// Gets or sets the wait time.
        /// </summary>
        /// <value>
        /// The wait time.
        /// </value>
        public double WaitTime
        {
            get
            {
                return mWaitTime;
            }
            set
            {
                mWaitTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the first wait time.
        /// </summary>
        /// <value>
        /// The first wait time.
        /// </value>
        public double FirstWaitTime
        {
            get
            {
                return mFirstWaitTime;
            }
            set
            {
                mFirstWaitTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the valve wait time.
        /// </summary>
        /// <value>
        /// The valve wait time.
        /// </value>
        public double ValveWaitTime
        {
            get
            {
                return mValveWaitTime;
            }
            set
            {
                mValveWaitTime = value;
            }
        }
    }
}
