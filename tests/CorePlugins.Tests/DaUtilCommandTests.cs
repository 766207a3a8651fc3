/*
 * Builds synthetic chromatograms from a Gaussian peak, has Core calibrate, load and integrate
 * them, runs one data analysis command, and reads its output from the first object in the ChromRes
 * register. The first test checks peak shape values against the closed forms of a Gaussian. The
 * second adds a ramp and an alternating ripple, plus a noise window in the method's SysSuit table,
 * and checks noise, drift and signal-to-noise. The xUnit "Core" collection keeps these tests from
 * running in parallel with others that share Core.
 */
using System;
using Agilent.ChemStation.Util.DopFacade;
using Xunit;

namespace CorePlugins.Tests
{
    /// <summary>
    /// EvalPerfEx and CalcNoiseEx of the data analysis utilities, run as core commands on a data
    /// file loaded and integrated by the core (its chromatogram, result and method registers).
    /// </summary>
    [Collection("Core")]
    public class DaUtilCommandTests
    {
        /// <summary>
        /// Standard deviation of the test peak, so its half-height width is 2·√(2·ln 2)·0.05 ≈
        /// 0.1177.
        /// </summary>
        private const double Sigma = 0.05;

        /// <summary>
        /// Peak of height 100 centred at 5, e.g. Gauss(5) = 100 and Gauss(5.05) = 100·e^-0.5 ≈
        /// 60.65.
        /// </summary>
        private static double Gauss(double t)
        {
            return 100.0 * Math.Exp(-(t - 5.0) * (t - 5.0) / (2 * Sigma * Sigma));
        }

        [Fact]
        public void EvalPerfExWritesTheWidthsTailingAndPlatesOfAGaussianPeak()
        {
            Core.Calibrate("Caffeine", 5.0);
            Core.LoadAndIntegrate(Core.DataFile("perf", 0.01, Gauss));

            Core.Run("EvalPerfEx");

            var peaks = Core.Register("ChromRes").obj(1).tab("Peak");
            double fwhm = 2 * Math.Sqrt(2 * Math.Log(2)) * Sigma;
            Assert.InRange((double)peaks[1, "halfwidth"], 0.98 * fwhm, 1.02 * fwhm);
            // A Gaussian's tangent width is 4σ = 0.2.
            Assert.InRange((double)peaks[1, "tangentWidth"], 0.95 * 4 * Sigma, 1.05 * 4 * Sigma);
            Assert.Equal(1.0, (double)peaks[1, "tailFact"], 1);
            // Plates are 5.54·(tR / w½)² with tR = 5, so 5.54·25 / 0.01386 ≈ 9990, with a 5 %
            // margin.
            Assert.InRange((double)peaks[1, "halfWidthPlates"], 0.95 * 5.54 * 25.0 / (fwhm * fwhm), 1.05 * 5.54 * 25.0 / (fwhm * fwhm));
            Assert.Equal(5.0, (double)peaks[1, "moment1"], 2);
            Assert.Equal(0.0, (double)peaks[1, "skew"], 1);
        }

        [Fact]
        public void CalcNoiseExWritesNoiseDriftAndSignalToNoiseForTheMethodsNoiseWindow()
        {
            const double drift = 0.2, amplitude = 0.05;
            int point = 0;
            var sysSuit = Core.Method.tab("SysSuit");
            // The window from 1 to 3 lies well before the peak at 5, where the Gaussian is
            // practically zero.
            sysSuit.Append(new TabHdr("noise1from", 1.0));
            sysSuit.Append(new TabHdr("noise1to", 3.0));
            // point counts the generator calls, so successive samples get +0.05 and −0.05
            // alternately on a 0.2-per-unit ramp.
            Core.LoadAndIntegrate(Core.DataFile("noise", 0.01, t => drift * t + (point++ % 2 == 0 ? amplitude : -amplitude) + Gauss(t)));

            Core.Run("CalcNoiseEx");

            var result = Core.Register("ChromRes").obj(1);
            var noise = result.tab("Noise");
            Assert.Equal(1, noise.Rows);
            Assert.Equal(1, (int)result.tab("Signal")[1, "firstNoise"]);
            Assert.Equal(drift, (double)noise[1, "drift"], 3);
            // A ±0.05 ripple has standard deviation 0.05, so six sigma gives 0.3, and its
            // peak-to-peak is 0.1.
            Assert.Equal(6 * amplitude, (double)noise[1, "noise"], 2);
            Assert.Equal(2 * amplitude, (double)noise[1, "noisePP"], 2);
            Assert.InRange((double)noise[1, "ASTMnoise"], 2 * amplitude, 2.5 * amplitude);
            var peaks = result.tab("Peak");
            Assert.InRange((double)peaks[1, "Height"], 99.0, 101.0);
            // signalNoise must equal Height / noise, about 100 / 0.3 ≈ 333.
            Assert.Equal((double)peaks[1, "Height"] / (double)noise[1, "noise"], (double)peaks[1, "signalNoise"], 6);
        }
    }
}
