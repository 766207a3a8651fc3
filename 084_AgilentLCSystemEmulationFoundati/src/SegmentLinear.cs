/*
 * Straight-line segment over the base-class sample count. It holds a start value and two dependent
 * end values: YValEnd, the line's value at sample index Count, and YValLastSample, its value at
 * the final sample Count − 1. The base flag mSetCount decides which of the two is kept and which
 * is derived. adjustyparameters re-derives the dependent one and runs from every setter, from the
 * constructors and from the last-sample getters. The hidden properties (XDelta, XLengthSet,
 * XLength, Count) call the base setter and then re-derive, but an assignment through a SegmentBase
 * reference reaches only the base member, which is why the getters recompute as well.
 */
using System;
using System.Linq;

namespace Agilent.LCSystem.Emulation.Foundation
{
    public class SegmentLinear: SegmentBase
    {
        #region Internal Variables
        double mYValStart;
        double mYValEnd;
        double mYValLastSample;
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
                // Ignored while mSetCount is set, because YValEnd is then derived from the last
                // sample.
                if (!mSetCount)
                {
                    mYValEnd = value;
                    adjustyparameter_valLastSample();
                }
            }
        }
        public double YValLastSample
        {
            get { adjustyparameters(); return mYValLastSample; }
            set
            {
                // Accepted only while mSetCount is set; otherwise the last sample is derived from
                // YValEnd and this write is dropped.
                if (mSetCount)
                {
                    mYValLastSample = value;
                    adjustyparameter_valEnd();
                }
            }
        }
        /// <summary>
        /// Hides the base setter so that a direct SegmentLinear assignment also re-derives the y
        /// values.
        /// </summary>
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
        public SegmentLinear()
        {
            mYValStart = 0.0;
            mYValEnd = 0.0;
            mYValLastSample = 0.0;
            // do linking for now
            adjustyparameters();
        }
        /// <summary>
        /// Supplies YValEnd. Which end value adjustyparameters then derives depends on the
        /// mSetCount state left by the base constructor.
        /// </summary>
        public SegmentLinear(double xDelta, double xLength,
                            double yValStart, double yValEnd)
            : base(xDelta, xLength)
        {
            mYValStart = yValStart;
            mYValEnd = yValEnd;
            // do linking for now
            adjustyparameters();
        }
        /// <summary>
        /// Supplies the last-sample value; adjustyparameters again derives according to mSetCount.
        /// </summary>
        public SegmentLinear(double xDelta, int count,
                            double yValStart, double yValLastSample)
            : base(xDelta, count)
        {
            mYValStart = yValStart;
            mYValLastSample = yValLastSample;
            // do linking for now
            adjustyparameters();
        }
        #endregion
        #region Internal methods:
        private void adjustyparameters() // adjust y parameters:
        {
            // do linking for now:
            if (mSetCount)
            {
                adjustyparameter_valEnd();
            }
            else
            {
                adjustyparameter_valLastSample();
            }
        }
        /// <summary>
        /// Extrapolates the line through the start and the last sample to index Count; start 0,
        /// last 9 and Count 10 give 0 + 9·10/9 = 10. The Math.Max guard stops Count 1 from dividing
        /// by zero, and YValEnd then equals the last sample.
        /// </summary>
        private void adjustyparameter_valEnd()
        {
            mYValEnd = mYValStart + (mYValLastSample - mYValStart)
                        * (double)mCount / (double)Math.Max(1, (mCount - 1));
        }
        /// <summary>
        /// Inverse step: start 0, end 10 and Count 10 give 0 + 10·9/10 = 9. The division is done in
        /// doubles, so Count 0 yields an infinite or NaN value rather than an exception.
        /// </summary>
        private void adjustyparameter_valLastSample()
        {
            mYValLastSample = mYValStart + (mYValEnd - mYValStart) 
                                * (double)(mCount - 1) / (double)mCount;
        }
        #endregion
        #region API Methods:
        public override SegmentBase Clone()
        {
            // Copies the y fields directly, bypassing the setters, so the clone keeps the stored
            // values without re-deriving them.
            SegmentLinear newSel = new SegmentLinear();
            clone(newSel);
            newSel.mYValStart = mYValStart;
            newSel.mYValLastSample = mYValLastSample;
            newSel.mYValEnd = mYValEnd;
            return newSel;
        }
        public override void DoRangeLimiting(double rangeLimitLo, double rangeLimitHi)
        {
            mYValStart = Math.Min(rangeLimitHi, Math.Max(rangeLimitLo, mYValStart));
            // Only the start and the kept end value are clamped; the derived one is recomputed and
            // can fall outside the range. Start 0, last sample 100, Count 10 and limits [0, 100]
            // give YValEnd 111.1.
            if (mSetCount) // do linking for now
            {
                mYValLastSample = Math.Min(rangeLimitHi, Math.Max(rangeLimitLo, mYValLastSample));
                adjustyparameter_valEnd();
            }
            else
            {
                mYValEnd = Math.Min(rangeLimitHi, Math.Max(rangeLimitLo, mYValEnd));
                adjustyparameter_valLastSample();
            }
        }
        public override int GenerateYValues(double[] outArray, int startIdxOut)
        {
            // Writes at most Count samples and stops at the array end. Start 0, end 10, Count 10
            // and startIdxOut 5 fill indices 5 to 14 with 0 to 9 and return 15, the index after
            // the last write.
            int idxOut = Math.Min(startIdxOut + mCount, outArray.Length);
            double diff = (mYValEnd - mYValStart) / (double)mCount;
            int i;
            for (i = startIdxOut; i < idxOut; i++)
            {
                outArray[i] = mYValStart + diff * (double)(i - startIdxOut);
            }
            return i;
        }
        public override double YStart { get { return mYValStart; } }
        public override double YLastSample { get { adjustyparameters(); return mYValLastSample; } }
        public override double YEnd { get { return mYValEnd; } }
        #endregion
    } /***** class SegmentLinear *****| Derived Class *****/
}
