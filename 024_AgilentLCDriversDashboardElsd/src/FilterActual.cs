using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Elsd.Properties;


namespace Agilent.LCDrivers.Dashboard.Elsd {
    /// <summary>
    /// Filter actual (for displaying OFF instead of 0 as value)
    /// </summary>
    internal class FilterActual : Actual<double> {

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterActual(string name, string unit, double value, string formatString)
            : base(name, unit, value, formatString, false) { }

        /// <summary>
        /// Formats the value for string representation
        /// </summary>
        protected override string GetValueString()
        {
            // An exact zero means the filter is off; any other value, however small, is formatted
            // normally.
            if (this.TypedValue == 0) {

                return Resources.FilterOffValueName;
            }

            // For example, a filter value of 2 is shown through the format string, while 0 is
            // shown as the off text.
            return FormatValue.Format(base.FormatString, this.TypedValue);
        }


        /// <summary>
        /// Returns the string
        /// </summary>
        protected override string GetUnitString() {

            // The unit is hidden together with the value so that the off text never appears with a
            // unit next to it.
            if (this.TypedValue == 0) {
                return string.Empty;
            }

            return base.GetUnitString();
        }
    }
}
