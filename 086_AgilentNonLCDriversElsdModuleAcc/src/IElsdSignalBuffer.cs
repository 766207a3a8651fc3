/*
 * One interface through which callers fetch buffered data for a signal ID into lists they pass by
 * reference, each call returning a bool.
 */
using System.Collections.Generic;

namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    public interface IElsdSignalBuffer
    {
        bool GetChromData(int SignalID, ref List<double> chromdata, ref bool endOfData);
        /// <summary>
        /// The start flag and index are out parameters, so every implementation must assign both on
        /// every return path.
        /// </summary>
        bool GetMonitorData(int SignalID, ref List<double> timepoints, ref List<double> datapoints, out bool containsStart, out int startIndex);
        bool GetAuxData(int SignalID, ref List<double> timepoints, ref List<double> datapoints, ref bool endOfData);
    }
}
