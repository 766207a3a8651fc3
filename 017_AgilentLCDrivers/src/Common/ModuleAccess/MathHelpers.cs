using System;
using System.Linq;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// A library of artihmetic math functions
    /// </summary>
    public sealed class MathHelpers
    {
        /// <summary>
        /// Retrieves the lesser value of the two given values
        /// </summary>
        /// <param name="first">Parameter</param>
        /// <param name="last">Parameter</param>
        /// <returns>Returns the lesser value</returns>
        public static uint GetMin(uint first, uint last)
        {
            // Ties return first; for equal values either argument is the same.
            if (first > last)
            {
                return last;
            }

            return first;
        }

        /// <summary>
        /// Retrieves the greater value of the two given values
        /// </summary>
        /// <param name="first">Parameter</param>
        /// <param name="last">Parameter</param>
        /// <returns>Returns the greater value</returns>
        public static uint GetMax(uint first, uint last)
        {
            if (first < last)
            {
                return last;
            }

            return first;
        }

        /// <summary>
        /// Retrieves the lesser value of the two given values
        /// </summary>
        /// <param name="first">Parameter</param>
        /// <param name="last">Parameter</param>
        /// <returns>Returns the lesser value</returns>
        public static int GetMin(int first, int last)
        {
            if (first > last)
            {
                return last;
            }

            return first;
        }

        /// <summary>
        /// Retrieves the greater value of the two given values
        /// </summary>
        /// <param name="first">Parameter</param>
        /// <param name="last">Parameter</param>
        /// <returns>Returns the greater value</returns>
        public static int GetMax(int first, int last)
        {
            if (first < last)
            {
                return last;
            }

            return first;
        }

        /// <summary>
        /// Retrieves the lesser value of the two given values
        /// </summary>
        /// <param name="first">Parameter</param>
        /// <param name="last">Parameter</param>
        /// <returns>Returns the lesser value</returns>
        public static double GetMin(double first, double last)
        {
            if (first > last)
            {
                return last;
            }

            return first;
        }

        /// <summary>
        /// Retrieves the greater value of the two given values
        /// </summary>
        /// <param name="first">Parameter</param>
        /// <param name="last">Parameter</param>
        /// <returns>Returns the greater value</returns>
        public static double GetMax(double first, double last)
        {
            if (first < last)
            {
                return last;
            }

            return first;
        }

        /// <summary>
        /// A set of array functions...
        /// </summary>
        public class Arrays
        {
            /// <summary>
            /// Find the minimum value of given x values
            /// </summary>
            /// <param name="values">The array of x values</param>
            /// <returns>The yet found minimum value within the array</returns>
            public static double MinArray(double[] values)
            {
                var result = Double.NaN;

                // Null or empty input returns NaN rather than a sentinel value.
                if (values != null && values.Length > 0)
                {

                    // Starting at double.MaxValue means any element replaces it, including the
                    // first.
                    result = Double.MaxValue;
                    foreach (var value in values)
                    {
                        var val = (double)value;
                        if (result > val)
                        {
                            result = val;
                        }
                    }

                }

                return result;
            }

            /// <summary>
            /// Find the maximum value of given x values
            /// </summary>
            /// <param name="values">The array of x values</param>
            /// <returns>The yet found maximum value within the array</returns>
            public static double MaxArray (double [] values)
            {
                var result = Double.NaN;

                if (values != null && values.Length > 0)
                {

                    // Starting at double.MinValue; NaN elements never compare greater and are
                    // skipped.
                    result = Double.MinValue;
                    foreach (var value in values)
                    {
                        var val = (double)value;
                        if (result < val)
                        {
                            result = val;
                        }
                    }

                }

                return result;
            }
            
            /// <summary>
            /// Calculates the average of the given data
            /// </summary>
            /// <param name="values">
            /// The data array from which the averange is caclulated
            /// </param>
            /// <returns>
            /// The average of the given data
            /// </returns>
            public static double Mean(double[] values)
            {
                var result = Double.NaN;

                if (values != null && values.Length > 0)
                {
                    // The sum is divided by the full length, e.g. {2, 4, 9} gives 15 / 3 = 5.
                    result = SumArray(values) / values.Length;
                }
                return result;
            }

            /// <summary>
            /// Calculates the sum of the array of given values
            /// </summary>
            /// <param name="values">The data array on which the averange is caclulated</param>
            /// <returns>The sum of the given data</returns>
            public static double SumArray(double[] values)
            {
                // Null or empty input gives 0, unlike Mean, MinArray and MaxArray, which give NaN.
                double result = 0;
                if (values != null && values.Length > 0)
                {                    
                    foreach (var value in values)
                    {
                        var val = (double)value;                        
                        result += val;
                    }
                }
                return result;
            }

            /// <summary>
            /// Find the maximum value of given x values
            /// 
            /// Internal the function will create a sub array and pass this 
            /// subarray to MaxArray
            /// </summary>
            /// <param name="values">The array of x values</param>
            /// <param name="startIndex">The start index within the given array</param>
            /// <param name="endIndex">The end index within the given arrayIt is an inclusive index, for example, use the value 2 for startIndex
            /// and 3 for endIndex when you want to find max between third and fourth elements</param>
            /// <returns>The yet found maximum value within the array</returns>
            public static double MaxArray(double[] values, int startIndex, int endIndex)
            {
                // Both indexes are inclusive: 2 and 3 cover two elements. A range outside the
                // array makes GetRange throw.
                var subArray = SubArray(values, startIndex, endIndex);
                return MaxArray(subArray);
            }

            /// <summary>
            /// Creates a sub array from the given data
            /// </summary>
            /// <param name="values">Values from which a sub array should be created</param>
            /// <param name="startIndex">starting index of sub array</param>
            /// <param name="endIndex">ending index of sub array</param>
            /// <returns>A sub array of the given data, null if the given data was invalid</returns>
            static double[] SubArray(double[] values, int startIndex, int endIndex)
            {
                // The count is endIndex - startIndex + 1, so start 1 and end 3 copies three
                // values; null input gives null, which the min and max methods turn into NaN.
                return values != null ? values.ToList().GetRange(startIndex, endIndex - startIndex + 1).ToArray() : null;
            }

            /// <summary>
            /// Find the minimum value of given x values
            /// 
            /// Internal the function will create a sub array and pass this subarray to MinArray
            /// </summary>
            /// <param name="values">The array of x values</param>
            /// <param name="startIndex">The start index within the given array</param>
            /// <param name="endIndex">The end index within the given arrayIt is an inclusive index, for example, use the value 2 for startIndex
            /// and 3 for endIndex when you want to find min between third and fourth elements</param>
            /// <returns>The yet found minimum value within the array</returns>
            public static double MinArray(double[] values, int startIndex, int endIndex)
            {
                // Same inclusive range as the maximum overload: start 0 and end 0 gives the first
                // element.
                var subArray = SubArray(values, startIndex, endIndex);
                return MinArray(subArray);
            }
        }
    }
}
