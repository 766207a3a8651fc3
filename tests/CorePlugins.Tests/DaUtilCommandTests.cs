using System;
using Agilent.ChemStation.Util.DopFacade;
using Xunit;

namespace CorePlugins.Tests
{
    /// <summary>
    /// EvalPerfEx and CalcNoiseEx of the data analysis utilities, run as core commands on the
    /// chromatogram (ChromReg), result (ChromRes) and method (_DAMethod) registers.
    /// </summary>
    [Collection("Core")]
    public class DaUtilCommandTests
    {
        private const double Sigma = 0.05;

        private static double Gauss(double t)
        {
            return 100.0 * Math.Exp(-(t - 5.0) * (t - 5.0) / (2 * Sigma * Sigma));
        }

        private static Tab IntResults()
        {
            return Core.Table("IntResults",
                new object[] { "RetTime", 0f, "Width", 0f, "TimeStart", 0f, "TimeEnd", 0f, "BaselineStart", 0f, "BaselineEnd", 0f,
                    "Baseline", 0f, "BaselineModel", 0f, "LevelStart", 0f, "LevelEnd", 0f, "Height", 0f, "PeakType", 0 },
                new object[] { 5.0f, 0.1177f, 4.8f, 5.2f, 0f, 0f, 0f, 1f, 0f, 0f, 100f, 1 });
        }

        private static Tab PeakTable()
        {
            return Core.Table("Peak",
                new object[] { "MeasRetTime", 0.0, "Height", 0.0, "Signal", 0, "NextPeakSignal", 0, "NextPeakComp", 0, "Compound", 0,
                    "CalPeakType", (short)0, "RTRatioRefComp", 0, "RTRatio", 0.0, "RTRatioT0", 0.0 },
                new object[] { 5.0, 100.0, 1, 1, 1, 1, (short)1, 0, 0.0, 0.0 });
        }

        [Fact]
        public void EvalPerfExWritesTheWidthsTailingAndPlatesOfAGaussianPeak()
        {
            Core.Register("ChromReg", Core.Signal("DAD1 A", 0.0, 0.01, Gauss, IntResults()));
            var peaks = PeakTable();
            Core.Register("ChromRes", Core.Object(
                Core.Table("Compound", new object[] { "Name", "", "FirstPeak", 0, "CalCompound", (short)0 }, new object[] { "Caffeine", 1, (short)0 }),
                peaks,
                Core.Table("Signal", new object[] { "Desc", "", "FirstPeak", 0 }, new object[] { "DAD1 A", 1 })));
            Core.Register("_DAMethod", Core.Object());

            Core.Run("EvalPerfEx");

            double fwhm = 2 * Math.Sqrt(2 * Math.Log(2)) * Sigma;
            Assert.InRange((double)peaks[1, "halfwidth"], 0.98 * fwhm, 1.02 * fwhm);
            Assert.InRange((double)peaks[1, "tangentWidth"], 0.95 * 4 * Sigma, 1.05 * 4 * Sigma);
            Assert.Equal(1.0, (double)peaks[1, "tailFact"], 1);
            Assert.InRange((double)peaks[1, "halfWidthPlates"], 0.95 * 5.54 * 25.0 / (fwhm * fwhm), 1.05 * 5.54 * 25.0 / (fwhm * fwhm));
            Assert.Equal(5.0, (double)peaks[1, "moment1"], 2);
            Assert.Equal(0.0, (double)peaks[1, "skew"], 1);
        }

        [Fact]
        public void CalcNoiseExWritesNoiseDriftAndSignalToNoiseForTheMethodsNoiseWindow()
        {
            const double drift = 0.2, amplitude = 0.05;
            int point = 0;
            Core.Register("ChromReg", Core.Signal("DAD1 A", 0.0, 0.01, t => drift * t + (point++ % 2 == 0 ? amplitude : -amplitude), IntResults()));
            var peaks = PeakTable();
            var signals = Core.Table("Signal", new object[] { "Desc", "" }, new object[] { "DAD1 A" });
            var result = Core.Object(signals, peaks);
            Core.Register("ChromRes", result);
            var sysSuit = new Tab("SysSuit");
            sysSuit.Append(new TabHdr("noise1from", 1.0));
            sysSuit.Append(new TabHdr("noise1to", 3.0));
            Core.Register("_DAMethod", Core.Object(sysSuit));

            Core.Run("CalcNoiseEx");

            var noise = result.tab("Noise");
            Assert.Equal(1, noise.Rows);
            Assert.Equal(1, (int)signals[1, "firstNoise"]);
            Assert.Equal(drift, (double)noise[1, "drift"], 3);
            Assert.Equal(6 * amplitude, (double)noise[1, "noise"], 2);
            Assert.Equal(2 * amplitude, (double)noise[1, "noisePP"], 2);
            Assert.InRange((double)noise[1, "ASTMnoise"], 2 * amplitude, 2.5 * amplitude);
            Assert.Equal(100.0 / (double)noise[1, "noise"], (double)peaks[1, "signalNoise"], 6);
        }
    }
}
