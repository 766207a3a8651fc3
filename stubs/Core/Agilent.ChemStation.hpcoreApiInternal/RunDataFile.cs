// Stand-in for a data file of the core: the folder of a run in the instrument's data path, whose register file RAWDATA.REG keeps the raw data the devices sent, one object per signal (times in minutes, values) and one per spectrum.
using System;
using System.Collections.Generic;
using System.IO;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    public sealed class RunDataFile
    {
        /// <summary>The register file of the data file that holds the raw data.</summary>
        public const string RawDataFileName = "RAWDATA.REG";

        private readonly List<Obj> objects = new List<Obj>();
        private readonly Dictionary<Tuple<object, int>, Signal> signals = new Dictionary<Tuple<object, int>, Signal>();

        public RunDataFile(string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
        }

        /// <summary>The data file (a folder).</summary>
        public string Folder { get; private set; }

        /// <summary>
        /// Appends points of a signal the device registered; the signal's object follows its first
        /// points. Points sent without times lie at the registered rate from the signal's start time on.
        /// </summary>
        internal void AddSignalData(object device, RAWDATA_SIGNAL description, double[] minutes, double[] values)
        {
            lock (objects)
            {
                var signal = SignalOf(device, description);
                for (var i = 0; i < values.Length; i++)
                {
                    signal.Minutes.Add(minutes != null ? minutes[i]
                        : (signal.StartSeconds + (description.fPointsPerSec > 0 ? signal.Values.Count / description.fPointsPerSec : 0)) / 60.0);
                    signal.Values.Add(values[i]);
                }
            }
        }

        /// <summary>The time (seconds) of the signal's first point.</summary>
        internal void SetSignalStartTime(object device, RAWDATA_SIGNAL description, double seconds)
        {
            lock (objects)
            {
                var signal = SignalOf(device, description);
                signal.StartSeconds = seconds;
                signal.Obj.Append(new Ndr("StartTime", seconds));
            }
        }

        /// <summary>Adds a spectrum of the device's registered spectrum: its values from the first to the last wavelength; exWavelength (a fluorescence spectrum's) 0 for none.</summary>
        internal void AddSpectrum(RAWDATA_SPECTRUM description, double minutes, float from, float to, float step, float exWavelength, int[] values)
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
            lock (objects)
            {
                objects.Add(spectrum);
            }
        }

        /// <summary>Writes the raw data to the data file's register file.</summary>
        internal void Save()
        {
            var register = new Reg("RAWDATA");
            lock (objects)
            {
                foreach (var signal in signals.Values)
                {
                    var data = new Dat(Dat.DatType.datSynthetic2D, false, true, 1, signal.Values.Count);
                    for (var i = 0; i < signal.Values.Count; i++)
                    {
                        data[0, i + 1] = signal.Minutes[i];
                        data[1, i + 1] = signal.Values[i];
                    }
                    signal.Obj.Data = data;
                }
                foreach (var obj in objects)
                {
                    register.AddObj(obj);
                }
            }
            register.SaveObj(Path.Combine(Folder, RawDataFileName), Reg.RegSaveMode.Selected, 1, 0);
        }

        private Signal SignalOf(object device, RAWDATA_SIGNAL description)
        {
            var key = Tuple.Create(device, description.nSignalID);
            Signal signal;
            if (!signals.TryGetValue(key, out signal))
            {
                signals[key] = signal = new Signal(new Obj(Obj.ObjType.objChromatogram));
                signal.Obj.Append(new Ndr("Title", description.strDescription ?? string.Empty));
                signal.Obj.Append(new Ndr("Detector", description.strDetectorName ?? string.Empty));
                signal.Obj.Append(new Ndr("Unit", description.strUnit ?? string.Empty));
                objects.Add(signal.Obj);
            }
            return signal;
        }

        private sealed class Signal
        {
            public readonly Obj Obj;
            public readonly List<double> Minutes = new List<double>();
            public readonly List<double> Values = new List<double>();
            public double StartSeconds;

            public Signal(Obj obj)
            {
                Obj = obj;
            }
        }
    }
}
