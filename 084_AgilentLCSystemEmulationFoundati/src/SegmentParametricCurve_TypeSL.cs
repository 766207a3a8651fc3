/*
 * Curved segment from YValStart to YValEnd whose shape is chosen by CurveNumber in [-10, 10].
 * Samples sit at normalized positions 0, 1/Count, 2/Count and so on, so YValEnd is the curve's
 * value at position 1, one step past the last sample. As in the linear segment, every setter and
 * the last-sample getters run adjustyparameters, which evaluates the curve at (Count − 1)/Count to
 * refresh the stored last-sample value. GenerateYValues and adjustyparameters both go through
 * computeYValue into the static ComputeYValues, which callers can also use directly with their own
 * positions.
 */
using System;
using System.Linq;

namespace Agilent.LCSystem.Emulation.Foundation
{
    public class SegmentParametricCurve_TypeSL : SegmentBase
    {
        #region Internal Variables:
        double mYValStart;
        double mYValEnd;
        double mYValLastSample;
        int mCurveNumber;
        #endregion
        #region Properties:
        public double YValStart
        {
            get { return mYValStart; }
            set
            {
                mYValStart = value;
                adjustyparameters();
            }
        }
        public double YValEnd
        {
            get { return mYValEnd; }
            set
            {
                mYValEnd = value;
                adjustyparameters();
            }
        }
        public double YValLastSample
        {
            get { adjustyparameters(); return mYValLastSample; }
        }
        public int CurveNumber
        {
            get { return mCurveNumber; }
            set
            {
                // Clamped: 15 becomes 10 and -20 becomes -10. The sign selects the mirrored
                // formula in ComputeYValues, and the magnitude selects the alpha/beta pair.
                mCurveNumber = Math.Max(-10, Math.Min(10, value));
                adjustyparameters();
            }
        }
        public new double XDelta
        {
            set
            {
                base.XDelta = value;
                adjustyparameters();
            }
        }
        public new double XLengthSet
        {
            set
            {
                base.XLengthSet = value;
                adjustyparameters();
            }
        }
        public new double XLength
        {
            set
            {
                base.XLength = value;
                adjustyparameters();
            }
        }
        public new int Count
        {
            set
            {
                base.Count = value;
                // do linking for now
                adjustyparameters();
            }
        }
        #endregion
        #region Constructors:
        public SegmentParametricCurve_TypeSL()
        {
            mYValStart = 0.0;
            mYValEnd = 0.0;
            // Set through the property so the last-sample value is derived after the start and end
            // fields are in place.
            CurveNumber = 10;
        }
        public SegmentParametricCurve_TypeSL(double xDelta, double xLength,
                                double yValStart, double yValEnd,
                                int curveNumber)
            : base(xDelta, xLength)
        {
            mYValStart = yValStart;
            mYValEnd = yValEnd;
            CurveNumber = curveNumber;
        }
        public SegmentParametricCurve_TypeSL(double xDelta, int count,
                        double yValStart, double yValEnd,
                        int curveNumber)
            : base(xDelta, count)
        {
            mYValStart = yValStart;
            mYValEnd = yValEnd;
            CurveNumber = curveNumber;
        }
        #endregion
        #region Internal methods:
        private void adjustyparameters()    // adjust y parameters:
        {
            // Evaluates a single sample, index Count − 1 of Count, into a one-element buffer;
            // Count 10 gives position 0.9.
            double[] newLastY = new double[1];
            computeYValue(mYValStart, mYValEnd, mCount - 1, mCount, 0, newLastY);
            mYValLastSample = newLastY[0];
        }
        #endregion
        #region API Methods:
        public override SegmentBase Clone()
        {
            SegmentParametricCurve_TypeSL newSel = new SegmentParametricCurve_TypeSL();
            clone(newSel);
            newSel.mYValStart = mYValStart;
            newSel.mYValLastSample = mYValLastSample;
            newSel.mYValEnd = mYValEnd;
            newSel.mCurveNumber = mCurveNumber;
            return newSel;
        }
        public override void DoRangeLimiting(double rangeLimitLo, double rangeLimitHi)
        {
            // Both ends are kept values here, so both are clamped and the last sample is
            // re-derived. The curve factor is a blend with weights alpha and 1 − alpha of terms in
            // [0, 1], so the derived last sample also stays between the clamped ends.
            mYValStart = Math.Min(rangeLimitHi, Math.Max(rangeLimitLo, mYValStart));
            mYValEnd = Math.Min(rangeLimitHi, Math.Max(rangeLimitLo, mYValEnd));
            adjustyparameters();
        }
        public override int GenerateYValues(double[] outArray, int idxOutStart)
        {
            // Produces min(Count, room left in the array) samples from position 0 and returns the
            // index after the last one written.
            int idxOutEnd = Math.Min(idxOutStart + mCount, outArray.Length);
            computeYValue(mYValStart, mYValEnd,
                0, idxOutEnd - idxOutStart, idxOutStart, outArray);
            return idxOutEnd;
        }
        private void computeYValue(double yS, double yE,
            int idxSegStart, int idxSegEnd, int idxOutStart, double[] yVals)
        {
            // Positions are normalized to the segment: the step is 1/Count, the first position is
            // idxSegStart/Count, and idxSegEnd − idxSegStart samples are produced.
            double xDelta = 1.0 / mCount;
            double xS = xDelta * idxSegStart;
            int count = idxSegEnd - idxSegStart;
            ComputeYValues(yS, yE, mCurveNumber, xS, xDelta, count, idxOutStart, yVals);
        }
        public override double YStart { get { return mYValStart; } }
        public override double YLastSample { get { adjustyparameters(); return mYValLastSample; } }
        public override double YEnd { get { return mYValEnd; } }
        #endregion
        #region static ComputeYValues
        public static void ComputeYValues(double yS, double yE, int curveShapeNumber,
                            double xS, double xDelta, int count, int idxOutStart,
                            double[] yVals)
        {
            // Each magnitude from 1 to 10 selects an alpha/beta pair. 0 or any other value falls
            // back to alpha 0 and beta 1, a straight line, and resets the shape number to 0 so the
            // non-negative formula is used.
            double yDiff = yE - yS;
            double valN, valX, valNm1, alpha, beta;
            int i;
            switch (curveShapeNumber)
            {
                case -10:
                case 10:
                {
                    alpha = 0.98; beta = 9.8;
                } break;
                case -9:
                case 9:
                    {
                        alpha = 0.98; beta = 8.9;
                    }
                    break;
                case -8:
                case 8:
                    {
                        alpha = 0.97; beta = 7.9;
                    }
                    break;
                case -7:
                case 7:
                    {
                        alpha = 0.96; beta = 6.9;
                    }
                    break;
                case -6:
                case 6:
                    {
                        alpha = 0.94; beta = 6.0;
                    }
                    break;
                case -5:
                case 5:
                    {
                        alpha = 0.91; beta = 5.1;
                    }
                    break;
                case -4:
                case 4:
                    {
                        alpha = 0.86; beta = 4.4;
                    }
                    break;
                case -3:
                case 3:
                    {
                        alpha = 0.79; beta = 3.5;
                    }
                    break;
                case -2:
                case 2:
                    {
                        alpha = 0.66; beta = 2.8;
                    }
                    break;
                case -1:
                case 1:
                    {
                        alpha = 0.47; beta = 2.1;
                    }
                    break;
                case 0:
                    {
                        alpha = 0; beta = 1;
                        curveShapeNumber = 0;
                    }
                    break;
                default:
                    {
                        alpha = 0; beta = 1;
                        curveShapeNumber = 0;
                    }
                    break;
            }
            double oneMinusAlpha = (1.0 - alpha);
            // O.K. go for it:
            for (i = 0; i < count; i++)
            {
                // Positions are clamped to [0, 1] before use, so positions outside the segment
                // repeat the end values.
                valNm1 = Math.Max(0, Math.Min(1, xS + xDelta * (double)i));
                valN = Math.Max(0, 1 - valNm1);
                // Non-negative shapes blend x^beta with x, and negative shapes use the mirror 1 −
                // (1 − x)^beta; both give 0 at x = 0 and 1 at x = 1. At x = 0.5, shape 1 gives
                // 0.47·0.233 + 0.53·0.5 ≈ 0.375, and shape −1 gives about 0.625.
                if (curveShapeNumber >= 0)
                {
                    valX = yS + yDiff * ((alpha * Math.Pow(valNm1, beta))
                                      + (oneMinusAlpha * valNm1));
                }
                else
                {
                    valX = yS + yDiff * ((alpha * (1 - Math.Pow(valN, beta)))
                                      + (oneMinusAlpha * valNm1));
                }
                yVals[idxOutStart++] = valX;
            }
        }
        #endregion
    } /***** class SegmentParametricCurve_TypeSL *****| Derived Class *****/
}
