// Stand-in for a data file of the core: the folder of a run in the instrument's data path; each signal the devices sent is a chromatogram file <detector><signal letter>.ch (as ChromFileReader reads it: times in minutes, values, the run's sample information), and the register file RAWDATA.REG keeps the spectra, one object each. The run (GciRunControl) makes its calls one at a time.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    public sealed class RunDataFile
    {
        /// <summary>The register file of the data file that holds the spectra.</summary>
        public const string RawDataFileName = "RAWDATA.REG";

        private readonly List<Obj> objects = new List<Obj>();
        private readonly Dictionary<Tuple<object, int>, Signal> signals = new Dictionary<Tuple<object, int>, Signal>();

        private readonly IDictionary<string, string> sampleInfo;

        /// <summary>A data file of a run with that sample information (header name and value of its chromatogram files).</summary>
        public RunDataFile(string folder, IDictionary<string, string> sampleInfo)
        {
            Folder = folder;
            this.sampleInfo = sampleInfo;
            Directory.CreateDirectory(folder);
        }

        /// <summary>The data file (a folder).</summary>
        public string Folder { get; private set; }

        /// <summary>
        /// Appends points of a signal the device registered. Points sent without times lie at the registered rate from the signal's start time on.
        /// </summary>
        internal void AddSignalData(object device, RAWDATA_SIGNAL description, double[] minutes, double[] values)
        {
            var signal = SignalOf(device, description);
            signal.Equidistant &= minutes == null;
            for (var i = 0; i < values.Length; i++)
            {
                signal.Minutes.Add(minutes != null ? minutes[i]
                    : (signal.StartSeconds + (description.fPointsPerSec > 0 ? signal.Values.Count / description.fPointsPerSec : 0)) / 60.0);
                signal.Values.Add(values[i]);
            }
        }

        /// <summary>The time (seconds) of the signal's first point.</summary>
        internal void SetSignalStartTime(object device, RAWDATA_SIGNAL description, double seconds)
        {
            SignalOf(device, description).StartSeconds = seconds;
        }

        /// <summary>Adds a spectrum of the device's registered spectrum: its values from the first to the last wavelength; exWavelength (a fluorescence spectrum's) 0 for none.</summary>
        internal void AddSpectrum(RAWDATA_SPECTRUM description, double minutes, float from, float to, float exWavelength, int[] values)
        {
            var spectrum = new Obj(Obj.ObjType.WvlMtrxObj, true, false, 1, values.Length);
            spectrum.Append(new Ndr("Title", description.strTitle ?? string.Empty));
            spectrum.Append(new Ndr("Detector", description.strMiscInfo ?? string.Empty));
            spectrum.Append(new Ndr("Unit", description.strUnit ?? string.Empty));
            spectrum.Append(new Ndr("Time", minutes));
            if (exWavelength > 0)
            {
                spectrum.Append(new Ndr("ExWavelength", (double)exWavelength));
            }
            for (var i = 0; i < values.Length; i++)
            {
                spectrum.Data[0, i + 1] = values.Length > 1 ? from + i * (double)(to - from) / (values.Length - 1) : from;
                spectrum.Data[1, i + 1] = values[i];
            }
            objects.Add(spectrum);
        }

        /// <summary>
        /// Writes each signal to its chromatogram file, named by its detector and a letter in the
        /// order of the detector's signal ids (DAD1A.ch, DAD1B.ch, ...), and the spectra to the
        /// data file's register file.
        /// </summary>
        internal void Save()
        {
            var register = new Reg("RAWDATA");
            foreach (var detector in signals.Values.GroupBy(s => s.Device).Select(g => g.OrderBy(s => s.Description.nSignalID).ToList()))
            {
                for (var n = 0; n < detector.Count; n++)
                {
                    var description = detector[n].Description;
                    var name = (string.IsNullOrEmpty(description.strDetectorName) ? description.strStorageName : description.strDetectorName) + (char)('A' + n);
                    var text = new StringBuilder();
                    text.AppendLine("Detector=" + name).AppendLine("Signal=" + description.strDescription).AppendLine("DataAxisLabel=" + description.strUnit)
                        .AppendLine("Equidistant=" + (detector[n].Equidistant ? "true" : "false"));
                    foreach (var info in sampleInfo)
                    {
                        text.AppendLine(info.Key + "=" + info.Value);
                    }
                    for (var i = 0; i < detector[n].Values.Count; i++)
                    {
                        text.AppendLine(detector[n].Minutes[i].ToString("R", CultureInfo.InvariantCulture) + " " + detector[n].Values[i].ToString("R", CultureInfo.InvariantCulture));
                    }
                    File.WriteAllText(Path.Combine(Folder, name + ".ch"), text.ToString());
                }
            }
            foreach (var obj in objects)
            {
                register.AddObj(obj);
            }
            register.SaveObj(Path.Combine(Folder, RawDataFileName), Reg.RegSaveMode.Selected, 1, 0);
        }

        private Signal SignalOf(object device, RAWDATA_SIGNAL description)
        {
            var key = Tuple.Create(device, description.nSignalID);
            Signal signal;
            if (!signals.TryGetValue(key, out signal))
            {
                signals[key] = signal = new Signal { Device = device, Description = description };
            }
            return signal;
        }

        private sealed class Signal
        {
            /// <summary>The device and its registration of the signal.</summary>
            public object Device;
            public RAWDATA_SIGNAL Description;
            public readonly List<double> Minutes = new List<double>();
            public readonly List<double> Values = new List<double>();
            public double StartSeconds;
            public bool Equidistant = true;
        }
    }
}
