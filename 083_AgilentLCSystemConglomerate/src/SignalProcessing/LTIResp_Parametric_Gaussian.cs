/*
 * Builds a sampled Gaussian curve from an amplitude, a mean and a width, evaluated at xOffset +
 * i·xDelta for each sample index. Every setter that really changes a parameter rebuilds the
 * samples. The OnChangeParameters and OnChangeSampleCount events also rebuild them, and each
 * rebuild refreshes interpolation data and fires the update events. SetScaledSum rescales the
 * amplitude so that the rebuilt samples reach a target scaled sum; SetGain and SetArea choose its
 * scale factor.
 */
using System;
using System.Linq;

namespace Agilent.LCSystem.Conglomerate.SignalProcessing {
    /// <summary>
    /// Gaussian response whose samples are computed from the amplitude, the mean (M1_Abs)
    /// and the width (M2_Central) parameters.
    /// </summary>
    public class LTIResp_Parametric_Gaussian: LTIResp_Parametric_Base {

        private double mAmplitude;

        private double mM1_Abs;
        private double mM2_Central;

        public double Amplitude {
            get { return mAmplitude; }
            set {
                // Non-positive and unchanged values are ignored; the width setter follows the same
                // rule because the width is a divisor in the sample formula.
                if (value > 0.0 && value != mAmplitude) {
                    mAmplitude = value;
                    updateSamplesFromParameters();
                }
            }
        }
        public double M1_Abs {
            get { return mM1_Abs; }
            set {
                if (value != mM1_Abs) {
                    mM1_Abs = value;
                    updateSamplesFromParameters();
                }
            }
        }
        public double M2_Central {
            get { return mM2_Central; }
            set {
                if (value > 0.0 && value != mM2_Central) {
                    mM2_Central = value;
                    updateSamplesFromParameters();
                }
            }
        }
        public LTIResp_Parametric_Gaussian()
            : this(0.0, 1.0, 1.0, 100, 50.0, 5.0) { }
        public LTIResp_Parametric_Gaussian(double xOffset, double xDelta, 
                double amplitude, int sampleCount,
                double m1_abs, double m2_central)
            : base(xOffset, xDelta, sampleCount) {
            mAmplitude = 1.0;
            if (amplitude > 0.0) mAmplitude = amplitude;
            mM1_Abs = m1_abs;
            // Assigning through the property, unlike the other fields, also computes the initial
            // samples, because the setter rebuilds them on a real change.
            M2_Central = m2_central;
            OnChangeParameters += new UpdateHandler(updateSamplesFromParameters);
            OnChangeSampleCount += new UpdateHandler(updateSamplesFromParameters);
        }
        public override SampleVector Clone() {
            // The default-built instance gets its state overwritten below.
            LTIResp_Parametric_Gaussian ltiGausNew = new LTIResp_Parametric_Gaussian();
            this.clone(ltiGausNew);
            ltiGausNew.mAmplitude = mAmplitude;
            ltiGausNew.mM1_Abs = mM1_Abs;
            ltiGausNew.mM2_Central = mM2_Central;
            // The fields above were written directly, bypassing the setters, so the samples must
            // be rebuilt here.
            ltiGausNew.updateSamplesFromParameters();
            return ltiGausNew;
        }
        private void updateSamplesFromParameters() {
            double[] newSamples = new double[mSampleCount];
            double xN; double xCentered;
            double ampl = mAmplitude;
            for (int i = 0; i < mSampleCount; i++) {
                xN = mXOffset + i * mXDelta;
                // With the defaults (offset 0, delta 1, mean 50, width 5), i = 55 gives
                // (55−50)/5/√2 ≈ 0.707, so the sample is amplitude·e^−0.5 ≈ 0.607.
                xCentered = (xN - mM1_Abs) / mM2_Central / Math.Sqrt(2.0);
                newSamples[i] = ampl * Math.Exp(-xCentered * xCentered);
            }
            mSamples = newSamples;
            updateinterpolationdata();
            triggerupdatesamples();
            triggerupdate();
        }
        public override double SetScaledSum(double scaledSumNorm, double scaleFactor) {
            double currentScaledSum = GetScaledSum(scaleFactor);
            // A zero current sum leaves the amplitude unchanged. Otherwise the amplitude is scaled
            // by the ratio, so a current sum of 10 with target 20 doubles it.
            if (currentScaledSum != 0.0) {
                //must properly scale the amplitude parameter whose units are counts
                mAmplitude = mAmplitude * scaledSumNorm / currentScaledSum;
            }
            updateSamplesFromParameters();
            updateinterpolationdata();
            triggerupdatesamples(); triggerupdate();
            // The sum from before rescaling is returned.
            return currentScaledSum;
        }
        public override double SetGain(double gain) {
            return SetScaledSum(gain, 1.0/mSamples.Length);
        }
        public override double SetArea(double area) {
            return SetScaledSum(area, mXDelta);
        }
    }
}
