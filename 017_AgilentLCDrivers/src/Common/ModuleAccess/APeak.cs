using System;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Container holding a peak, containing information about
    /// the peak's value, the peak's index and the peak's extrapolated value (absolute X-value of the peak)
    /// </summary>
    public sealed class APeak
    {
        /// <summary>
        /// Creates a peak with the given parameters
        /// </summary>
        /// <param name="value">A value i.e. Y value of the peak</param>
        /// <param name="index">The index for this value</param>
        /// <param name="valueExtrapolated">If set to <code>NAN</code> no extrapolation is considered</param>
        public APeak(double value, uint index, double valueExtrapolated)
        {
            // Stores the three values as given; no check relates the index to the extrapolated
            // position.
            Value = value;
            IndexInDataSource = index;
            ValueExtrapolated = valueExtrapolated;
        }

        /// <summary>
        /// Creates a peak with the given parameters
        /// </summary>
        /// <param name="value">A value i.e. Y value of the peak</param>
        /// <param name="index">The index for this value</param>
        public APeak(double value, uint index)
        {
            Value = value;
            IndexInDataSource = index;
            // NaN means no extrapolated position; PeakList comparisons with NaN are always false,
            // so such a peak never changes the list's lowest or highest value.
            ValueExtrapolated = Double.NaN;
        }

        /// <summary>
        /// Sets / gets the value of the peak
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Sets / gets the index of the peak
        /// </summary>
        public uint IndexInDataSource { get; set; }

        /// <summary>
        /// Sets / gets the extrapolated valued of the peak. This is the absolute X / T value of the peak
        /// </summary>
        public double ValueExtrapolated { get; set; }

        /// <summary>
        /// Returns the copy of this object
        /// </summary>
        /// <returns>A copy of this peak</returns>
        public APeak Copy()
        {
            // Gives a separate object whose later changes do not affect this one.
            return Copy(this);
        }

        /// <summary>
        /// Copys the given peak
        /// </summary>
        /// <param name="peak">To this peak a new copy is create</param>
        /// <returns>A copy of the given peak</returns>
        public static APeak Copy(APeak peak)
        {
            return new APeak(peak.Value, peak.IndexInDataSource, peak.ValueExtrapolated);
        }
    }
}
