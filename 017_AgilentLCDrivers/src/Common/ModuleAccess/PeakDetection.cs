using System;
using System.Diagnostics.CodeAnalysis;

using System.Linq;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// A strategy pattern to control the peak detection algorithm
    /// </summary>
    public sealed class PeakDetection
    {
        /// <summary>
        /// Calculate the valleys and peaks of the given data and stores them into the given lists
        /// </summary>
        /// <param name="config">holding calculation parameters as passed</param>
        /// <param name="valleys">Returns the valleys and values found as a list</param>
        /// <param name="peaks">Returns the peaks and values found as a list</param>
        public static void GetPeaksAndValleys(PeakDetectionConfiguration config,
            out PeakList valleys, out PeakList peaks)
        {
            peaks = new PeakList();
            valleys = new PeakList();
            FindMinMax(config.Data, config.FromIndexOfData, config.ToIndexOfData, config.Threshold, config.Filter, valleys, peaks);
        } 

        /// <summary>
        /// Finds the peak and valley areas in a signal's derivate.
        /// </summary>
        /// <param name="data">
        /// The dataset in which the peaks should be searched
        /// </param>
        /// <param name="fromIdx">
        /// The dataset index from which the search is started
        /// </param>
        /// <param name="toIdx">
        /// The dataset index to which the search is taking place
        /// </param>
        /// <param name="threshold">
        /// peaks and valleys are considered only if the signal diffs is greater than the threshold
        /// </param>
        /// <param name="filter">
        /// The FIR filter used to calculate the derivative
        /// </param>
        /// <param name="rValleys">
        /// Reference to a valley list object. The valleys are stored in this list.
        /// </param>
        /// <param name="rPeaks">
        /// Reference to a peak list object. The peaks are stored in this list. This
        /// object must not be null and must point to a valid peak object.
        /// </param>
        private static void FindMinMax(double[] data, uint fromIdx, uint toIdx, double threshold, Filter filter,
                                       PeakList rValleys, PeakList rPeaks)
        {
            // check at least for valid references
            if (data == null || data.Length <= toIdx)
            {
                return;
            }

            // Shared across all Transition calls: each call overwrites it and compares against its
            // previous state, so transitions must be handled in data order.
            var legitimatePoint = new APeak(Double.MinValue, 0);  // ignore points with this value

            // filter widths need to be an uneven number and its filter size -1
            // is considered to be the conceptual size of the FIR filter
            var correctionValueForFilterSignal = (uint) (filter.IsFilterWidth - 1)/2;

            // the steeper the diff between peaks and valleys in a certain area
            // the steeper is the first peak's derivate sign change. The statement
            // here calculates/estimates the diff between the peaks and valleys in
            // a certain area.
            var max = double.MaxValue;
            var min = double.MinValue;
            uint k;
            for (k = fromIdx; k <= toIdx; k++)
            {
                // The names are swapped: min collects the largest value and max the smallest, so
                // min - max is the positive span of the range.
                min = MathHelpers.GetMax(data[k], min);
                max = MathHelpers.GetMin(data[k], max);
            }
            // Normalize the given absolute threshold to the fluctuation of the signals
            // scale the threshold to the epg diff of the range
            threshold *= (min - max);

            // The derivative covers the whole array, not only the requested range.
            var derivativeData = CalculateDerivative(data, filter);

            // We have to consider the first FIR-Filter Order - 1 of the passed boundaries 
            // so we shift the first index
            var qpos = MathHelpers.GetMax(correctionValueForFilterSignal, fromIdx) - correctionValueForFilterSignal;
            // Stops both before the filter's zero tail and before toIdx shifted back by the centre
            // offset.
            var wpos = MathHelpers.GetMin((uint) (data.Length - (int) filter.IsFilterWidth), toIdx - correctionValueForFilterSignal);

            // isPeak indicates if a peak 
            var derivativeSign = derivativeData[qpos];
            // The sign at the start sets the initial direction; a zero derivative counts as
            // rising.
            var isPeak = derivativeSign >= 0;

            for (k = qpos; k <= wpos; k++)
            {
                // ignore points marked with the minimum value
                if (derivativeSign != Double.MinValue)
                {
                    var sign = derivativeData[k] >= 0;

                    // A sign change marks an extremum; a change from rising to falling is handled
                    // as a peak.
                    if (sign != isPeak) // peak crossing the zero x axes detected
                    {
                        // calculate the correction
                        var xCorr = System.Math.Abs(derivativeData[k - 1]) / System.Math.Abs(derivativeData[k] - derivativeData[k - 1]);

                        // The derivative index is shifted by the centre offset to point into the
                        // original data.
                        Transition(isPeak, data, threshold, xCorr, k + correctionValueForFilterSignal, legitimatePoint, rValleys, rPeaks);
                        isPeak = sign; // last sign with SG filter of width 1
                    } // sign != isPeak
                } // ignore point
            }

            // Check the last transition
            if (derivativeData[k - 1] != Double.MinValue)
            {
                // calculate the correction
                var xCorr = System.Math.Abs(derivativeData[k - 1]) / System.Math.Abs(derivativeData[k] - derivativeData[k - 1]);

                // After the loop k is wpos + 1, so the final transition is evaluated one sample
                // beyond the last scanned derivative value.
                Transition(isPeak, data, threshold, xCorr, k + correctionValueForFilterSignal, legitimatePoint, rValleys, rPeaks);
            }
        }

        /// <summary>
        /// Calculate the derivative of the given data
        /// </summary>
        /// <param name="data">Data from which the derivative must be calculated</param>
        /// <param name="filter">A FIR filter type</param>
        /// <returns>The given data's derivative</returns>
        public static double[] CalculateDerivative(double[] data, Filter filter)
        {
            // The derivative is the filter output, so it carries the same index shift and zero
            // tail as the filter.
            return filter.FilterSignal(data);
        }

        /// <summary>
        /// Checks if the current derivative sign change is a a real peak, this method avoids
        /// tracking multiple peaks in the near position and searches the local zero cross point
        /// of the derivative in the surrounding.
        /// </summary>
        /// <param name="isPeak">
        /// Indicates if a real peak has been detected, false indicates a valley.
        /// </param>
        /// <param name="data">
        /// The original data from which the derivative is taken.
        /// </param>
        /// <param name="threshold">
        /// The threshold value for a legitimate point.
        /// </param>
        /// <param name="xCorr">
        /// Interpolation order / corrective value to ensure that we have the exact X peak position
        /// </param>
        /// <param name="index">
        /// Index at which the zero crossing was detected
        /// </param>
        /// <param name="rActPoint">
        /// Current peak which should be send in the peaks list
        /// </param>
        /// <param name="rValleys">
        /// Reference to a valley list object.
        /// </param>
        /// <param name="rPeaks">
        /// Reference to a peak list object.
        /// </param>
        private static void Transition(bool isPeak, double[] data, double threshold,
            double xCorr, uint index, APeak rActPoint,
            PeakList rValleys, PeakList rPeaks)
        {
            // check index bounds
            if (index + 2 > data.Length)
            {
                // The check allows index + 1 to reach data.Length, one past the last element read
                // below.
                throw new
                    ApplicationException("passed index + 2 is out of bounds");
            }

            // Holds the neighbours before, at and after the crossing so the largest or smallest
            // sample can be chosen.
            double[] tmp = new double[3];

            // serve current point as previous point
            // in order to check legitimation of current point lateron.
            var previousPoint = rActPoint.Copy();

            // Next, we are checking the local cluster of "real peaks" if there's
            // a real peak which is lower or greater or...   
            tmp[0] = data[index - 1];
            tmp[1] = data[index];
            tmp[2] = data[index + 1];

            // we are looking for peaks or valleys
            if (isPeak)
            {
                // Right at the peak we cross the zero line. In normal cases the first peak's
                // zero crossing appears before the other surrounding peak maxima/minima;
                // but there's a chance that a peak is directly crossing amongst peaks.
                // In this case the first point before (or after) the maximum is chosen.
                if (tmp[0] != Double.MinValue && tmp[0] > tmp[1])
                {
                    // The left neighbour is larger, so the extremum moves one sample left while
                    // xCorr stays unchanged.
                    index--;
                    rActPoint.Value = tmp[0];
                }
                else if (tmp[2] != Double.MinValue && tmp[2] > tmp[1])
                {
                    xCorr++;
                    index++;
                    rActPoint.Value = tmp[2];
                }
                else
                {
                    // The centre is kept and xCorr is reduced by one, so the extrapolated position
                    // is index + xCorr - 1.
                    xCorr--;
                    rActPoint.Value = tmp[1];
                }
            }
            else // isValley
            {
                if (tmp[0] != Double.MinValue && tmp[0] < tmp[1])
                {
                    index--;
                    rActPoint.Value = tmp[0];
                }
                else if (tmp[2] != Double.MinValue && tmp[2] < tmp[1])
                {
                    xCorr++;
                    index++;
                    rActPoint.Value = tmp[2];
                }
                else
                {
                    xCorr--;
                    rActPoint.Value = tmp[1];
                }
            }

            rActPoint.IndexInDataSource = index;
            // Fractional position: index 20 with xCorr 0.75 gives 20.75.
            rActPoint.ValueExtrapolated = index + xCorr;

            // Within the surrounding local cluster always the peak with the steepest curve
            // is choosen. We do not want to missinterpret multiple peaks, just one peak is detected

            if (Legitimate(previousPoint, rActPoint, threshold))
            {
                var tmpPoint = previousPoint.Copy();
                // The stored point is the previous transition, so when the current crossing is a
                // peak the earlier point is added as a valley, and the reverse.
                if (isPeak)
                {
                    rValleys.Add(tmpPoint);
                }
                else
                {
                    rPeaks.Add(tmpPoint);
                }
            }
        }

        /// <summary>
        /// Double checks if the current peak is a legitimate point, which means in detail
        /// if the found peaks diff is greater than the threshold
        /// </summary>
        /// <param name="previousLegitimatePoint">
        /// The previous peak which was already found and there is no peak taking place in its surrounding (cluster)
        /// </param>
        /// <param name="actualPoint">
        /// Current peak which should be send in the peaks list
        /// </param>
        /// <param name="threshold">
        /// The threshold value for a legitimate point.
        /// </param>
        /// <returns>
        /// Seen from this peak: TRUE - if current peak is legitimate. Only legitimate points are sent to result peak list
        /// </returns>
        static bool Legitimate(APeak previousLegitimatePoint, APeak actualPoint, double threshold)
        {
            var legitimate = true;

            // ignore first point of the derivate.
            if (previousLegitimatePoint.IndexInDataSource == 0)
            {
                // A point still at index 0, including the initial marker, is never added to the
                // results.
                legitimate = false;
            }

            var diffValue = System.Math.Abs(previousLegitimatePoint.Value - actualPoint.Value);

            // only take legitimate points; this point must have a sufficently high diff 
            // to the previous point...
            if (diffValue < threshold)
            {
                legitimate = false;
                // Changes the current point in place; the next transition then compares against a
                // value of 0.
                actualPoint.Value = 0;
            }
            return legitimate;
        }
    }
}
