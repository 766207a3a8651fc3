using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    /// <summary>
    /// The array functions of MathHelpers.Arrays as extensions of the measured data points.
    /// </summary>
    internal static class ArrayExtensions
    {
        /// <summary>The highest value from startIndex to endIndex, both inclusive.</summary>
        public static double MaxArray(this double[] values, int startIndex, int endIndex)
        {
            return MathHelpers.Arrays.MaxArray(values, startIndex, endIndex);
        }

        /// <summary>The lowest value from startIndex to endIndex, both inclusive.</summary>
        public static double MinArray(this double[] values, int startIndex, int endIndex)
        {
            return MathHelpers.Arrays.MinArray(values, startIndex, endIndex);
        }
    }
}
