/*
 * Reads acquired signal data by integer signal ID. Aux, chromatogram and spectra reads report an
 * endOfData flag, while both monitor reads report containsStart and a startIndex instead. Aux and
 * monitor data come as separate time and data lists. A chromatogram start offset time comes from
 * its own bool-returning call, and ClearSignalBuffer empties the buffer.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public interface ISignalBuffer
    {
        void GetAuxData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool endOfData);
        void GetChromData(int SignalID, out List<double> chromdata, out bool endOfData);
        void GetMonitorData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool containsStart, out int startIndex);
        void GetSpectraData(int SignalID, out List<SpectrumDescriptor> spectradata, out bool endOfData);
        void GetSpectraMonitorData(int SignalID, out List<SpectrumMonitorDescriptor> spectra, out bool containsStart, out int startIndex);
        bool GetChromTraceDataStartOffset(int SignalID, out double dOffsetTime);
        void ClearSignalBuffer();
    }
}
