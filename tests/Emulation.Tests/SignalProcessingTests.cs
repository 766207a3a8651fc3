/*
 * Checks the numeric building blocks against results that can be worked out by hand. A
 * Gauss–Jordan solve is checked by multiplying back. FFT spectra of sines with known amplitudes
 * are checked and transformed back again. A Wiener deconvolution must undo a known Gaussian blur.
 * Parametric Gaussian responses must follow changes to their parameters. The Nuttall window,
 * inverse interpolation and small vector helpers are checked last. The tests share no state; each
 * builds its own inputs.
 */
using System;
using Agilent.LCSystem.Conglomerate.DataTypes;
using Agilent.LCSystem.Conglomerate.LinearAlgebra;
using Agilent.LCSystem.Conglomerate.SignalProcessing;
using Agilent.LCSystem.Conglomerate.Transforms;
using Agilent.LCSystem.Conglomerate.VectorArithmetics;
using Xunit;

namespace Emulation.Tests
{
    /// <summary>
    /// Part 083: linear algebra, FFT, Wiener deconvolution, LTI responses, windows, vectors.
    /// </summary>
    public class SignalProcessingTests
    {
        [Fact]
        public void GaussJordan_SolvesSystemAndInvertsMatrix()
        {
            // 2x + y - z = 8, -3x - y + 2z = -11, -2x + y + 2z = -3  =>  x = 2, y = 3, z = -1
            double[,] a = { { 2, 1, -1 }, { -3, -1, 2 }, { -2, 1, 2 } };
            // The solver works in place, so the original matrix is copied to check the inverse
            // afterwards.
            double[,] aOrig = (double[,])a.Clone();
            double[,] b = { { 8 }, { -11 }, { -3 } };

            // On success, b is overwritten with the solution column and a with the inverse matrix.
            Assert.True(GaussJordan.GaussJordanSolver(a, b));

            Assert.Equal(2.0, b[0, 0], 9);
            Assert.Equal(3.0, b[1, 0], 9);
            Assert.Equal(-1.0, b[2, 0], 9);
            // A now holds the inverse: A_orig * A_inv = I
            for (int r = 0; r < 3; r++)
                for (int c = 0; c < 3; c++)
                {
                    double s = 0;
                    for (int k = 0; k < 3; k++) s += aOrig[r, k] * a[k, c];
                    Assert.Equal(r == c ? 1.0 : 0.0, s, 9);
                }
        }

        [Fact]
        public void GaussJordan_SingularOrMismatchedSystems()
        {
            double[,] singular = { { 1, 2 }, { 2, 4 } };
            // The second row is twice the first, so there is no unique solution and the solver
            // returns false instead of throwing.
            Assert.False(GaussJordan.GaussJordanSolver(singular, new double[,] { { 1 }, { 2 } }));
            // A non-square A throws, and so does a right-hand side whose row count differs from A.
            Assert.Throws<LinearAlgebra_Exception>(() => GaussJordan.GaussJordanSolver(new double[2, 3], new double[2, 1]));
            Assert.Throws<LinearAlgebra_Exception>(() => GaussJordan.GaussJordanSolver(new double[2, 2], new double[3, 1]));
        }

        /// <summary>
        /// Both runs must give identical spectra, with and without the coefficient cache.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FFTRad2Real_SineToSpectrumAndBack(bool useCoefficientCache)
        {
            const int n = 64;
            const int bin = 5;
            double[] signal = new double[n];
            for (int i = 0; i < n; i++)
                signal[i] = 3.0 * Math.Sin(2 * Math.PI * bin * i / n) + 1.0 + 0.5 * Math.Cos(Math.PI * i);

            var fft = new FFTRad2Real(n, ScaleModes.FFT, SignModes.Engineering, useCoefficientCache);
            Assert.True(fft.ValidLength);
            Assert.Equal(n, fft.FFTLengthReal);
            // A real input of 64 samples yields 33 complex bins, from DC to Nyquist inclusive.
            Assert.Equal(n / 2 + 1, fft.SpectrumLength);

            Complex[] spectrum = new Complex[fft.SpectrumLength];
            fft.fft(signal, spectrum);

            // scaled by 1/N: DC = 1, Nyquist = 0.5, sine of amplitude 3 -> -1.5i (exp(-i...) kernel)
            for (int k = 0; k < spectrum.Length; k++)
            {
                // Under 1/N scaling, DC and Nyquist keep their full values. The sine's energy is
                // split between ±5, so bin 5 holds 3 / (2i) = -1.5i.
                double re = k == 0 ? 1.0 : k == n / 2 ? 0.5 : 0.0;
                double im = k == bin ? -1.5 : 0.0;
                Assert.Equal(re, spectrum[k].Re, 9);
                Assert.Equal(im, spectrum[k].Im, 9);
            }

            double[] back = new double[n];
            fft.ifft_preservespectrum(spectrum, back);
            for (int i = 0; i < n; i++)
                Assert.Equal(signal[i], back[i], 9);
            // the spectrum is left as it was
            Assert.Equal(-1.5, spectrum[bin].Im, 9);
            Assert.Equal(0.5, spectrum[n / 2].Re, 9);
        }

