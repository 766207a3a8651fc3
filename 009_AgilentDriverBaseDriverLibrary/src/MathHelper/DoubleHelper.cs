using System;

namespace Agilent.DriverBase.DriverLibrary.MathHelper
{
    /// <summary>
    /// Helpers for double values.
    /// </summary>
    public static class DoubleHelper
    {
        /// <summary>
        /// The share of <paramref name="total"/> that falls to part <paramref name="index"/> of
        /// <paramref name="count"/> equal parts: each part gets the total divided by the count,
        /// rounded to two decimals, and the last part the rest, so that the parts add up to the total.
        /// </summary>
        public static double CalculateEquallyDistributedValue(double total, int count, int index)
        {
            double share = Math.Round(total / count, 2);
            return index == count - 1 ? Math.Round(total - share * (count - 1), 2) : share;
        }
    }
}
