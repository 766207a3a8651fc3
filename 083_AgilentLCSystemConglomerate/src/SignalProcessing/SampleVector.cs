/*
 * Holds an equidistantly sampled signal, with sample k at x = XOffset + XDelta·k, and evaluates it
 * at arbitrary x by linear or sinc interpolation. Each accepted change through Samples or XOffset,
 * and each positive value set for XDelta, raises a specific event and then OnChange. Replacing or
 * rescaling the samples recomputes the interpolation window: the index range
 * [InterpolationIdxRangeLo, InterpolationIdxRangeHi] plus two default values returned for points
 * left and right of it. All interpolate methods funnel into one private kernel, and the sum, gain
 * and area helpers share GetScaledSum and SetScaledSum.
 */
using System;
using Agilent.LCSystem.Conglomerate;
using Agilent.LCSystem.Conglomerate.VectorArithmetics;

namespace Agilent.LCSystem.Conglomerate.SignalProcessing
{
    public class SampleVector
    {
        public enum InterpolationModes
        {
            Linear = 0,
            Sinc = 1
        };

        public delegate void UpdateHandler();
        public event UpdateHandler OnChange;
        public event UpdateHandler OnChangeParameters;
        public event UpdateHandler OnChangeSamples;
        
        /// <summary>
        /// When true, the Samples setter ignores assignments, with no error and no events; the
        /// constructors set it false.
        /// </summary>
        protected bool mReadOnlySamples;
        public bool ReadOnlySamples { get { return mReadOnlySamples; } }

        /// <summary>
        /// Never null: the constructors and the setter substitute an empty array.
        /// </summary>
        protected double[] mSamples;

        /// <summary>
        /// The setter keeps the given array itself, whereas the constructor stores a clone. Later
        /// writes by the caller into an assigned array therefore change this vector without raising
        /// events.
        /// </summary>
        public double[] Samples
        {
            get { return mSamples; }
            set
            {
                if (!mReadOnlySamples)
                {
                    if (value != null)
                        mSamples = value;
                    else
                        mSamples = new double[0];

                    // The window is reset before subscribers run, so handlers already see defaults
                    // matching the new samples.
                    updateinterpolationdata();

                    triggerupdatesamples();
                    triggerupdate();
                }
            }
        }

        public int Count
        {
            get { return mSamples.Length; }
        }

        protected double mXOffset;

        public double XOffset
        {
            get { return mXOffset; }
            set
            {
                mXOffset = value;

                triggerupdateparameters();
                triggerupdate();
            }
        }

        /// <summary>
        /// Always positive, because the constructors fall back to 1.0 and the setter silently drops
        /// values &lt;= 0; the kernel divides by it.
        /// </summary>
        protected double mXDelta;

        public double XDelta
        {
            get { return mXDelta; }
            set
            {
                if (value > 0d) 
                {
                    mXDelta = value;

                    triggerupdateparameters();
                    triggerupdate();
                }
            }
        }

        /// <summary>
        /// Read by the kernel on each call; every value other than Sinc takes the linear branch.
        /// </summary>
        public InterpolationModes InterpolationMode;

        /// <summary>
        /// Returned for points left of the window; it is overwritten whenever
        /// InterpolationIdxRangeLo is set on a non-empty vector, as the right default is by
        /// InterpolationIdxRangeHi.
        /// </summary>
        private double mInterpolationDefaultValueBelow;
        public double InterpolationDefaultValueBelow 
        {
            get { return mInterpolationDefaultValueBelow; }
            set { mInterpolationDefaultValueBelow = value; }
        }

        private double mInterpolationDefaultValueAbove;
        public double InterpolationDefaultValueAbove
        {
            get { return mInterpolationDefaultValueAbove; }
            set { mInterpolationDefaultValueAbove = value; }
        }

        private int mInterpolationIdxRangeLo;
        public int InterpolationIdxRangeLo 
        {
            get { return mInterpolationIdxRangeLo; }
            set 
            { 
                // Clamped into [0, Count-1], so with Count 3 a value of -4 becomes 0. On an empty
                // vector, Math.Min yields -1, Math.Max lifts it to 0, and the default is left
                // alone.
                mInterpolationIdxRangeLo = Math.Max(0, Math.Min(mSamples.Length-1, value));
                if (mSamples.Length>0)
                    mInterpolationDefaultValueBelow = mSamples[mInterpolationIdxRangeLo];
            } 
        }