        [Fact]
        public void FFTRad2Real_SignAndScaleModes()
        {
            const int n = 16;
            double[] signal = new double[n];
            for (int i = 0; i < n; i++)
                signal[i] = Math.Sin(2 * Math.PI * 2 * i / n);

            var physics = new FFTRad2Real(n, ScaleModes.Unscaled, SignModes.Physics, false);
            Complex[] spectrum = new Complex[physics.SpectrumLength];
            physics.fft(signal, spectrum);
            // exp(+i...) kernel, unscaled: +N/2 i
            Assert.Equal(n / 2.0, spectrum[2].Im, 9);

            var symmetric = new FFTRad2Real(n, ScaleModes.Symmetric, SignModes.Engineering, true);
            symmetric.fft(signal, spectrum);
            // Symmetric scaling divides each direction by √16, so the bin is -8 / 4 = -2i. The
            // inverse transform must then still restore the signal.
            Assert.Equal(-n / 2.0 / Math.Sqrt(n), spectrum[2].Im, 9);
            double[] back = new double[n];
            symmetric.ifft_overwritespectrum(spectrum, back);
            for (int i = 0; i < n; i++)
                Assert.Equal(signal[i], back[i], 9);

            // lengths round up to the next power of two
            int actLength;
            Assert.True(FFTRad2Real.CheckValidLength(700, out actLength));
            // 700 lies between 512 and 1024, so the valid length becomes 1024.
            Assert.Equal(1024, actLength);
            Assert.False(new FFTRad2Real(1).ValidLength);
            // An invalid length is rejected only when a transform is run, not when the object is
            // built.
            Assert.Throws<ArgumentOutOfRangeException>(() => new FFTRad2Real(1).fft(new double[2], new Complex[2]));
        }

        private static double SmoothStep(double x)
        {
            // A logistic step: 0.5 at x = 0 and about 0.73 at x = 3, reaching 0.5 ± 0.49 within
            // about 14 samples of the centre.
            return 1.0 / (1.0 + Math.Exp(-x / 3.0));
        }

        [Fact]
        public void WienerFilterDeconvolution_UndoesKnownConvolution()
        {
            // forward response: Gaussian, mean 20, sigma 4, gain 1
            var fwd = new LTIResp_Parametric_Gaussian(0.0, 1.0, 1.0, 41, 20.0, 4.0);
            fwd.SetGain(1.0);

            // signal: a smooth step at x = 100
            const int n = 200;
            double[] x = new double[n];
            for (int i = 0; i < n; i++) x[i] = SmoothStep(i - 100);
            double[] y = new BlockConvolve(fwd.Samples).Convolve(x);
            // Convolving with samples that start at XOffset shifts the output grid by that offset,
            // so y is placed at yOffset.
            double yOffset = fwd.XOffset;

            var wiener = new WienerFilterDeconvolution();
            DeconvolutionFilterResult dfr = wiener.ComputeInvResponseForSimpleModels(fwd, WienerFilterDeconvolution.SignalModels.StepLike, -100.0);
            LTIResponse bwd = dfr.LTIBwdResp;
            Assert.Equal(1.0, bwd.GetGain(), 9);

            // The restored signal has passed through both responses, so its grid offset is the sum
            // of both x offsets.
            var restored = new SampleVector(yOffset + bwd.XOffset, 1.0, new BlockConvolve(bwd.Samples).Convolve(y));
            var distorted = new SampleVector(yOffset, 1.0, y);

            double errRestored = 0, errDistorted = 0;
            for (int i = 80; i < 120; i++)
            {
                errRestored = Math.Max(errRestored, Math.Abs(restored.InterpolateAt(i) - x[i]));
                // Reading the distorted signal one first moment (20 samples) later removes the
                // pure delay, so only the blurring counts as error.
                errDistorted = Math.Max(errDistorted, Math.Abs(distorted.InterpolateAt(i + fwd.Moment_1Ord_NonCentral) - x[i]));
            }
            Assert.True(errDistorted > 0.05, "distortion " + errDistorted);
            Assert.True(errRestored < 0.01, "restoration error " + errRestored);
        }

