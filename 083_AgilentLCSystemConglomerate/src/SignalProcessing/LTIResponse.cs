using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Agilent.LCSystem.Conglomerate.SignalProcessing {
    /// <summary>
    /// A specific SampleVector class designed to preserve specific derived values
    /// from its upstream settings. The downstream ramifications of changes in the samples
    /// of this specific class are not modelled in this class; rather they should be modelled in a more specific
    /// derived class that implements them.
    /// </summary>
    public class LTIResponse : SampleVector {

        private double mGain;

        private double mMoment_1Ord_NonCentral;

        private double mMoment_2Ord_Central;


        /// <summary>
        /// Provide the integrated amplitude, for example used for area or peak height calculation.
        /// </summary>
        public double Gain {
            get { return mGain; }
        }


        /// <summary>
        /// For Retention Time eventually Retention factor.
        /// </summary>
        public double Moment_1Ord_NonCentral {
            get { return mMoment_1Ord_NonCentral; }
        }

        /// <summary>
        /// Root of the second central moment, a measure of the response spread.
        /// </summary>
        public double Moment_2Ord_Central {
            get { return mMoment_2Ord_Central; }
        }

        private UpdateHandler mOnChangeDerivedData;
        public event UpdateHandler OnChangeDerivedData {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mOnChangeDerivedData += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mOnChangeDerivedData -= value; }
        }
        private void triggerUpdateDerivedData() {
            if (mOnChangeDerivedData != null) mOnChangeDerivedData();
        }
        public LTIResponse()
            : this(0.0, 0.0, null) { }
        public LTIResponse(double xOffset, double xDelta)
            : this(xOffset, xDelta, null) { }
        public LTIResponse(double xOffset, double xDelta, double[] samples)
            : base(xOffset, xDelta, samples) {
            OnChange += new UpdateHandler(updateDerivedData);
            updateDerivedData();
        }
        /// <summary>
        /// Derived values are copied directly rather than recomputed, so the clone matches the
        /// source without raising its events.
        /// </summary>
        public override SampleVector Clone() {
            LTIResponse ltiRespNew = new LTIResponse();
            base.clone(ltiRespNew);
            ltiRespNew.mGain = this.mGain;
            ltiRespNew.mMoment_1Ord_NonCentral = this.mMoment_1Ord_NonCentral;
            ltiRespNew.mMoment_2Ord_Central = this.mMoment_2Ord_Central;
            return ltiRespNew;
        }
        protected void clone(LTIResponse ltiRespNew) {
            base.clone(ltiRespNew);
            ltiRespNew.mGain = this.mGain;
            ltiRespNew.mMoment_1Ord_NonCentral = this.mMoment_1Ord_NonCentral;
            ltiRespNew.mMoment_2Ord_Central = this.mMoment_2Ord_Central;
        }
        /// <summary>
        /// Recomputes gain and moments from the current samples; subscribed to OnChange, so it runs
        /// after every sample change and then raises OnChangeDerivedData.
        /// </summary>
        private void updateDerivedData() {
            if (mSamples.Length > 0) {
                mGain = GetGain();
                // The zeroth moment is the plain sum of the samples, shared by both moment
                // computations so they use the same normalisation.
                double zerothMoment = GetScaledSum(1.0);
                mMoment_1Ord_NonCentral = computeNthMoment(1, 0.0, zerothMoment);
                // The central moment needs the first moment as its origin, so it must be computed
                // after it.
                mMoment_2Ord_Central = computeNthMoment(2, mMoment_1Ord_NonCentral, zerothMoment);
            } else {
                mGain = 0.0;
                mMoment_1Ord_NonCentral = 0.0;
                mMoment_2Ord_Central = 0.0;
            }
            triggerUpdateDerivedData();
        }
        /// <summary>
        /// Moment wrt origin or mean (referred to as central moment).
        /// </summary>
        private double computeNthMoment(int orderN, double xOrigin, double zerothmoment) {
            // When the zeroth moment is exactly zero, the result falls back to the origin: 0 for
            // the first moment, the mean for the second.
            double result = xOrigin;
            // Orders below 1 are raised to 1, so the root taken below never divides by zero.
            orderN = Math.Max(orderN, 1);
            int zerothMomentSign = Math.Sign(zerothmoment);
            if (zerothMomentSign != 0) {
                int sampleCount = mSamples.Length;
                double samplePosition; double samplePosnMinusOrigPow;
                double sumRaisedToPow = 0.0;
                for (int k = 0; k < sampleCount; ++k) {
                    samplePosition = mXOffset + mXDelta * k;
                    samplePosnMinusOrigPow = Math.Pow(samplePosition - xOrigin, orderN);
                    sumRaisedToPow = sumRaisedToPow + samplePosnMinusOrigPow * mSamples[k];
                }
                double momentratio = sumRaisedToPow / zerothmoment;
                // Taking the Nth root of the magnitude returns the value in x units. Example:
                // samples 1,2,1 at x 0,1,2 give a mean of 1 and a second central moment of
                // sqrt(2/4), about 0.707.
                result = Math.Pow(Math.Abs(momentratio), 1.0 / orderN);
                // For odd orders the sign of the ratio is restored; even orders stay non-negative.
                if (orderN >> 1 << 1 != orderN) result = result * Math.Sign(momentratio);
            }
            return result;
        }
    }
}