        private int mInterpolationIdxRangeHi;
        public int InterpolationIdxRangeHi
        {
            get { return mInterpolationIdxRangeHi; }
            set
            {
                // Same clamp in the opposite nesting, so an empty vector gets -1. With Lo 0 and Hi
                // -1 no point can fall inside the window, and every interpolation returns a
                // default.
                mInterpolationIdxRangeHi = Math.Min(mSamples.Length - 1, Math.Max(0, value));
                if (mSamples.Length > 0)
                    mInterpolationDefaultValueAbove = mSamples[mInterpolationIdxRangeHi];
            }
        }

        protected int mSincNeighboursCount;
        public int SincNeighboursCount
        {
            get { return mSincNeighboursCount; }
            set
            {
                // Any negative value is stored as -1, which the sinc kernel reads as Count-1
                // neighbours, a window wide enough to reach all samples from any centre.
                if (value < 0)
                    mSincNeighboursCount = -1;
                else
                    mSincNeighboursCount = value;
            }
        }

        //lifecycle: constructor(s)
        public SampleVector()
            : this(0.0, 1.0, (double[])null)
        {
        }

        public SampleVector(double xOffset, double xDelta)
            :this(xOffset, xDelta, (double[])null)
        {
        }

        public SampleVector(double xOffset, double xDelta, double[] samples)
        {
            mReadOnlySamples = false;
            if (samples != null)
                mSamples = (double[])samples.Clone();
            else
                mSamples = new double[0];
            updateinterpolationdata();

            mXOffset = xOffset;
            if (xDelta > 0.0)
                mXDelta = xDelta;
            else
                mXDelta = 1.0;

            InterpolationMode = InterpolationModes.Linear;

            mSincNeighboursCount = -1;
        }

        // basic services

        public double[] CloneSamples()
        {
            return (double[])mSamples.Clone();
        }

        public void CopySamplesTo(double[] samplesNew)
        {
            // samplesNew may be longer; only its first Count entries are written.
            if (samplesNew == null || samplesNew.Length < mSamples.Length)
                throw new System.IndexOutOfRangeException("argument samplesNew not allocated/insufficent length");

            Array.Copy(mSamples, samplesNew, mSamples.Length);
        }

        public double[] GetXValues()
        {
            double[] xValues = new double[mSamples.Length];
            GetXValuesTo(xValues);
            return xValues;
        }

        public void GetXValuesTo(double[] xValuesNew)
        {
            if (xValuesNew == null || xValuesNew.Length < mSamples.Length)
                throw new System.IndexOutOfRangeException("argument xValuesNew not allocated/insufficent length");

            // With offset 10 and delta 0.5 the values are 10, 10.5, 11 and so on.
            int count = mSamples.Length;
            for (int k = 0; k < count; k++)
                xValuesNew[k] = mXOffset + mXDelta * k;
        }

        /// <summary>
        /// Fields are copied directly rather than through the setters, so no events fire and the
        /// window and defaults are taken over as they are. Subscribers are not carried over, and
        /// the copy keeps the constructor's mReadOnlySamples of false.
        /// </summary>
        public virtual SampleVector Clone()
        {
            SampleVector samVecNew = new SampleVector();
            clone(samVecNew);

            return samVecNew;
        }

        protected void clone(SampleVector samVecNew)
        {
            // Only the sample array needs duplicating; every other field is a value.
            samVecNew.mSamples = (double[])mSamples.Clone();
            samVecNew.mXOffset = mXOffset;
            samVecNew.mXDelta = mXDelta;

            samVecNew.InterpolationMode = InterpolationMode;
            samVecNew.mInterpolationIdxRangeLo = mInterpolationIdxRangeLo;
            samVecNew.mInterpolationIdxRangeHi = mInterpolationIdxRangeHi;
            samVecNew.mInterpolationDefaultValueBelow = mInterpolationDefaultValueBelow;
            samVecNew.mInterpolationDefaultValueAbove = mInterpolationDefaultValueAbove;
            samVecNew.mSincNeighboursCount = mSincNeighboursCount;
       }

