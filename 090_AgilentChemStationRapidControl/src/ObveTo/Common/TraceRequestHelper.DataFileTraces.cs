/*
 * Lets the user pick a ChemStation data directory and returns the chromatogram signals it holds as
 * trace results. RequestTrace opens a file dialog. The dialog starts at the folder chosen last
 * time or, on first use, at the path read from the _CONFIGDATAPATH$ variable. When chromatogram
 * traces are requested, it reads each chromatogram file of the chosen directory signal by signal
 * and hands each signal to TraceRequestResultHelper. That helper builds trace info and device info
 * per signal and collects results in lists, which its properties return as arrays.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Agilent.ChemStation.Instrument.Utils.DataFiles;
    using Agilent.ChemStation.Instrument.Utils.UI;
    using Agilent.ChemStation.RapidControl.Common;
    using Agilent.ChemStation.hpcoreApi;


    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.UI.TraceRequest;

    public class TraceRequestHelper
    {
        /// <summary>
        /// Static, so it is shared by every instance; it is written only after the chosen directory
        /// is found to exist, so the dialog reopens at the last folder that held a valid selection.
        /// </summary>
        private static string lastSelectedPath = string.Empty;
        public void RequestTrace(IRCTraceRequestInfo requestInfo, out IRCTraceRequestResult requestResult)
        {
            // The result is assigned to the out parameter before anything can throw, so the caller
            // always receives an object. Its RequestResult is set only on cancel, a missing
            // directory or an exception; a successful run leaves it at its initial value.
            TraceRequestResultHelper _requestResult = new TraceRequestResultHelper();
            requestResult = _requestResult;

            try
            {
                var selectFileDialog = new SelectFileDialog();

                // On the first call the path is still empty, so the configured data path is looked
                // up; if that lookup returns false, the dialog's Path is not set and the dialog
                // uses its own starting folder.
                if (String.IsNullOrEmpty(lastSelectedPath))
                {
                    if (HpCore.getInstance().MainCpProxy().GetVarString("_CONFIGDATAPATH$", ref lastSelectedPath))
                    {
                        selectFileDialog.Path = lastSelectedPath;
                    }
                }
                else
                {
                    selectFileDialog.Path = lastSelectedPath;
                }

                // Only Cancelled ends the request here; any other result goes on to build the
                // directory from the dialog's Path and File.
                SelectFileDialog.ESelectionResult result = selectFileDialog.ShowDialog(SelectFileDialog.EDialogStyle.AllDataFilesStyle, "Select Data File", "*.D");
                if (result == SelectFileDialog.ESelectionResult.Cancelled)
                {
                    _requestResult.RequestResult = ETraceRequestResult.Aborted; // not an error
                    return;
                }

                // When the selected directory does not exist, the request fails without touching
                // lastSelectedPath, so the next dialog still opens at the previous folder.
                DataDirectory dataDir = new DataDirectory(selectFileDialog.Path, selectFileDialog.File);
                if (!dataDir.Exists)
                {
                    _requestResult.RequestResult = ETraceRequestResult.Failed;
                    return;
                }

                lastSelectedPath = selectFileDialog.Path;

                // fetch requested chrom traces
                if (requestInfo.RequestChromTraces)
                {
                    // Every chromatogram file in the directory is read in turn, and each file can
                    // add several traces, one per signal.
                    foreach (string path in dataDir.ChromDataFiles)
                    {
                        // A new reader is made for each file and released in the finally block. A
                        // file that throws while reading is therefore closed before the outer
                        // catch marks the whole request Failed. Traces added from earlier files
                        // stay in the result.
                        ChromFileReader chromFileReader = new ChromFileReader();
                        try
                        {
                            chromFileReader.ReadFile(new ChromFileLoadParams(path));
                            // Signal indices are one-based: a file with 3 signals is asked for
                            // indices 1, 2 and 3.
                            for (int sigIndex = 1; sigIndex <= chromFileReader.NumberOfSignals; sigIndex++)
                            {
                                double[] chromData = null;
                                double[] timeData = null;
                                // GetSignalData fills both arrays through ref and returns the
                                // point count; a signal with zero points is skipped and adds no
                                // trace.
                                int dataPointCount = chromFileReader.GetSignalData(sigIndex, ref chromData, ref timeData);
                                if (dataPointCount > 0)
                                {
                                    // Scales the times in place, minutes to seconds. This must
                                    // happen before the trace is added, because the result keeps a
                                    // reference to this array.
                                    TraceBase.ScaleArrayValues(ref timeData, 60.0);
                                    // The signal description supplies the detector, trace name and
                                    // axis label from which the trace info and device info are
                                    // built.
                                    _requestResult.AddChromTrace(chromFileReader.GetSignalDescription(sigIndex), timeData, chromData);
                                }
                            }
                        }
                        finally
                        {
                            // The finally block also runs when ReadFile throws, so the reader is
                            // checked for an open file before CloseFile is called.
                            if (chromFileReader.IsFileOpen)
                            {
                                chromFileReader.CloseFile();
                            }
                            chromFileReader.Dispose();
                            chromFileReader = null;
                        }
                    }
                }

                // fetch requested UV spectrum traces
                if (requestInfo.RequestUVSpectrumTraces)
                {
                    foreach (string path in dataDir.SpecDataFiles)
                    {
                    }
                }

                // fetch requested auxiliary traces
                if (requestInfo.RequestAuxTraces)
                {
                    dataDir.Contains("LCDiag.reg");
                }
            }
            catch (Exception ee)
            {
                // Any exception is logged and turns the result into Failed, including one from the
                // dialog, the config lookup or a file. It is not rethrown, so the caller sees only
                // the result value.
                AppContext.getInstance().LogException(ee);
                _requestResult.RequestResult = ETraceRequestResult.Failed;
            }
        }


        //
        // Nested classes used for building the result
        //

        private class TraceRequestResultHelper : IRCTraceRequestResult
        {
            /// <summary>
            /// The lists grow through the Add methods. Each array property returns a fresh copy on
            /// every read, so traces added later do not appear in an array already handed out.
            /// </summary>
            private readonly List<IRCAuxTraceRequestResult> auxTraces = new List<IRCAuxTraceRequestResult>();
            private readonly List<IRCChromTraceRequestResult> chromTraces = new List<IRCChromTraceRequestResult>();
            private readonly List<IRCUVSpectrumTraceRequestResult> spectrumTraces = new List<IRCUVSpectrumTraceRequestResult>();

            public IRCAuxTraceRequestResult[] AuxTraces
            {
                get { return this.auxTraces.ToArray(); }
            }

            public IRCChromTraceRequestResult[] ChromTraces
            {
                get { return this.chromTraces.ToArray(); }
            }

            /// <summary>
            /// Written by RequestTrace for Aborted and Failed outcomes only.
            /// </summary>
            public ETraceRequestResult RequestResult { get; set; }

            public IRCUVSpectrumTraceRequestResult[] SpectrumTraces
            {
                get { return this.spectrumTraces.ToArray(); }
            }

            public void AddAuxTrace(IRCAuxTraceRequestResult auxTrace)
            {
                this.auxTraces.Add(auxTrace);
            }

            public void AddChromTrace(IRCChromTraceRequestResult chromTrace)
            {
                this.chromTraces.Add(chromTrace);
            }

            /// <summary>
            /// IsEquidistant needs both the description's flag and a non-empty time array. For
            /// example, a flagged signal whose timeData is null or has length 0 is marked
            /// non-equidistant. Every chromatogram trace is marked integrable with a Y multiplier
            /// of 1.0.
            /// </summary>
            public void AddChromTrace(ChromSignalDescription sigDesc, double[] timeData, double[] chromData)
            {
                var traceInfo = new ChromTraceInfoHelper
                    {
                        DetectorName = sigDesc.Detector,
                        IsEquidistant = sigDesc.TimeAxisIsEquidistant && timeData != null && timeData.Length > 0,
                        IsIntegrable = true,
                        TraceName = sigDesc.SignalDesc,
                        ChemStationTraceInfo = null,
                        WantMultiChannnel = false,
                        YAxisMult = 1.0,
                        YAxisTitle = sigDesc.DataAxisLabel,
                    };

                // The detector string is first treated as a module instance ID. When no configured
                // module matches, the device info is built by parsing the name with DetectorName,
                // and ModuleID is left empty because no module supplies one.
                TraceSourceDeviceInfo deviceInfo = TraceSourceDeviceInfo.FromModule(sigDesc.Detector);
                if (deviceInfo == null)
                {
                    deviceInfo = new TraceSourceDeviceInfo();
                    var detectorName = new Instrument.Utils.DetectorName(sigDesc.Detector);
                    deviceInfo.DeviceName = detectorName.DetectorID;
                    deviceInfo.DeviceNumber = detectorName.InstanceNumber;
                    deviceInfo.DisplayName = detectorName.ToString();
                    deviceInfo.ModuleID = string.Empty;
                }

                var chromTrace = new ChromTraceRequestResultHelper(timeData, chromData, traceInfo, deviceInfo);
                chromTraces.Add(chromTrace);
            }

            public void AddUVSpectrumTrace(IRCUVSpectrumTraceRequestResult spectrumTrace)
            {
                spectrumTraces.Add(spectrumTrace);
            }

            private IRCTraceSourceDeviceInfo GetDeviceInfo(string moduleInstanceID)
            {
                ModuleInfo module = ModuleManager.GetInstance().FindModule(moduleInstanceID);
                if (module != null)
                {
                    return new TraceSourceDeviceInfo(module);
                }
                return null;
            }
        }

        /// <summary>
        /// Device info can be copied from a configured module or filled field by field. The setters
        /// are internal, so code outside the assembly can only read the values.
        /// </summary>
        private class TraceSourceDeviceInfo : IRCTraceSourceDeviceInfo
        {
            public TraceSourceDeviceInfo()
            {
            }

            /// <summary>
            /// DeviceName comes from the module's own ModuleID, while ModuleID comes from its
            /// ConfigModuleInfo, so the two fields are read from different objects.
            /// </summary>
            public TraceSourceDeviceInfo(ModuleInfo module)
            {
                DeviceName = module.ModuleID;
                DeviceNumber = (int)module.ModuleInstanceNumber;
                DisplayName = module.ConfigModuleInfo.ModuleDisplayName;
                ModuleID = module.ConfigModuleInfo.ModuleID;
            }

            public TraceSourceDeviceInfo(string deviceName, int deviceNumber, string displayName, string moduleID)
            {
                DeviceName = deviceName;
                DeviceNumber = deviceNumber;
                DisplayName = displayName;
                ModuleID = moduleID;
            }

            public string DeviceName { get; internal set; }

            public int DeviceNumber { get; internal set; }

            public string DisplayName { get; internal set; }

            public string ModuleID { get; internal set; }

            /// <summary>
            /// Returns null instead of throwing when no module has the given ID; AddChromTrace
            /// relies on that null to switch to the name-based fallback.
            /// </summary>
            public static TraceSourceDeviceInfo FromModule(string moduleInstanceID)
            {
                ModuleInfo module = ModuleManager.GetInstance().FindModule(moduleInstanceID);
                if (module != null)
                {
                    return new TraceSourceDeviceInfo(module);
                }
                return null;
            }
        }

        private class AuxTraceRequestResultHelper : IRCAuxTraceRequestResult
        {
            
            public AuxTraceRequestResultHelper(double[] timeData, double[] auxData, IRCAuxTraceInfo traceInfo, IRCTraceSourceDeviceInfo deviceInfo)
            {
                this.TimeData = timeData;
                this.AuxData = auxData;
                this.TraceInfo = traceInfo;
                this.DeviceInfo = deviceInfo;
            }

            public double[] AuxData { get; private set; }

            public IRCTraceSourceDeviceInfo DeviceInfo { get; private set; }

            public double[] TimeData { get; private set; }

            public IRCAuxTraceInfo TraceInfo { get; private set; }
        }

        /// <summary>
        /// Plain settable holder; AddChromTrace fills every property in one object initializer and
        /// passes it to the chromatogram result.
        /// </summary>
        private class ChromTraceInfoHelper : IRCChromTraceInfo
        {
            /// <summary>
            /// Original ChemStation trace info.
            /// </summary>
            public IRCChemStationTraceInfo ChemStationTraceInfo { get; set; }

            /// <summary>
            /// Name of detector which produced chromatric trace.
            /// </summary>
            public string DetectorName { get; set; }

            /// <summary>
            /// Inform whether detector produced equidistant data or not.
            /// </summary>
            public bool IsEquidistant { get; set; }

            /// <summary>
            /// Inform whether this trace can be integrated or not.
            /// </summary>
            public bool IsIntegrable { get; set; }

            /// <summary>
            /// Name of trace which is displayed for chromatric trace.
            /// </summary>
            public string TraceName { get; set; }

            public bool WantMultiChannnel { get; set; }

            /// <summary>
            /// Y-axis multiplier.
            /// </summary>
            public double YAxisMult { get; set; }

            /// <summary>
            /// Y-axis title of chromatric data.
            /// </summary>
            public string YAxisTitle { get; set; }
        }

        /// <summary>
        /// Keeps the arrays and info objects exactly as passed, by reference; the private setters
        /// keep them fixed after construction.
        /// </summary>
        private class ChromTraceRequestResultHelper : IRCChromTraceRequestResult
        {
            public ChromTraceRequestResultHelper(double[] timeData, double[] chromData, IRCChromTraceInfo traceInfo, IRCTraceSourceDeviceInfo deviceInfo)
            {
                this.TimeData = timeData;
                this.ChromData = chromData;
                this.TraceInfo = traceInfo;
                this.DeviceInfo = deviceInfo;
            }

            public double[] ChromData { get; private set; }

            public IRCTraceSourceDeviceInfo DeviceInfo { get; private set; }

            public double[] TimeData { get; private set; }

            public IRCChromTraceInfo TraceInfo { get; private set; }
        }

        private class UVSpectrumTraceRequestResultHelper : IRCUVSpectrumTraceRequestResult
        {
            public UVSpectrumTraceRequestResultHelper(IRCUVSpectra[] spectraData, IRCUVSpectrumTraceInfo traceInfo, IRCTraceSourceDeviceInfo deviceInfo)
            {
                this.SpectraData = spectraData;
                this.TraceInfo = traceInfo;
                this.DeviceInfo = deviceInfo;
            }

            public IRCTraceSourceDeviceInfo DeviceInfo { get; private set; }

            public IRCUVSpectra[] SpectraData { get; private set; }

            public IRCUVSpectrumTraceInfo TraceInfo { get; private set; }
        }
    }
}
