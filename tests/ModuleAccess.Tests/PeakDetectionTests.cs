using System;
using System.Linq;
using Agilent.LCDrivers.Common.ModuleAccess;
using Xunit;

namespace ModuleAccess.Tests
{
    public class PeakDetectionTests
    {
        /// <summary>
        /// Two Gaussian peaks (sigma 5 points) of the given heights at points 30 and 70.
        /// </summary>
        private static double[] TwoPeaks(double first, double second)
        {
            var data = new double[100];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = first * Math.Exp(-0.5 * Math.Pow((i - 30) / 5.0, 2)) + second * Math.Exp(-0.5 * Math.Pow((i - 70) / 5.0, 2));
            }
            return data;
        }

        private static void Detect(double[] data, out PeakList valleys, out PeakList peaks)
        {
            PeakDetection.GetPeaksAndValleys(new PeakDetectionConfiguration(data, 0, (uint)data.Length - 1, 0.1, new FilterWidthFive()), out valleys, out peaks);
        }

        [Fact]
        public void FindsThePeaksAndTheValleyBetweenThem()
        {
            PeakList valleys, peaks;
            Detect(TwoPeaks(100, 60), out valleys, out peaks);

            Assert.Equal(new uint[] { 30, 70 }, peaks.List.Select(p => p.IndexInDataSource));
            Assert.Equal(100, peaks.List[0].Value, 6);
            Assert.Equal(60, peaks.List[1].Value, 6);
            Assert.Equal(new uint[] { 50 }, valleys.List.Select(p => p.IndexInDataSource));
        }

        /// <summary>
        /// The threshold is relative to the span of the data: a bump of 3 next to a peak of 100
        /// stays below 10 % and is no peak.
        /// </summary>
        [Fact]
        public void ABumpBelowTheThresholdIsNoPeak()
        {
            PeakList valleys, peaks;
            Detect(TwoPeaks(100, 3), out valleys, out peaks);

            Assert.Equal(new uint[] { 30 }, peaks.List.Select(p => p.IndexInDataSource));
        }
    }
}