        /// <summary>
        /// Handlers run synchronously. An exception from one reaches the setter's caller after the
        /// new value is already stored.
        /// </summary>
        protected void triggerupdate()
        {
            if (OnChange != null)
                OnChange();
        }

        protected void triggerupdateparameters()
        {
            if (OnChangeParameters != null)
                OnChangeParameters();
        }

        protected void triggerupdatesamples()
        {
            if (OnChangeSamples != null)
                OnChangeSamples();
        }

        // interpolation
        protected void updateinterpolationdata()
        {
            // Defaults start at 0 and the range setters below replace them with the first and last
            // samples, so they stay 0 only when the vector is empty. Example: samples {2,5,7} give
            // window [0,2], below 2, above 7. Any narrower window set earlier is discarded.
            mInterpolationDefaultValueBelow = 0.0;
            mInterpolationDefaultValueAbove = 0.0;

            InterpolationIdxRangeLo = 0;            // reset only here, may be modified in derived classes
            InterpolationIdxRangeHi = mSamples.Length - 1; //          - " -
        }

        private void interpolationkernel(double[] xIP, double[] outSamplesIP)
        {
            // Query points and outputs are matched by index; output entries beyond NIP are left
            // untouched.
            int NIP = xIP.Length;
            if (outSamplesIP == null || outSamplesIP.Length < NIP)
                    throw new System.IndexOutOfRangeException("argument outSamplesIP not allocated/insufficent length");

            int MriIP = mSamples.Length - 1;
            double k3, k4;
            int kl, kh;
            double delta;
            switch (InterpolationMode)
            {
                case(InterpolationModes.Sinc) :
                    int kc, kc1, kc2;
                    double interpolationSum;
                    double sincW;
                    int neighCount;
                    if (mSincNeighboursCount < 0)
                        neighCount = MriIP;
                    else
                        neighCount = mSincNeighboursCount;

                    int k2;
                    for (int k = 0; k < NIP; k++)
                    {
                        k3    = xIP[k];
                        // k4 is the fractional sample index of the query point; offset 10, delta
                        // 0.5 and x 10.75 give 1.5.
                        k4    = (k3 - mXOffset)/mXDelta;

                        kl    = (int)Math.Floor(    k4);
                        kh    = (int)Math.Ceiling(  k4);
                        // Both neighbouring indices must lie inside the window. With Hi 2, a point
                        // at k4 2.3 already gets the above default here, unlike in linear mode.
                        if (mInterpolationIdxRangeLo <= kl && kh <= mInterpolationIdxRangeHi)
                        {
                            // kc is the nearest index, clamped into the window. The sum runs over
                            // at most 2·neighCount+1 samples around it, cut at the window edges.
                            kc  = Math.Min(mInterpolationIdxRangeHi, Math.Max(mInterpolationIdxRangeLo, (int)Math.Floor(k4+0.5)));
                            kc1 = Math.Max(mInterpolationIdxRangeLo, kc - neighCount);
                            kc2 = Math.Min(mInterpolationIdxRangeHi, kc + neighCount);
                            interpolationSum = 0.0;
                            for (k2 = kc1; k2 <= kc2; k2++)
                            {
                                delta = (k4 - k2);   //  x - xi
                                // The weight is sin(d)/d with d in sample-index units; below |d|
                                // 1e-6 the limit value 1 is used.
                                if (Math.Abs(delta) < 1e-6)      //  trying to avoid zero-division
                                    sincW = 1.0;
                                else
                                    sincW = Math.Sin(delta)/(delta);
                                
                                interpolationSum += mSamples[k2]*sincW;
                            }
                            outSamplesIP[k] = interpolationSum;
                        }
                        else if (kl < mInterpolationIdxRangeLo)
                            outSamplesIP[k] = InterpolationDefaultValueBelow;
                        else
                            outSamplesIP[k] = InterpolationDefaultValueAbove;
                    }
                    break;
                default:     // InterpolationModes.Linear
                    for (int k = 0; k < NIP; k++)
                    {
                        k3    = xIP[k];
                        k4    = (k3 - mXOffset)/mXDelta;

                        kl    = (int)Math.Floor(    k4);
                        // Only the lower neighbour must lie inside, and kh is clamped to Hi. With
                        // Hi 2 and k4 2.3 both weights fall on sample 2, so the value stays flat
                        // until k4 reaches 3.
                        if (mInterpolationIdxRangeLo <= kl && kl <= mInterpolationIdxRangeHi)
                        {
                            kh    = Math.Max(mInterpolationIdxRangeLo,
                                             Math.Min(mInterpolationIdxRangeHi, kl+1));
                            delta = k4 - kl;
                            // Samples {2,5,7} at k4 1.5 give 5·0.5 + 7·0.5 = 6. At k4 -0.2, kl is
                            // -1, so the below default is returned.
                            outSamplesIP[k] = mSamples[kl]*(1-delta) + mSamples[kh]*delta;
                        }
                        else if (kl < mInterpolationIdxRangeLo)
                            outSamplesIP[k] = InterpolationDefaultValueBelow;
                        else
                            outSamplesIP[k] = InterpolationDefaultValueAbove;
                    }
                    break;
            }
        }

