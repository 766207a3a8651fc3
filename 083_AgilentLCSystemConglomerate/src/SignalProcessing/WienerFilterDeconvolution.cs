/*
 * Computes an inverse (deconvolution) response for a sampled forward response by a Wiener filter
 * in the frequency domain. The forward response is zero-padded and transformed. A pulse or
 * square-step model signal gives the signal power per bin, and dividing that by a flat noise power
 * set from a dB level gives a signal-to-noise ratio per bin. wienerformula turns this into the
 * inverse transfer function, which is transformed back to time. A window of
 * RelLengthLinearDeconvPart times the input length, centred on minus the forward delay, is then
 * cut out of the circular result, Nuttall-tapered and given gain 1/gain. Trace flags copy
 * intermediate arrays into the returned DeconvolutionFilterResult.
 */
using System;
using Agilent.LCSystem.Conglomerate.DataTypes;
using Agilent.LCSystem.Conglomerate.Transforms;
using Agilent.LCSystem.Conglomerate.VectorArithmetics;

namespace Agilent.LCSystem.Conglomerate.SignalProcessing
{

    public class WienerFilterDeconvolution
    {
        /// <summary>
        /// SOLOSearchModel_NoNoise1000UL has no case in either switch, so it gets one signal part
        /// and the unit-impulse model, the same as PulsLike.
        /// </summary>
        public enum SignalModels
        {
            PulsLike = 0,
            StepLike = 1,
            SelfFilteredStep = 2,
            SOLOSearchModel_NoNoise1000UL = 3,
        };

        private double mRelLengthLinearDeconvPart;
        private double mNoiseModel_sigmaLeveldB;
        private LTIResponse mTLIFwdResp;

        public double RelLengthLinearDeconvPart
        {
            get { return mRelLengthLinearDeconvPart; }
            // Clamped to 1.1 to 10. The output inverse response has floor(Count * value) samples,
            // so a 100-sample forward response with the default 3.0 gives 300.
            set { mRelLengthLinearDeconvPart = Math.Min(10.0, Math.Max(1.1, value)); }
        }

        public double NoiseModel_sigmaLeveldB
        {
            get { return mNoiseModel_sigmaLeveldB; }
            // Clamped to -100 to -20 dB. It is turned into the noise amplitude sigma = 10^(dB/20),
            // so the default -60 dB gives sigma = 0.001.
            set { mNoiseModel_sigmaLeveldB = Math.Min(-20.0, Math.Max(-100.0, value)); }
        }

        public SignalModels SignalModel;

        public bool TraceOn_TransFuncs;
        public bool TraceOn_PSDModels;
        public bool TraceOn_Responses;

        public WienerFilterDeconvolution()
        {
            mTLIFwdResp = new LTIResponse();
            mRelLengthLinearDeconvPart = 3.0;
            mNoiseModel_sigmaLeveldB = -60.0;
            SignalModel = SignalModels.StepLike;

            TraceOn_TransFuncs = false;
            TraceOn_PSDModels = false;
            TraceOn_Responses = false;
        }

        /// <summary>
        /// Uses the SignalModel field and the stored noise level. The overload below clamps the
        /// level again.
        /// </summary>
        public DeconvolutionFilterResult ComputeInvResponseForSimpleModels(LTIResponse ltiFwdResp)
        {
            return ComputeInvResponseForSimpleModels(
                ltiFwdResp,
                SignalModel,
                mNoiseModel_sigmaLeveldB);
        }