        [Fact]
        public void LTIResp_Parametric_Gaussian_SamplesAndMomentsFollowParameters()
        {
            var g = new LTIResp_Parametric_Gaussian(0.0, 0.5, 2.0, 200, 40.0, 5.0);
            Assert.Equal(200, g.Count);
            // The peak is at the mean, with the amplitude 2. One sigma away, at 45, the value is 2
            // * e^-0.5 ≈ 1.213.
            Assert.Equal(2.0, g.InterpolateAt(40.0), 9);
            Assert.Equal(2.0 * Math.Exp(-0.5), g.InterpolateAt(45.0), 9);
            Assert.Equal(40.0, g.Moment_1Ord_NonCentral, 6);
            // The asserted central moment equals the sigma parameter, 5, within four decimals.
            Assert.Equal(5.0, g.Moment_2Ord_Central, 4);

            // parameter and grid changes regenerate the samples and the derived data
            g.M1_Abs = 30.0;
            Assert.Equal(30.0, g.Moment_1Ord_NonCentral, 6);
            g.SampleCount = 100;
            Assert.Equal(100, g.Count);
            g.XDelta = 1.0;
            // The grid is now 0 to 99 with step 1, which still contains the new mean 30 where the
            // peak of 2 must be.
            Assert.Equal(2.0, g.InterpolateAt(30.0), 9);

            // SetArea returns the area before rescaling, amplitude * sigma * √(2π) ≈ 25.07.
            // Afterwards the amplitude is 1 / (5√(2π)) ≈ 0.0798.
            Assert.Equal(2.0 * 5.0 * Math.Sqrt(2 * Math.PI), g.SetArea(1.0), 4);
            Assert.Equal(1.0, g.GetArea(), 9);
            Assert.Equal(1.0 / (5.0 * Math.Sqrt(2 * Math.PI)), g.Amplitude, 6);
            // samples of a parametric response are not written directly
            g.Samples = new double[] { 1, 2, 3 };
            // Writing Samples is ignored, and the 100 generated samples stay.
            Assert.Equal(100, g.Count);
        }

        [Fact]
        public void WindowFunctions_NuttallIsSymmetricWithUnitPeak()
        {
            double[] w = WindowFunctions.Nuttall(11);
            Assert.Equal(1.0, w[5], 9);
            // With an odd length the end samples sit where all four cosines reach ±1, so the value
            // is a0 - a1 + a2 - a3 ≈ 0.0003628.
            Assert.Equal(0.3635819 - 0.4891775 + 0.1365995 - 0.0106411, w[0], 9);
            for (int i = 0; i < 11; i++)
                Assert.Equal(w[i], w[10 - i], 12);
            Assert.Throws<ArgumentOutOfRangeException>(() => WindowFunctions.Nuttall(0));
        }

        [Fact]
        public void VDouble_InverseInterpolationAndArithmetic()
        {
            // y = 2x + 1 on x = 0, 0.5, ..., 4.5
            double[] y = new double[10];
            // This produces y[i] = i + 1, that is 1, 2, …, 10, on x = 0, 0.5, …, 4.5.
            for (int i = 0; i < 10; i++) y[i] = 2 * (0.5 * i) + 1;

            double x;
            // 4.4 lies between y[3] = 4 and y[4] = 5, so the lower index 3 is returned, with x =
            // (4.4 - 1) / 2 = 1.7.
            Assert.Equal(3, VDouble.LinearInterpolation_XAtYOfEquidistXGridMonotonicY_FullArray(y, 0.0, 0.5, 4.4, out x));
            Assert.Equal(1.7, x, 12);
            // A y beyond the array's range returns -1.
            Assert.Equal(-1, VDouble.LinearInterpolation_XAtYOfEquidistXGridMonotonicY_FullArray(y, 0.0, 0.5, 20.0, out x));

            double[] falling = { 9, 7, 5, 3 };
            double finePos;
            // 6 lies between falling[1] = 7 and falling[2] = 5, so the coarse index is 1 and the
            // fraction between them is 0.5.
            Assert.Equal(1, VDouble.FindPos_Bisection(falling, 0, 4, 6.0, out finePos));
            Assert.Equal(0.5, finePos, 12);

            Assert.Equal(new double[] { 2, 3 }, new double[] { 5, 7 }.Sub(new double[] { 3, 4 }));
            // Values are clamped into [0, 100] element by element.
            Assert.Equal(new double[] { 0, 50, 100 }, VDouble.LowerUpperLimit(new double[] { -3, 50, 130 }, 0, 100));
            Assert.Equal(5.5, VDouble.GetArrayMean(new double[] { 1, 10 }), 12);
        }
    }
}