        public double[] InterpolateArbitraryGrid(double[] xIP)
        {
            double[] interpolatedSamples = new double[xIP.Length];
            InterpolateArbitraryGrid(xIP, interpolatedSamples);
            return interpolatedSamples;
        }
        
        public void InterpolateArbitraryGrid(double[] xIP, double[] outSamplesIP)
        {
            interpolationkernel(xIP, outSamplesIP);
        }

        public double[] InterpolateEquidistantGrid(double xOffsetIP, double xDeltaIP, int xCountIP)
        {
            double[] interpolatedSamples = new double[xCountIP];
            InterpolateEquidistantGrid(xOffsetIP, xDeltaIP, xCountIP, interpolatedSamples);
            return interpolatedSamples;
        }

        public void InterpolateEquidistantGrid(double xOffsetIP, double xDeltaIP, int xCountIP, double[] outSamplesIP)
        {
            // An empty grid is rejected here, although the arbitrary-grid overloads accept an
            // empty xIP and simply write nothing.
            if (xCountIP < 1)
                throw new System.IndexOutOfRangeException("argument xCountIP >= 1 required");

            double[] xIP = new double[xCountIP];
            for (int k = 0; k < xCountIP; k++)
                xIP[k] = xOffsetIP + xDeltaIP * k;

            interpolationkernel(xIP, outSamplesIP);
        }

        public double InterpolateAt(double xCurrIP)
        {
            // A single point goes through the same kernel, so it follows the same window and
            // default rules.
            double[] xIP        = {xCurrIP};
            double[] outSampleIP = new double[1];
            interpolationkernel(xIP, outSampleIP);
            return outSampleIP[0];
        }

        // gain & area
        public double GetScaledSum(double scaleFactor)
        {
            // Plain sum of the samples times scaleFactor; gain, area and their setters differ only
            // in the factor they pass.
            double sum = 0.0;
            for (int i = 0; i < this.Count; i++)
                sum += mSamples[i];

            return sum * scaleFactor;
        }

        public virtual double SetScaledSum(double scaledSumNorm, double scaleFactor)
        {
            double currentScaledSumNorm = GetScaledSum(scaleFactor);
            // A zero current sum cannot be rescaled, so the samples are then left as they are.
            // Otherwise VDouble.MultiplyScalarTo is given target/current over all Count samples.
            // Example: samples {1,3} with delta 0.5 have area 2, so SetArea(8) uses factor 4 and
            // yields {4,12}.
            if (currentScaledSumNorm != 0.0)
                VDouble.MultiplyScalarTo(mSamples, 0, Count, scaledSumNorm / currentScaledSumNorm);

            // The defaults are copies of the end samples, so the window is recomputed; this also
            // resets any custom index range.
            updateinterpolationdata();

            triggerupdatesamples();
            triggerupdate();

            // Returns the scaled sum from before the change.
            return currentScaledSumNorm;
        }

        public double GetGain()
        {
            // Gain is the sample mean. For an empty vector the factor is infinity, and 0·infinity
            // gives NaN.
            return GetScaledSum(1 / (double)mSamples.Length);
        }

        public virtual double SetGain(double gain)
        {
            return SetScaledSum(gain, 1 / (double)mSamples.Length);
        }

        public double GetArea()
        {
            // Area is the rectangle sum: each sample is weighted by the spacing XDelta.
            return GetScaledSum(mXDelta);
        }
        
        public virtual double SetArea(double area)
        {
            return SetScaledSum(area, mXDelta);
        }
    }
}
