// Stand-in for an LC module: the spectra a detector acquires during a run, over the wavelength range its method sets.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace Agilent.LabDeviceToolkit.IO
{
    internal sealed partial class LCSimulatedModule
    {
        private readonly Dictionary<int, XElement> m_spectra = new Dictionary<int, XElement>();

        /// <summary>
        /// While spectra are stored (MEMO, or the setting the spectrum definition names as Store,
        /// other than 0), one spectrum per sample of the spectra channels: baseline plus the
        /// Gaussian bands of the channel's spectrum definition, from the first to the last
        /// wavelength in steps as WLRG (or the setting named as Range) sets them. A definition may
        /// mark its spectra as not part of a 3D scan (Scan3D="0") and give the spline factor the
        /// detector compresses them by (Spline: every n-th point is sent, the step n times larger).
        /// </summary>
        private void SendSpectra(int lastSample, List<LCLabDeviceData> output)
        {
            foreach (KeyValuePair<int, XElement> spectrum in m_spectra)
            {
                string range;
                if (SettingMinutes(Attr(spectrum.Value, "Store", "MEMO")) == 0 || !m_settings.TryGetValue(Attr(spectrum.Value, "Range", "WLRG"), out range))
                {
                    continue;
                }
                List<string> fields = LCParameterText.SplitFields(range);
                int spline = int.Parse(Attr(spectrum.Value, "Spline", "0"), CultureInfo.InvariantCulture);
                double first = LCParameterText.ToDouble(fields[0]);
                double last = LCParameterText.ToDouble(fields[1]);
                double step = LCParameterText.ToDouble(fields[2]) * Math.Max(spline, 1);
                for (int sample = m_nextSample; sample <= lastSample; sample++)
                {
                    LCSignalData record = CreateRecord(LCSignalDataBase.RecordTypes.SCAN_DATA);
                    if (record == null)
                    {
                        return;
                    }
                    record.SignalID = spectrum.Key;
                    record.RunTimeHighRes = sample * m_sampleInterval;
                    record.ScanDataInfo = new LCScanDataInfo
                    {
                        BelongsTo3D = int.Parse(Attr(spectrum.Value, "Scan3D", "1"), CultureInfo.InvariantCulture),
                        SplineControl = spline > 1 ? 1 : 0,
                        SplineParam = spline,
                        WavelengthFirst = (int)Math.Round(first * 1000),
                        WavelengthLast = (int)Math.Round(last * 1000),
                        WavelengthStep = (int)Math.Round(step * 1000),
                        TimeAcquireScan = m_sampleInterval
                    };
                    for (double wavelength = first; wavelength <= last + step / 2; wavelength += step)
                    {
                        record.DataPoints.Add(SpectrumValue(spectrum.Value, wavelength));
                    }
                    record.Count = record.DataPoints.Count;
                    output.Add(record);
                }
            }
        }

        private static int SpectrumValue(XElement spectrum, double wavelength)
        {
            double value = LCParameterText.ToDouble(Attr(spectrum, "Baseline", "0"));
            foreach (XElement band in spectrum.Elements("Band"))
            {
                double distance = (wavelength - LCParameterText.ToDouble(Attr(band, "Wavelength", "0"))) / LCParameterText.ToDouble(Attr(band, "Width", "1"));
                value += LCParameterText.ToDouble(Attr(band, "Height", "0")) * Math.Exp(-0.5 * distance * distance);
            }
            return (int)Math.Round(value);
        }
    }
}
