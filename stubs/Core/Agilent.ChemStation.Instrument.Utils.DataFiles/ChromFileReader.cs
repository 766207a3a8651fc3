// Stand-in for the chromatogram file reader; a file holds one signal as text: header lines Detector=, Signal=, DataAxisLabel=, Equidistant= and the run's sample information (SampleName=, Operator=, MethodFile=, InstName=, Vial=, DateTime=), then "time value" lines (invariant culture).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Agilent.ChemStation.Instrument.Utils.UI;

namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class ChromFileReader : IDisposable
    {
        private readonly List<double> times = new List<double>();
        private readonly List<double> values = new List<double>();
        private readonly Dictionary<string, string> sampleInfo = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private ChromSignalDescription description;

        public bool IsFileOpen { get; private set; }

        public int NumberOfSignals
        {
            get { return description == null ? 0 : 1; }
        }

        public void ReadFile(ChromFileLoadParams loadParams)
        {
            CloseFile();
            description = new ChromSignalDescription { Detector = string.Empty, SignalDesc = Path.GetFileNameWithoutExtension(loadParams.FileName), DataAxisLabel = string.Empty };
            foreach (var line in File.ReadAllLines(loadParams.FileName))
            {
                int split = line.IndexOf('=');
                if (split > 0)
                {
                    var value = line.Substring(split + 1).Trim();
                    switch (line.Substring(0, split).Trim())
                    {
                        case "Detector":
                            description.Detector = value;
                            break;
                        case "Signal":
                            description.SignalDesc = value;
                            break;
                        case "DataAxisLabel":
                            description.DataAxisLabel = value;
                            break;
                        case "Equidistant":
                            description.TimeAxisIsEquidistant = string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
                            break;
                        default:
                            sampleInfo[line.Substring(0, split).Trim()] = value;
                            break;
                    }
                    continue;
                }
                var parts = line.Split(new[] { ' ', '\t', ';' }, StringSplitOptions.RemoveEmptyEntries);
                double time, data;
                if (parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out time)
                    && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out data))
                {
                    times.Add(time);
                    values.Add(data);
                }
            }
            IsFileOpen = true;
        }

        /// <summary>The run's sample information the file's other header lines hold.</summary>
        internal IDictionary<string, string> SampleInfo
        {
            get { return sampleInfo; }
        }

        public ChromSignalDescription GetSignalDescription(int signalIndex)
        {
            return signalIndex == 1 ? description : null;
        }

        /// <summary>Fills the data and time arrays of the (one-based) signal and returns the point count.</summary>
        public int GetSignalData(int signalIndex, ref double[] data, ref double[] time)
        {
            if (signalIndex != 1 || description == null)
            {
                return 0;
            }
            data = values.ToArray();
            time = times.ToArray();
            return data.Length;
        }

        public void CloseFile()
        {
            times.Clear();
            values.Clear();
            sampleInfo.Clear();
            description = null;
            IsFileOpen = false;
        }

        public void Dispose()
        {
            CloseFile();
        }
    }
}
