using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Configuration of the <see cref="PeakDetection"/> process
    /// </summary>
    public sealed class PeakDetectionConfiguration
    {
        /// <summary>
        /// Constructor of <see cref="PeakDetectionConfiguration"/>
        /// </summary>
        /// <param name="data">Array of data from which peaks should be found</param>
        /// <param name="fromIndex">Point in <paramref name="data" /> at which the peak search should begin</param>
        /// <param name="toIndex">Point in <paramref name="data" /> at which the peak search should end</param>
        /// <param name="threshold">Value of the peak threshold</param>
        /// <param name="filter">Type of the filter which is used in the peak search</param>
        public PeakDetectionConfiguration(double[] data, uint fromIndex, uint toIndex,
                                          double threshold, Filter filter)
        {
            // Indices are inclusive on both ends; FindMinMax does nothing unless Data.Length is
            // greater than ToIndexOfData.
            Data = data;
            FromIndexOfData = fromIndex;
            ToIndexOfData = toIndex;
            // A fraction of the data range, not an absolute value: FindMinMax multiplies it by
            // (max - min) of the searched span, e.g. 0.1 on a 0..200 span means 20.
            Threshold = threshold;
            Filter = filter;
        }

        /// <summary>
        /// Array of <see cref="double"/> which represent a peak signal
        /// </summary>
        public double[] Data { get; set; }

        /// <summary>
        /// The point in <see cref="Data"/> at which the peak search should begin
        /// </summary>
        public uint FromIndexOfData { get; set; }

        /// <summary>
        /// The point in <see cref="Data"/> at which the peak search should end
        /// </summary>
        public uint ToIndexOfData { get; set; }

        /// <summary>
        /// The threshold. Used to check a peak with 
        /// the previously found peak and test if the criteria is fulfilled.
        /// </summary>
        public double Threshold { get; set; }

        /// <summary>
        /// The filter which should be applied during the peak detection
        /// </summary>
        public Filter Filter { get; set; }
    }

    /// <summary>
    /// Class which describes a peak in a VISdata array
    /// </summary>
    public sealed class APeak
    {
        /// <summary>
        /// Constructor of APeak
        /// </summary>
        /// <param name="value">The value of the peak.</param>
        /// <param name="index">The index within the VISdata array.</param>
        /// <param name="valueExtrapolated"> The ValueExtrapolated for the peak.</param>
        public APeak(double value, uint index, double valueExtrapolated)
        {
            Value = value;
            IndexInDataSource = index;
            ValueExtrapolated = valueExtrapolated;
        }

        /// <summary>
        /// Constructor of APeak
        /// </summary>
        /// <param name="value">The value of the peak.</param>
        /// <param name="index">The index within the VISdata array.</param>
        public APeak(double value, uint index)
        {
            Value = value;
            IndexInDataSource = index;
            // NaN marks that no extrapolated position is known; PeakList.Add compares on this
            // value, and NaN updates neither extreme.
            ValueExtrapolated = double.NaN;
        }

        /// <summary>
        /// The Value representing the data point in the input array
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// The index within the input array
        /// </summary>
        public uint IndexInDataSource { get; set; }

        /// <summary>
        /// The extrapolated Value representing the data in the input array.
        /// </summary>
        public double ValueExtrapolated { get; set; }

        /// <summary>
        /// Creates a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        public APeak Copy()
        {
            return Copy(this);
        }

        /// <summary>
        /// Creates a copy of a peak instance.
        /// </summary>
        /// <param name="peak"></param>
        /// <returns></returns>
        public static APeak Copy(APeak peak)
        {
            // A new instance with all three fields, so later changes to the source, which
            // Transition makes on its running point, do not reach the copy.
            return new APeak(peak.Value, peak.IndexInDataSource, peak.ValueExtrapolated);
        }
    }

    /// <summary>
    /// Wrapper class for <see cref="List{APeak}"/>
    /// </summary>
    public sealed class PeakList
    {
        /// <summary>
        /// Array of peaks found during the FindMinMax algorithm 
        /// </summary>
        private readonly List<APeak> m_peaks;

        /// <summary>
        /// The property value keeping track of the highest value.
        /// </summary>
        private double m_highestValue;

        /// <summary>
        /// For helping to find the highest points of a Prominent peak, we keep track of the lowest value.
        /// </summary>
        private double m_lowestValue;

        /// <summary>
        /// Constructor of PeakList
        /// </summary>
        public PeakList()
        {
            m_peaks = new List<APeak>();
            // Start values so the first added peak sets both extremes; an empty list reports
            // MinValue and MaxValue.
            m_highestValue = double.MinValue;
            m_lowestValue = double.MaxValue;
        }

        /// <summary>
        /// Array of peaks found during the FindMinMax algorithm
        /// </summary>
        public List<APeak> List { get { return m_peaks; } }

        /// <summary>
        /// Gets the lowest value.
        /// </summary>
        /// <value>
        /// The lowest value.
        /// </value>
        public double IsLowestValue
        {
            get { return m_lowestValue; }
        }

        /// <summary>
        /// Gets the highest value.
        /// </summary>
        /// <value>
        /// The highest value.
        /// </value>
        public double IsHighestValue
        {
            get { return m_highestValue; }
        }

        /// <summary>
        /// Adds a peak to the list and updates <see cref="m_highestValue"/> and <see cref="m_lowestValue"/>.
        /// </summary>
        /// <param name="peak">The peak.</param>
        public void Add(APeak peak)
        {
            // The extremes track ValueExtrapolated, the fractional index position of the point,
            // not its signal value.
            if (peak.ValueExtrapolated > m_highestValue) m_highestValue = peak.ValueExtrapolated;
            if (peak.ValueExtrapolated < m_lowestValue) m_lowestValue = peak.ValueExtrapolated;
            m_peaks.Add(peak);
        }
    }

    /// <summary>
    /// PeakDetection class which helps to find peaks in a signal
    /// </summary>
    public sealed class PeakDetection
    {
        /// <summary>
        /// Get Peaks and Valleys based on the provided inputs and filter.
        /// </summary>
        /// <param name="config">The config structure holding fromIndex, toIndex, threshold, filter width, and the data array.</param>
        /// <param name="valleys">The valleys.</param>
        /// <param name="peaks">The peaks.</param>
        public static void GetPeaksAndValleys(PeakDetectionConfiguration config, out PeakList valleys, out PeakList peaks)
        {
            peaks = new PeakList();
            valleys = new PeakList();
            FindMinMax(config.Data, config.FromIndexOfData, config.ToIndexOfData, config.Threshold, config.Filter, valleys, peaks);
        }

        /// <summary>
        /// Finds the peaks and valleys in the data passed in.
        /// The derivative of the data is calculated with the given filter and its sign changes mark the peaks and valleys.
        /// </summary>
        /// <param name="data">The input data.</param>
        /// <param name="fromIdx">The starting index for the peak detection.</param>
        /// <param name="toIdx">The ending index for the peak detection.</param>
        /// <param name="threshold">The threshold value to be considered when finding valid peaks and valleys.</param>
        /// <param name="filter">Width of the filter which should be applied in the algorithm</param>
        /// <param name="rValleys">The valleys found in the data.</param>
        /// <param name="rPeaks">The peaks found in the data.</param>
        private static void FindMinMax(double[] data, uint fromIdx, uint toIdx, double threshold, Filter filter, PeakList rValleys,
                                      PeakList rPeaks)
        {
            // With no data or toIdx outside the array the lists stay empty without any error.
            if (data != null && data.Length > toIdx)
            {
                // Create the set of data points to be processed.
                APeak rActPoint = new APeak(double.MinValue, 0);
                // Half the filter width rounded down, e.g. 2 for five points, 4 for nine; the
                // filters write the derivative for sample i at i minus this offset.
                uint xCorr = ((uint)filter.IsFilterWidth-1)/2U;

                // Determine range of data and magnitude of results automatically
                double min = double.MaxValue;
                double max = double.MinValue;
                for (uint index = fromIdx; index <= toIdx; ++index)
                {
                    max = MathHelpers.GetMax(data[index], max);
                    min = MathHelpers.GetMin(data[index], min);
                }
                // The relative threshold becomes an absolute height difference; a flat span gives
                // zero, so every transition passes the height test.
                threshold *=  (max - min);

                // Perform peak detection by calculating derivative
                double[] derivative = CalculateDerivative(data, filter);

                // peak index is offset inside the filtered signal data
                uint rPeakIdx = MathHelpers.GetMax(xCorr, fromIdx) - xCorr;
                // Bounds the scan by the filter's output length and by toIdx shifted into
                // derivative coordinates.
                uint end = MathHelpers.GetMin((uint)(data.Length - (int)filter.IsFilterWidth), toIdx - xCorr);

                // The sign of the first derivative value sets whether the scan starts on a rising
                // slope.
                double rHelpDbl0 = derivative[rPeakIdx];

                bool isPeak = rHelpDbl0 >= 0;

                for (; rPeakIdx <= end; ++rPeakIdx)
                {
                    // The first value is never changed inside the loop, so this check decides once
                    // for the whole scan.
                    if (rHelpDbl0 != double.MinValue)
                    {
                        bool lastPeak = derivative[rPeakIdx] >= 0;
                        if (lastPeak != isPeak)
                        {
                            // Linear interpolation of the zero crossing between the two derivative
                            // samples, as a fraction of a step; e.g. 3 then -1 gives 3 / 4 = 0.75.
                            double rHilft = Math.Abs(derivative[rPeakIdx - 1]) / Math.Abs(derivative[rPeakIdx] - derivative[rPeakIdx - 1]);
                            // A rising-to-falling change is reported with isPeak still true;
                            // Transition then works on the raw data at the shifted index.
                            Transition(isPeak, data, threshold, rHilft, rPeakIdx + xCorr, rActPoint, rValleys, rPeaks);
                            isPeak = lastPeak;
                        }
                    }
                }
                // After the loop rPeakIdx is end + 1, so the last crossing is always handed to
                // Transition as well.
                if (derivative[rPeakIdx - 1] != double.MinValue)
                {
                    double rHilft = Math.Abs(derivative[rPeakIdx - 1]) / Math.Abs(derivative[rPeakIdx] - derivative[rPeakIdx - 1]);
                    Transition(isPeak, data, threshold, rHilft, rPeakIdx + xCorr, rActPoint, rValleys, rPeaks);
                }
            }
        }

        /// <summary>
        /// Takes the signals and calculates the derivatives of them.
        /// </summary>
        /// <param name="data">the raw data</param>
        /// <param name="filter"> the filter object. Determines which filter <see cref="Filter"/> to use for the derivative calculations.</param>
        /// <returns>the result posted back as an array of derivatives representing the calculated smoothed signal.</returns>
        public static double[] CalculateDerivative(double[] data, Filter filter)
        {
            return filter.FilterSignal(data);
        }

        /// <summary>
        /// Does the actual work of figuring out if the points passed in are candidate peaks or valleys.
        /// Once a peak is found that peak replaces the next peak returned from the call.
        /// 
        /// </summary>
        /// <param name="peak">if set to <c>true</c> [peak].</param>
        /// <param name="data">The intensityData.</param>
        /// <param name="threshold">The threshold.</param>
        /// <param name="xCorr">The x correlation value.</param>
        /// <param name="index">The index.</param>
        /// <param name="rActPoint">The r active point.</param>
        /// <param name="valleys">The valleys.</param>
        /// <param name="rPeaks">The r peaks.</param>
        private static void Transition(bool peak, double[] data, double threshold, double xCorr, uint index, APeak rActPoint,
                                      PeakList valleys, PeakList rPeaks)
        {
            // Reads index - 1 to index + 1 of the data.
            if (index + 2U > data.Length)
                throw new ApplicationException("passed index + 2 is out of bounds");
            double[] rDblArr = new double[3];
            // The previous point is copied before rActPoint is updated, since the list receives
            // the previous extreme, not the current one.
            APeak rPrevPoint = rActPoint.Copy();
            rDblArr[0] = data[index - 1U];
            rDblArr[1] = data[index];
            rDblArr[2] = data[index + 1U];

            if (peak)
            {
                // Among the three neighbours the larger one wins for a peak, and xCorr is adjusted
                // by one step together with the index.
                if (rDblArr[0] != double.MinValue && rDblArr[0] > rDblArr[1])
                {
                    --index;
                    rActPoint.Value = rDblArr[0];
                }
                else if (rDblArr[2] != double.MinValue && rDblArr[2] > rDblArr[1])
                {
                    xCorr += 1.0;
                    ++index;
                    rActPoint.Value = rDblArr[2];
                }
                else
                {
                    xCorr -= 1.0;
                    rActPoint.Value = rDblArr[1];
                }
            }
            else
            {
                // Mirror case for a valley: the smaller neighbour wins.
                if (rDblArr[0] != double.MinValue && rDblArr[0] < rDblArr[1])
                {
                    --index;
                    rActPoint.Value = rDblArr[0];
                }
                else if (rDblArr[2] != double.MinValue && rDblArr[2] < rDblArr[1])
                {
                    xCorr += 1.0;
                    ++index;
                    rActPoint.Value = rDblArr[2];
                }
                else
                {
                    xCorr -= 1.0;
                    rActPoint.Value = rDblArr[1];
                }
            }

            rActPoint.IndexInDataSource = index;
            // The fractional position of the extreme: adjusted index plus interpolated offset.
            rActPoint.ValueExtrapolated = (index + xCorr);

            // A point too close in height to the previous one is dropped and its stored value is
            // set to zero.
            if (!Legitimate(rPrevPoint, rActPoint, threshold)) return;

            APeak rPeak = rPrevPoint.Copy();
            // The stored point is the one before this transition, which has the opposite type, so
            // a peak transition adds to the valleys.
            if (peak)
                valleys.Add(rPeak);
            else
                rPeaks.Add(rPeak);
        }

        /// <summary>
        /// Checks the points and returns a result based on if they are to be considered peaks or not.
        /// </summary>
        /// <param name="prevPoint">The prev point.</param>
        /// <param name="actPoint">The act point.</param>
        /// <param name="threshold">The threshold.</param>
        /// <returns></returns>
        private static bool Legitimate(APeak prevPoint, APeak actPoint, double threshold)
        {
            bool rLegitimate = true;
            // Index 0 belongs to the initial placeholder, so the first transition never produces
            // an entry.
            if (prevPoint.IndexInDataSource == 0) rLegitimate = false;
            double dblHelp0 = Math.Abs(prevPoint.Value - actPoint.Value);
            if (dblHelp0 < threshold)
            {
                rLegitimate = false;
                actPoint.Value = 0.0;
            }
            return rLegitimate;
        }
    }

    /// <summary>
    /// MathHelpers class for handling easy functions
    /// </summary>
    public sealed class MathHelpers
    {
        /// <summary>
        /// Compares first limit with last one, and returns lowest.
        /// </summary>
        /// <param name="first"></param>
        /// <param name="last"></param>
        /// <returns></returns>
        public static uint GetMin(uint first, uint last)
        {
            return first > last ? last : first;
        }

        /// <summary>
        /// Compares first limit with last one, and returns highest.
        /// </summary>
        /// <param name="first"></param>
        /// <param name="last"></param>
        /// <returns></returns>
        public static uint GetMax(uint first, uint last)
        {
            return first < last ? last : first;
        }


        /// <summary>
        /// Compares first limit with last one, and returns lowest.
        /// </summary>
        /// <param name="first"></param>
        /// <param name="last"></param>
        /// <returns></returns>
        public static int GetMin(int first, int last)
        {
            return first > last ? last : first;
        }

        /// <summary>
        /// Compares first limit with last one, and returns highest.
        /// </summary>
        /// <param name="first"></param>
        /// <param name="last"></param>
        /// <returns></returns>
        public static int GetMax(int first, int last)
        {
            return first < last ? last : first;
        }

        /// <summary>
        /// Compares first limit with last one, and returns lowest.
        /// </summary>
        /// <param name="first"></param>
        /// <param name="last"></param>
        /// <returns></returns>
        public static double GetMin(double first, double last)
        {
            return first > last ? last : first;
        }

        /// <summary>
        /// Compares first limit with last one, and returns highest.
        /// </summary>
        /// <param name="first"></param>
        /// <param name="last"></param>
        /// <returns></returns>
        public static double GetMax(double first, double last)
        {
            return first < last ? last : first;
        }

        /// <summary>
        /// Helper class for math arrays
        /// </summary>
        public class Arrays
        {
            /// <summary>
            /// The array Minimum
            /// </summary>
            /// <param name="values">The signal</param>
            /// <returns>The minimum of the specified array</returns>
            public static double MinArray(double[] values)
            {
                // NaN for a null or empty array, so callers can tell no data from a real extreme.
                double result = double.NaN;
                if (values != null && values.Length > 0)
                {
                    result = double.MaxValue;
                    foreach (double t in values)
                    {
                        double value = t;
                        if (result > value) result = value;
                    }
                }
                return result;
            }

            /// <summary>
            /// The array Maximum
            /// </summary>
            /// <param name="values">The signal</param>
            /// <returns>The maximum of the specified array</returns>
            public static double MaxArray(double[] values)
            {
                double result = double.NaN;
                if (values != null && values.Length > 0)
                {
                    result = double.MinValue;
                    foreach (double t in values)
                    {
                        double value = t;
                        if (result < value) result = value;
                    }
                }
                return result;
            }

            /// <summary>
            /// Gets the average for an array 
            /// </summary>
            /// <param name="values">The signal</param>
            /// <returns>The average for the specified array</returns>
            public static double Mean(double[] values)
            {
                double result = double.NaN;
                if (values != null && values.Length > 0)
                {
                    // NaN for null or empty input; otherwise the plain sum divided by the count.
                    result = SumArray(values)/values.Length;
                }
                return result;
            }

            /// <summary>
            /// The array sum of all values
            /// </summary>
            /// <param name="values">The signal</param>
            /// <returns>The sum of the specified array</returns>
            public static double SumArray(double[] values)
            {
                double result = 0.0;
                if (values != null && values.Length > 0)
                {
                    foreach (double t in values)
                    {
                        double value = t;
                        result += value;
                    }
                }
                return result;
            }

            /// <summary>
            /// The array Maximum from start to end index
            /// </summary>
            /// <param name="values">The array</param>
            /// <param name="startIndex">The start index</param>
            /// <param name="endIndex">The end index</param>
            /// <returns>The Max between those indices</returns>
            public static double MaxArray(double[] values, int startIndex, int endIndex)
            {
                return MaxArray(SubArray(values, startIndex, endIndex));
            }

            /// <summary>
            /// The array Minimum from start to end index
            /// </summary>
            /// <param name="values">The array</param>
            /// <param name="startIndex">The start index</param>
            /// <param name="endIndex">The end index</param>
            /// <returns>The Min between those indices</returns>
            public static double MinArray(double[] values, int startIndex, int endIndex)
            {
                return MinArray(SubArray(values, startIndex, endIndex));
            }

            /// <summary>
            /// Returns the sub array of the specified one
            /// </summary>
            /// <param name="values">The array</param>
            /// <param name="startIndex">The start index</param>
            /// <param name="endIndex">The end index</param>
            /// <returns>A sub array</returns>
            private static double[] SubArray(double[] values, int startIndex, int endIndex)
            {
                if (values != null)
                {
                    // Both indices are inclusive, e.g. 2 to 4 copies three values; Array.Copy
                    // throws when the range leaves the array.
                    var subValues = new double[endIndex - startIndex + 1];
                    Array.Copy(values, startIndex, subValues, 0, subValues.Length);
                    return subValues;
                }
                return null;
            }
        }
    }
}
