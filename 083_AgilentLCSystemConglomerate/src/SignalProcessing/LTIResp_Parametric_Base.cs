/*
 * Holds the sample count for responses whose samples are computed from parameters rather than
 * stored. The constructor marks the samples read-only and clamps the count. A real change of the
 * count fires OnChangeSampleCount, which a derived class subscribes to so that it regenerates its
 * samples.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Agilent.LCSystem.Conglomerate.SignalProcessing {
    /// <summary>
    /// Base class for SampleVector types used as analytically specified LTI system responses. 
    /// </summary>
    public abstract class LTIResp_Parametric_Base : LTIResponse {

        protected int mSampleCount;
        public int SampleCount {
            get { return mSampleCount; }
            set {
                // Values below 2 and unchanged values are ignored, so listeners fire only on a
                // real change; setting 1 keeps the old count.
                if (value >= 2 && value != mSampleCount) {
                    mSampleCount = value;
                    triggerChangeSampleCount();
                }
            }
        }

        private UpdateHandler mOnChangeSampleCount;
        public event UpdateHandler OnChangeSampleCount {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mOnChangeSampleCount += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mOnChangeSampleCount -= value; }
        }
        protected void triggerChangeSampleCount() {
            if (mOnChangeSampleCount != null) mOnChangeSampleCount();
        }

        public LTIResp_Parametric_Base(double xOffset, double xDelta, int sampleCount)
            : base(xOffset, xDelta) {
            this.mReadOnlySamples = true;
            // The constructor applies the same lower bound of 2 as the setter but fires no event,
            // since no handler can be attached yet.
            mSampleCount = Math.Max(2, sampleCount);
        }
        protected void clone(LTIResp_Parametric_Base ltiRespParamBaseNew) {
            base.clone(ltiRespParamBaseNew);
            ltiRespParamBaseNew.mSampleCount = this.mSampleCount;
        }
    }
}