        /// <summary>
        /// Throws on a null or empty forward response, and also when the FFT object rejects the
        /// padded length as too large.
        /// </summary>
        public DeconvolutionFilterResult ComputeInvResponseForSimpleModels(LTIResponse ltiFwdResp, SignalModels signalModel, double noiseModel_sigmaLeveldB)
        {
            DeconvolutionFilterResult dfr = new DeconvolutionFilterResult();

            if (ltiFwdResp == null)
            {
                throw new ArgumentNullException("ltiFwdResp undefined.");
            }
            if (ltiFwdResp.Count == 0)
            {
                throw new ArgumentOutOfRangeException("ltiFwdResp zero length.");
            }

            ltiFwdResp = (LTIResponse)ltiFwdResp.Clone();

            double gain = ltiFwdResp.GetGain();
            // Clamped to the same range as the property, because this overload can be called
            // directly with any value.
            noiseModel_sigmaLeveldB = Math.Min(-20.0, Math.Max(-100.0, noiseModel_sigmaLeveldB));

            if (TraceOn_Responses)
            {
                dfr.LTIFwdResp = ltiFwdResp;
            }

            // Length of the inverse response that is cut out at the end, e.g. Count 100 with
            // factor 3.0 gives 300.
            int sigLengthDataZeros = (int)Math.Floor(ltiFwdResp.Count * mRelLengthLinearDeconvPart);

            // Padding of four times the input length plus the output window keeps the circular
            // inverse response from wrapping onto the cut-out part. For example, 4*100+300 = 700.
            int fftLengthReal = 4 * ltiFwdResp.Count + sigLengthDataZeros;

            // Step models use a square wave whose period is the whole buffer, so they double the
            // allocation. This way each half (sigMemLength) still holds the full padded length.
            int signalPartCount = 1;

            switch (signalModel)
            {
                case SignalModels.PulsLike: signalPartCount = 1; break;

                case SignalModels.StepLike: signalPartCount = 2; break;

                case SignalModels.SelfFilteredStep: signalPartCount = 2; break;
            }

            int fftAllocationLength = fftLengthReal * signalPartCount;

            FFTRad2Real fft = new FFTRad2Real(fftAllocationLength, ScaleModes.FFT, SignModes.Engineering, true);

            if (!fft.ValidLength)
            {
                throw new ArgumentOutOfRangeException("invalid length of ltiFwdResp (to large).");
            }

            // The FFT object may choose a length different from the one requested, so every buffer
            // and scale below uses fft.FFTLengthReal, not fftLengthReal.
            int fftLengthReal2 = fft.FFTLengthReal;
            int sigMemLength = fft.FFTLengthReal / signalPartCount;
            int spectrumLength = fft.SpectrumLength;

            // Bin spacing 1/(XDelta*N). For example, XDelta 0.01 and N 2048 give about 0.0488.
            dfr.DeltaFX = 1 / (ltiFwdResp.XDelta * fftLengthReal2);


            double[] fftRealIn = new double[fftLengthReal2];
            double[] fftRealOut = new double[fftLengthReal2];
            double[] signalSampleVectorModel = fftRealOut;

            Complex[] fftImpFwd = new Complex[spectrumLength];
            Complex[] fftXSignal = new Complex[spectrumLength];
            Complex[] fftFwdSignalModel = new Complex[spectrumLength];
            // Alias: the Wiener output overwrites the model spectrum buffer, so the model spectrum
            // cannot be read after wienerformula runs.
            Complex[] fftInvImpBwd = fftFwdSignalModel;

            double[] dbg_PSDqFwd = new double[spectrumLength];
            double[] pqSignalModel = new double[spectrumLength];


            // The samples fill the start of the buffer and the rest stays zero, which gives the
            // padding.
            ltiFwdResp.Samples.CopyTo(fftRealIn, 0);

            // ScaleModes.FFT is documented as scaling the forward transform by 1/N, and the factor
            // N here cancels that. The resulting spectrum is the plain DFT times gain/Count.
            double scaleVal = (double)fftLengthReal2 / ltiFwdResp.Count * gain;
            VDouble.MultiplyScalarTo(fftRealIn, 0, fftLengthReal2, scaleVal);

            fft.fft(fftRealIn, fftImpFwd);
            ComplexSpectrum.AbsSqr(fftImpFwd, dbg_PSDqFwd);
            // The conjugate is the numerator of the Wiener formula, and the squared magnitude in
            // dbg_PSDqFwd is its denominator term.
            ComplexSpectrum.Conj(fftImpFwd, fftXSignal);

            if (TraceOn_TransFuncs)
            {
                dfr.TransFuncFwdResp = (Complex[])fftImpFwd.Clone();
            }

            switch (signalModel)
            {
                case SignalModels.PulsLike:
                default:
                    // The pulse model is a unit impulse at sample 0 over a zero buffer. It is also
                    // used for any model without its own case.
                    fftRealOut[0] = 1; break;

                case SignalModels.StepLike:
                case SignalModels.SelfFilteredStep:
                    double scale = 1.0;
                    // Fills the whole buffer with -0.5, then adds 1 to the first half. With N
                    // 2048, samples 0 to 1023 are +0.5 and 1024 to 2047 are -0.5: a single square
                    // period with zero mean.
                    VDouble.FillTo(0, fftLengthReal2, (-scale / 2), fftRealOut);
                    VDouble.AddScalarTo(fftRealOut, 0, sigMemLength, scale);
                    break;
            }

            fft.fft(fftRealOut, fftFwdSignalModel);

            if (signalModel == SignalModels.SelfFilteredStep)
            {
                // Passes the step through the forward response and divides out its gain, so the
                // model is the step as the system would record it at unit gain. The division is
                // skipped when gain is 0.
                ComplexSpectrum.Multiply(fftFwdSignalModel, fftImpFwd, fftFwdSignalModel);
                if (gain != 0)
                {
                    ComplexSpectrum.Multiply(fftFwdSignalModel, new Complex(1.0 / gain, 0.0), fftFwdSignalModel);
                }
            }

            ComplexSpectrum.AbsSqr(fftFwdSignalModel, pqSignalModel);

            // psd_SignalModel and psnr below both alias pqSignalModel. The in-place division turns
            // it into the SNR, so the PSD_SigRel clone must be taken before that division.
            double[] psd_SignalModel = pqSignalModel;

            if (TraceOn_PSDModels)
            {
                // The spectrum buffer may be used up here because its content is not read again;
                // it is only reused as the Wiener output.
                fft.ifft_overwritespectrum(fftFwdSignalModel, fftRealOut);

                dfr.SV_ModelSig = new SampleVector(0.0, ltiFwdResp.XDelta, fftRealOut);

                dfr.PSD_SigRel = (double[])psd_SignalModel.Clone();
            }

            double sigma = Math.Pow(10.0, noiseModel_sigmaLeveldB / 20.0);

            if (TraceOn_PSDModels)
            {
                dfr.PSD_NoiseRel = VDouble.Filled(spectrumLength, sigma * sigma / fftLengthReal2);
            }

            double[] psnr = psd_SignalModel;
            // Noise power per bin is flat at sigma²/N. For example, -60 dB and N 2048 give a
            // divisor of 1e-6/2048 ≈ 4.9e-10.
            VDouble.DivideByScalarThat(psnr, 0, spectrumLength, sigma * sigma / fftLengthReal2);

            if (TraceOn_PSDModels)
            {
                dfr.Psnr = (double[])psnr.Clone();
            }

            wienerformula(fftXSignal, dbg_PSDqFwd, psnr, fftInvImpBwd);

            if (TraceOn_TransFuncs)
            {
                dfr.TransFuncBwdResp_Raw = (Complex[])fftInvImpBwd.Clone();
            }

            if (TraceOn_TransFuncs || TraceOn_Responses)
            {
                double factorQAbsmin = Math.Pow(10.0, -5.0);
                // A constant SNR of 1e10 makes the formula approach the plain inverse 1/H wherever
                // |H|² is well above 1e-10. This gives a nearly unregularised transfer function
                // for comparison.
                double[] psnrUnfiltered = VDouble.Filled(spectrumLength, 1.0 / (factorQAbsmin * factorQAbsmin));
                dfr.TransFuncBwdResp_Unfiltered = new Complex[spectrumLength];
                wienerformula(fftXSignal, dbg_PSDqFwd, psnrUnfiltered, dfr.TransFuncBwdResp_Unfiltered);
            }

            // The time-domain inverse response is circular: any part before time zero lies at the
            // end of the buffer.
            fft.ifft_overwritespectrum(fftInvImpBwd, fftRealOut);

            if (TraceOn_Responses)
            {
                // Rotates the buffer by half its length so that negative times come first, and
                // moves XOffset back by n1 samples to match. With N 2048, output samples 0 to 1023
                // come from input 1024 to 2047.
                int n2 = fftLengthReal2 / 2;
                int n1 = fftLengthReal2 - n2;

                dfr.LTIBwdResp_Raw = new LTIResponse();

                fftRealIn = new double[fftLengthReal2];
                Array.Copy(fftRealOut, 0, fftRealIn, n1, n2);
                Array.Copy(fftRealOut, n2, fftRealIn, 0, n1);

                dfr.LTIBwdResp_Raw.XDelta = ltiFwdResp.XDelta;
                dfr.LTIBwdResp_Raw.XOffset = ltiFwdResp.XOffset - ltiFwdResp.XDelta * n1;
                dfr.LTIBwdResp_Raw.Samples = fftRealIn;
            }

            double[] attenuationWindowFunction = WindowFunctions.Nuttall(sigLengthDataZeros);

            // Index where the inverse response is centred: minus the forward delay in samples
            // (Moment_1Ord_NonCentral relative to XOffset, rounded), taken circularly by adding N.
            // For example, XOffset 0, XDelta 0.01 and a moment of 0.5 give 2048 - 50 = 1998.
            int signalBaseLine = fftLengthReal2 + (int)Math.Floor(-(ltiFwdResp.Moment_1Ord_NonCentral - ltiFwdResp.XOffset) / ltiFwdResp.XDelta + 0.5);

            int n1b = sigLengthDataZeros / 2;
            int n2b = sigLengthDataZeros - n1b;

            // Window bounds around the centre. With length 300 and centre 1998 they are 1848 and
            // 2148, which runs past 2048 and so takes the wrapping branch.
            int loD1Sig = signalBaseLine - n1b;
            int upD1Sig = signalBaseLine + n2b;

            double[] fftRealOut2 = fftRealOut;

            double[] fwdDeconvolutionBuffer = new double[sigLengthDataZeros];

            // The window ends inside the buffer, so it is tapered and copied as one block.
            if (upD1Sig <= fftLengthReal2)
            {
                int n1r = upD1Sig - loD1Sig;

                VDouble.MultiplyTo(fftRealOut2, loD1Sig, n1r, attenuationWindowFunction, 0);
                Array.Copy(fftRealOut2, loD1Sig, fwdDeconvolutionBuffer, 0, n1r);

                // Zeroing everything outside the window lets the later forward transform show the
                // transfer function of the truncated response.
                if (TraceOn_TransFuncs)
                {
                    if (0 < loD1Sig)
                    {
                        VDouble.FillTo(0, loD1Sig, 0.0, fftRealOut2);
                    }
                    if (upD1Sig < fftLengthReal2)
                    {
                        VDouble.FillTo(upD1Sig, fftLengthReal2 - upD1Sig, 0.0, fftRealOut2);
                    }
                }
            }
            else
            {
                // Wrapping case: with the example above, 200 samples from 1848 to 2047 get the
                // first part of the taper, and 100 samples from 0 to 99 get the rest.
                int n1r = fftLengthReal2 - loD1Sig;
                VDouble.MultiplyTo(fftRealOut2, loD1Sig, n1r, attenuationWindowFunction, 0);
                VDouble.MultiplyTo(fftRealOut2, 0, upD1Sig - fftLengthReal2, attenuationWindowFunction, n1r);
                Array.Copy(fftRealOut2, loD1Sig, fwdDeconvolutionBuffer, 0, n1r);
                Array.Copy(fftRealOut2, 0, fwdDeconvolutionBuffer, n1r, upD1Sig - fftLengthReal2);

                if (TraceOn_TransFuncs)
                {
                    // Zeroes the gap between the wrapped tail and the window start.
                    VDouble.FillTo(upD1Sig - fftLengthReal2, loD1Sig - (upD1Sig - fftLengthReal2), 0.0, fftRealOut2);
                }
            }

            // The first output sample stands for circular index loD1Sig, i.e. time (loD1Sig -
            // N)*XDelta, shifted by the negated forward offset. For example, XOffset 0 and loD1Sig
            // 1848 in 2048 give -2.0.
            double xOffset = -ltiFwdResp.XOffset - (fftLengthReal2 - loD1Sig) * ltiFwdResp.XDelta;

            dfr.LTIBwdResp = new LTIResponse(xOffset, ltiFwdResp.XDelta);

            dfr.LTIBwdResp.Samples = fwdDeconvolutionBuffer;

            // The inverse gets the reciprocal gain, so a forward gain of 2 gives 0.5. A zero gain
            // leaves the gain as the window produced it.
            if (gain != 0)
            {
                dfr.LTIBwdResp.SetGain(1.0 / gain);
            }

            if (TraceOn_TransFuncs)
            {
                // Scales the truncated buffer so that its mean becomes 1/gain before it is
                // transformed into TransFuncBwdResp. No scaling is done if the mean or the gain is
                // zero.
                double normFaktor = VDouble.Sum(fftRealOut2) / fftLengthReal2;
                if (normFaktor * gain != 0)
                    VDouble.MultiplyScalarTo(fftRealOut2, 0, fftLengthReal2, 1.0 / (normFaktor * gain));

                dfr.TransFuncBwdResp = new Complex[spectrumLength];
                fft.fft(fftRealOut2, dfr.TransFuncBwdResp);
            }

            return dfr;
        }

        /// <summary>
        /// Per bin, bwd = conj(H)·P/(|H|²·P + 1), i.e. conj(H)/(|H|² + 1/P). A high SNR gives about
        /// 1/H, and a low SNR drives the bin towards zero. For example, |H|² = 0.01 and P = 1e4
        /// give a factor of about 99 on conj(H), against 100 for the exact inverse. The loop length
        /// comes from fwd_TF_cc, so the other arrays must be at least that long.
        /// </summary>
        private void wienerformula(Complex[] fwd_TF_cc, double[] fwd_TF_abssqr, double[] psnr, Complex[] bwd_TF)
        {
            for (int spectrumLength = fwd_TF_cc.Length, k = 0; k < spectrumLength; k++)
            {
                bwd_TF[k] = fwd_TF_cc[k] * (psnr[k] / (fwd_TF_abssqr[k] * psnr[k] + 1.0));
            }
        }

    }

}
