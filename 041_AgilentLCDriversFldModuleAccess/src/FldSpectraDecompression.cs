namespace Agilent.LCDrivers.Fld.ModuleAccess
{
    using System;
    using System.Collections.Generic;
    using Agilent.LabDeviceToolkit.IO;

    /// <summary>
    /// Expands the spectra the detector sends with its smoothing and spline settings (SFIL): the
    /// points are smoothed by a moving average over SmoothParam points when SmoothControl is set,
    /// and a natural cubic spline puts SplineParam - 1 points between two measured points when
    /// SplineControl is set, dividing the wavelength step accordingly.
    /// </summary>
    internal static class FldSpectraDecompression
    {
        public static void DrvFilterFldSpectra(LCSignalData data, out LCSignalData filteredData)
        {
            LCScanDataInfo info = data.ScanDataInfo;
            List<int> points = new List<int>(data.DataPoints);

            if (info.SmoothControl != 0 && info.SmoothParam > 1)
            {
                points = Smooth(points, info.SmoothParam);
            }

            int step = info.WavelengthStep;
            if (info.SplineControl != 0 && info.SplineParam > 1 && points.Count > 1)
            {
                points = Spline(points, info.SplineParam);
                step = info.WavelengthStep / info.SplineParam;
            }

            filteredData = new LCSignalData
            {
                SignalID = data.SignalID,
                DataPoints = points,
                Count = points.Count,
                Interval = data.Interval,
                Scale = data.Scale,
                RunTimeHighRes = data.RunTimeHighRes,
                MonitorTimeHighRes = data.MonitorTimeHighRes,
                DataRecordNumber = data.DataRecordNumber,
                RecordType = data.RecordType,
                ScanDataInfo = new LCScanDataInfo
                {
                    BelongsTo3D = info.BelongsTo3D,
                    ComplementaryWavelength = info.ComplementaryWavelength,
                    CurrentPeakWidth = info.CurrentPeakWidth,
                    SpectrumType = info.SpectrumType,
                    TimeAcquireScan = info.TimeAcquireScan,
                    WavelengthFirst = info.WavelengthFirst,
                    WavelengthLast = info.WavelengthFirst + (points.Count - 1) * step,
                    WavelengthStep = step,
                },
            };
        }

        /// <summary>
        /// Centered moving average; the window shrinks at both ends of the spectrum.
        /// </summary>
        private static List<int> Smooth(List<int> points, int width)
        {
            int half = width / 2;
            List<int> result = new List<int>(points.Count);
            for (int i = 0; i < points.Count; i++)
            {
                int from = Math.Max(0, i - half);
                int to = Math.Min(points.Count - 1, i + half);
                double sum = 0;
                for (int j = from; j <= to; j++)
                {
                    sum += points[j];
                }
                result.Add((int)Math.Round(sum / (to - from + 1)));
            }
            return result;
        }

        /// <summary>
        /// Natural cubic spline through the points, evaluated at factor subdivisions of each
        /// interval.
        /// </summary>
        private static List<int> Spline(List<int> points, int factor)
        {
            int n = points.Count;
            double[] y = new double[n];
            for (int i = 0; i < n; i++)
            {
                y[i] = points[i];
            }

            // Second derivatives of the natural spline (unit spacing), by the tridiagonal algorithm.
            double[] m = new double[n];
            double[] c = new double[n];
            for (int i = 1; i < n - 1; i++)
            {
                double denominator = 4.0 - c[i - 1];
                c[i] = 1.0 / denominator;
                m[i] = (6.0 * (y[i + 1] - 2.0 * y[i] + y[i - 1]) - m[i - 1]) / denominator;
            }
            for (int i = n - 2; i > 0; i--)
            {
                m[i] -= c[i] * m[i + 1];
            }

            List<int> result = new List<int>((n - 1) * factor + 1);
            for (int i = 0; i < n - 1; i++)
            {
                for (int k = 0; k < factor; k++)
                {
                    double t = (double)k / factor;
                    double value = (1 - t) * y[i] + t * y[i + 1]
                        + ((1 - t) * (1 - t) * (1 - t) - (1 - t)) * m[i] / 6.0
                        + (t * t * t - t) * m[i + 1] / 6.0;
                    result.Add((int)Math.Round(value));
                }
            }
            result.Add(points[n - 1]);
            return result;
        }
    }
}
