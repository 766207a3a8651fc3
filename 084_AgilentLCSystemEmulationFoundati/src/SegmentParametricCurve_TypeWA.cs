/*
 * Curved segment from YValStart to YValEnd with one of eleven fixed shapes chosen by CurveNumber
 * in [1, 11]. The shapes run from a jump straight to the end value, through polynomial ease-out
 * and ease-in curves, to holding the start value. It is built like the other parametric segment:
 * setters, constructors and last-sample getters re-run adjustyparameters, which evaluates the
 * shape at (Count − 1)/Count. GenerateYValues fills the output through computeYValue and the
 * static ComputeYValues at positions i/Count.
 */
using System;
using System.Linq;

namespace Agilent.LCSystem.Emulation.Foundation
{
    public class SegmentParametricCurve_TypeWA : SegmentBase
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
                // Clamped to [1, 11]: 0 becomes 1 and 20 becomes 11, so the default branch below
                // is reached only through a direct ComputeYValues call.
                mCurveNumber = Math.Max(1, Math.Min(11, value));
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
                adjustyparameters();
            }
        }
        #endregion
        #region Constructors:
        public SegmentParametricCurve_TypeWA()
        {
            mYValStart = 0.0;
            mYValEnd = 0.0;
            // Shape 6 is the straight line.
            CurveNumber = 6;
        }
        public SegmentParametricCurve_TypeWA(double xDelta, double xLength,
                                double yValStart, double yValEnd,
                                int curveNumber)
            : base(xDelta, xLength)
        {
            mYValStart = yValStart;
            mYValEnd = yValEnd;
            CurveNumber = curveNumber;
        }
        public SegmentParametricCurve_TypeWA(double xDelta, int count,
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
            double[] newLastY = new double[1];
            // One sample at index Count − 1 of Count; shape 1 always yields the end value here and
            // shape 11 the start value.
            computeYValue(mYValStart, mYValEnd, mCount - 1, mCount, 0, newLastY);
            mYValLastSample = newLastY[0];
        }
        #endregion
        #region API Methods:
        public override SegmentBase Clone()
        {
            SegmentParametricCurve_TypeWA newSel = new SegmentParametricCurve_TypeWA();
            clone(newSel);
            newSel.mYValStart = mYValStart;
            newSel.mYValLastSample = mYValLastSample;
            newSel.mYValEnd = mYValEnd;
            newSel.mCurveNumber = mCurveNumber;
            return newSel;
        }
        public override void DoRangeLimiting(double rangeLimitLo, double rangeLimitHi)
        {
            // Clamps both ends. Every shape's factor stays in [0, 1] for positions in [0, 1], so
            // the re-derived last sample lies between the clamped ends.
            mYValStart = Math.Min(rangeLimitHi, Math.Max(rangeLimitLo, mYValStart));
            mYValEnd = Math.Min(rangeLimitHi, Math.Max(rangeLimitLo, mYValEnd));
            adjustyparameters();
        }
        public override int GenerateYValues(double[] outArray, int idxOutStart)
        {
            // Same clipping as the other segments: at most Count samples, and the return value is
            // the index after the last write.
            int idxOutEnd = Math.Min(idxOutStart + mCount, outArray.Length);
            computeYValue(mYValStart, mYValEnd,
                0, idxOutEnd - idxOutStart, idxOutStart, outArray);
            return idxOutEnd;
        }
        private void computeYValue(double yS, double yE,
            int idxSegStart, int idxSegEnd, int idxOutStart, double[] yVals)
        {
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
            double yDiff = yE - yS;
            {
                double val, valN, valDelta, valPow;
                for (int i = 0; i < count; i++)
                {
                    // Positions are used unclamped; GenerateYValues and adjustyparameters pass
                    // only values from 0 to (Count − 1)/Count.
                    valDelta = xS + xDelta * i;
                    valN = 1 - valDelta;
                    // Cases 2 to 5 ease out as 1 − (1 − x)^k with k = 8, 5, 3, 2; cases 7 to 10
                    // ease in as x^k with k = 2, 3, 5, 8; case 6 is linear. At x = 0.5 the factors
                    // for cases 2 to 10 are about 0.996, 0.969, 0.875, 0.75, 0.5, 0.25, 0.125,
                    // 0.031 and 0.004.
                    switch (curveShapeNumber)
                    {
                        // Shape 1 jumps straight to the end value at every position, including the
                        // first.
                        case 1:
                            val = yE;
                            break;
                        case 2:
                            valN *= valN;
                            valN *= valN;
                            val = yS + yDiff * (1 - valN * valN);
                            break;
                        case 3:
                            valPow = valN * valN;
                            val = yS + yDiff * (1 - valPow * valPow * valN);
                            break;
                        case 4:
                            val = yS + yDiff * (1 - valN * valN * valN);
                            break;
                        case 5:
                            val = yS + yDiff * (1 - valN * valN);
                            break;
                        // Any unlisted value shares the linear case.
                        default:
                        case 6:
                            val = yS + yDiff * valDelta;
                            break;
                        case 7:
                            val = yS + yDiff * valDelta * valDelta;
                            break;
                        case 8:
                            val = yS + yDiff * valDelta * valDelta * valDelta;
                            break;
                        case 9:
                            valPow = valDelta * valDelta;
                            val = yS + yDiff * valPow * valPow * valDelta;
                            break;
                        case 10:
                            valDelta *= valDelta;
                            valDelta *= valDelta;
                            val = yS + yDiff * valDelta * valDelta;
                            break;
                        case 11:
                            // Shape 11 holds the start value throughout, so YValEnd has no effect
                            // on the samples.
                            val = yS;
                            break;
                    }
                    yVals[idxOutStart++] = val;
                }
            }
        }
        #endregion
    } /***** class SegmentParametricCurve_TypeWA *****| Derived Class *****/
}
