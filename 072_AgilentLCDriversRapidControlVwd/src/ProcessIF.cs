/*
 * Builds the run information that the RapidControl process interfaces ask for, for each
 * chromatographic, auxiliary, expected and UV spectrum trace of the detector. The callers identify
 * a trace by a 1-based number that indexes the matching list in ConfigBO.Config. The methods read
 * ConfigBO and MethodBO under a read lock on DataLock and copy values into helper objects. The
 * peak-width-to-data-rate map is rebuilt in OnConfigChanged and read by the chromatographic and
 * auxiliary getters. Until it is filled, their lookups throw and they return null. The second
 * class only supplies the method editor UI.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.LCDrivers.RapidControl.Vwd.Resources;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Vwd
{
    /// <summary>
    /// Holds no trace state of its own apart from the peak-width map, so every answer reflects the
    /// configuration and method at the moment of the call.
    /// </summary>
    public class ProcessIF :
        LCProcessIFBase<VwdConfigBO, VwdMethodBO>
        , IRCProcessIFChromTrace
        , IRCProcessIFAuxTrace
        , IRCProcessIFExpectedTrace
        , IRCProcessIFUVSpectrumTrace
    {
        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get { return Agilent.LCDrivers.Vwd.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// The base handling runs first, then the map is cleared and refilled. Without the Clear, a
        /// second configuration change would re-add existing PeakwidthIds and Dictionary.Add would
        /// throw. A duplicate PeakwidthId within one capability list throws for the same reason.
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings )
        {
            base.OnConfigChanged(firstSetConfigSettings);
            m_peakwidth2Datarate.Clear();
            foreach (var pwEntry in this.ConfigBO.Config.DeviceCapability.SupportedVwdCapabilities.PeakwidthEntries)
                m_peakwidth2Datarate.Add(pwEntry.PeakwidthId, pwEntry.HighResSamplingFrequency);
        }

        /// <summary>
        /// Trace 1 follows the method's main signal switch, and traces 2 and 3 follow the raw
        /// signal and raw reference flags. Any other number throws, which GetChromTraceRunInfo
        /// turns into a null result.
        /// </summary>
        private bool GetAcquireState(int traceNumber)
        {
            switch (traceNumber)
            {
                case 1: // FirstClassSignal
                    return this.MethodBO.Method.Signals.Signal.UseSignal;

                case 2: // RawSignal
                    return this.MethodBO.Method.AcquireRawSignal;

                case 3: // RawReference
                    return this.MethodBO.Method.AcquireRawReference;

                default:
                    throw new System.Exception("Wrong traceNumber in GetAcquireState!");
            } // switch
        } // GetAquireState

        #region ProcessInterfaces.IRCProcessIFChromTrace - Members

        public void GetChromTraceRunInfo(int traceNumber, out IRCChromTraceRunInfo traceInfo)
        {
            traceInfo = null;
            // The lock is entered before the try, so the finally block only releases a lock that
            // was actually taken.
            DataLock.EnterReaderLock();
            try
            {
                {
                    ChromTraceRunInfoHelper traceInfoHelper = new ChromTraceRunInfoHelper();

                    traceInfoHelper.Acquire = GetAcquireState(traceNumber);

                    // The trace number is converted to a zero-based index; a number past the list
                    // end throws and ends in a null result.
                    IConfigSignalProperties chromProperties = (IConfigSignalProperties)ConfigBO.Config.ChromTraces[traceNumber - 1];
                    traceInfoHelper.YAxisTitle = UnitHelper.GetUnitString(chromProperties.YAxisUnit);
                    traceInfoHelper.YAxisMult = chromProperties.YAxisMultiplier;

                    traceInfoHelper.RunTime = SpecifiedRuntime;

                    // The sampling frequency comes from the map filled in OnConfigChanged, keyed
                    // by the method's Peakwidth id; an id absent from the capability list throws
                    // KeyNotFoundException.
                    traceInfoHelper.SampleFreq = m_peakwidth2Datarate[MethodBO.Method.Peakwidth];

                    // With a display name "Det1", a trace name "Signal A" and a wavelength of
                    // 254.4 nm, the N0 format rounds and gives "Det1: Signal A, 254 nm".
                    traceInfoHelper.TraceName = string.Format("{0}: {1}, {2:N0} {3}", ConfigBO.Config.DisplayName, ConfigBO.Config.ChromTraces[traceNumber - 1].TraceName,
                        MethodBO.Method.Signals.Signal.Wavelength, (MethodBO.Method.Signals.Signal.Wavelength_Unit));
                    traceInfoHelper.IsIntegrable = true;
                    traceInfoHelper.IsEquidistant = true;
                    traceInfoHelper.RunDelayTime = 0;
                    traceInfoHelper.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                    traceInfoHelper.PostRunACQ.ClearData = false;
                    traceInfoHelper.PostRunACQ.EnablePostRunACQ = false;

                    traceInfoHelper.SignalIndex = this.ConfigBO.Config.ChromTraces[traceNumber - 1].SignalIndex;
                    traceInfoHelper.DetectorPositionID = string.Empty;
                    traceInfoHelper.DeviceShortName = this.ConfigBO.Config.DeviceCapability.ModuleShortName;

                    // TraceInfo
                    SignalSpecShortType signal = MethodBO.Method.Signals.Signal;
                    string s = string.Format("Wavelength={0:N0} {1}", signal.Wavelength, signal.Wavelength_Unit);
                    // ", TT" is appended at most once, on the first timetable entry whose Function
                    // equals the full type name of ChangeSignal, giving for example
                    // "Wavelength=254 nm, TT".
                    foreach (TimeTableEntryBaseType ttEntry in MethodBO.Method.Timetable.TimetableEntry)
                        if (ttEntry.Function == typeof(ChangeSignal).ToString())
                        {
                            s += ", TT";
                            break;
                        }
                    traceInfoHelper.SignalID = s;

                    traceInfo = traceInfoHelper;
                }
            }
            catch (Exception)
            {
                // Any failure while filling the helper is reported to the caller only as a null
                // trace info, not as an exception.
                traceInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        } // GetChromTraceRunInfo

        private readonly Dictionary<int, double> m_peakwidth2Datarate = new Dictionary<int, double>();

        #endregion ProcessInterfaces.IRCProcessIFChromTrace - Members

        #region ProcessInterfaces.IRCProcessIFAuxTrace - Members

        public void GetAuxTraceRunInfo(int traceNumber, out IRCAuxTraceRunInfo traceInfo)
        {
            // The using block holds read access on DataLock for the whole body and disposes it
            // even when the catch runs.
            using (LockedReadAccess read_access = new LockedReadAccess(DataLock))
            {
                try
                {
                    IConfigSignalProperties configProperties = ConfigBO.Config.AuxTraces[traceNumber - 1];

                    AuxTraceRunInfoHelper info = new AuxTraceRunInfoHelper();

                    info.TraceName = configProperties.TraceName;

                    info.YAxisMult = configProperties.YAxisMultiplier;

                    info.YAxisTitle = UnitHelper.GetUnitString(configProperties.YAxisUnit);

                    info.RunTime = SpecifiedRuntime;
                    info.AdjustRunTime = true;

                    // On Fw45 firmware the rate follows the method peak width, as with the
                    // chromatographic traces. Otherwise it is the reciprocal of the configured
                    // interval, so an interval of 0.1 gives 10. An interval of 0 gives double
                    // infinity, not an exception.
                    if (configProperties.SampleIntervalSpecified)
                    {
                        if (ConfigBO.Config.DeviceCapability.FirmwarePlatform == Agilent.LCDrivers.LCBaseBO.FirmwarePlatformEnum.Fw45)
                        {
                            //For AC Firmware the DataRate as  Peak width is used instead of the predefined values for ProDiff
                            info.SampleFreq = m_peakwidth2Datarate[MethodBO.Method.Peakwidth];
                        }
                        else
                        {
                            info.SampleFreq = 1.0 / configProperties.SampleInterval;
                        }
                    }
                    else
                    {
                        // The exception thrown here is caught below and becomes a null result, so
                        // the debug log entry is the only record of the missing interval.
                        string msg = string.Format( @"No AuxTrace SampleInterval for Device {0} defined!", ConfigBO.Config.DeviceCapability.ModuleType + " AuxTrace:" + info.TraceName );
                        CustomLogger.AddDebugLog(msg, LoggingPriorities.Error);
                        throw new System.Exception(msg);
                    }

                    // Scaling uses type 1 with a 0 to 0 range, the same constants
                    // GetExpectedTraceScaling returns.
                    info.Scaling = new TraceRunInfoScaling();
                    info.Scaling.TraceScaleType = 1;
                    info.Scaling.TraceMinScaleRange = 0;
                    info.Scaling.TraceMaxScaleRange = 0;

                    info.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                    info.PostRunACQ.EnablePostRunACQ = false;
                    // Unlike the chromatographic and spectrum traces, auxiliary traces ask for
                    // ClearData to be set.
                    info.PostRunACQ.ClearData = true;

                    info.SignalIndex = this.ConfigBO.Config.AuxTraces[traceNumber - 1].SignalIndex;
                    info.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;

                    // The signal id reuses the trace name.
                    info.SignalID = info.TraceName;
                    info.DetectorPositionID = string.Empty;

                    traceInfo = info;
                }
                catch
                {
                    traceInfo = null;
                }
            }
        } //GetAuxTraceRunInfo

        #endregion ProcessInterfaces.IRCProcInfAuxTrace - Members

        #region ProcessInterfaces.IRCProcessIFExpectedTrace Member

        /// <summary>
        /// No catch here: an invalid trace number or a failure in MethodBO reaches the caller. The
        /// method returns true whenever MethodBO.GetExpectedTraceData returns.
        /// </summary>
        public bool GetExpectedTraceData(int traceNumber, out double[] dTime, out double[] dData)
        {
            using (LockedReadAccess read_access = new LockedReadAccess(DataLock))
            {
                MethodBO.GetExpectedTraceData(ConfigBO.Config.ExpectedTraces[traceNumber - 1], out dTime, out dData);
            }
            return true;
        }

        /// <summary>
        /// These values ignore the trace number and read no shared data, so no lock is taken.
        /// </summary>
        public void GetExpectedTraceScaling(int traceNumber, out int nScaleType, out double dMinScaleRange, out double dMaxScaleRange)
        {
            nScaleType = 1;
            dMinScaleRange = 0;
            dMaxScaleRange = 0;
        }

        #endregion

        #region ProcessInterfaces.IRCProcessIFUVSpectrumTrace - Members
        
        public void GetUVSpectrumTraceRunInfo(int traceNumber, out IRCUVSpectrumTraceRunInfo traceRunInfo)
        {
            traceRunInfo = null;
            // Same lock and null-on-failure pattern as GetChromTraceRunInfo.
            DataLock.EnterReaderLock();
            try
            {
                {
                    UVSpectrumTraceRunInfoHelper traceInfo = new UVSpectrumTraceRunInfoHelper();

                    traceInfo.Acquire = true;
                    // The scan range and step are copied from the method unchanged.
                    traceInfo.FromWavelength = this.MethodBO.Method.ScanVariables.WavelengthFrom;
                    traceInfo.ToWavelength = this.MethodBO.Method.ScanVariables.WavelengthTo;
                    traceInfo.Step = this.MethodBO.Method.ScanVariables.WavelengthStep;
                    traceInfo.RunTime = SpecifiedRuntime;
                    traceInfo.SampleFreq = 1;               // one scan per wavelength step (sampling frequency would be a nonsense parameter for scans)
                    traceInfo.TraceName = ConfigBO.Config.DisplayName +
                        ": " + ConfigBO.Config.SpectraTraces[traceNumber - 1].TraceName;
                    IConfigSpectrumProperties spectrumProperties = (IConfigSpectrumProperties)ConfigBO.Config.SpectraTraces[traceNumber - 1];
                    traceInfo.YAxisTitle = UnitHelper.GetUnitString(spectrumProperties.YAxisUnit);
                    traceInfo.YAxisMult = spectrumProperties.YAxisMultiplier;

                    traceInfo.RunDelayTime = 0;
                    traceInfo.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                    traceInfo.PostRunACQ.ClearData = false;
                    traceInfo.PostRunACQ.EnablePostRunACQ = false;
                    // The association value is the spectrum trace number itself, so spectrum trace
                    // n is tied to signal n.
                    traceInfo.SignalAssociation = new ChromTraceRunInfoSignalAssociationHelper();
                    traceInfo.SignalAssociation.SignalAssociation = traceNumber;

                    traceInfo.SignalIndex = ConfigBO.Config.SpectraTraces[traceNumber - 1].SignalIndex;
                    traceInfo.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                    // As for auxiliary traces, the signal id is the full trace name including the
                    // display name prefix.
                    traceInfo.SignalID = traceInfo.TraceName;
                    traceInfo.DetectorPositionID = string.Empty;

                    traceRunInfo = traceInfo;
                }
            }
            catch (Exception)
            {
                traceRunInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }

        #endregion ProcessInterfaces.IRCProcessIFUVSpectrumTrace - Members

    } // class ProcessIF
} // namespace Agilent.LCDrivers.RapidControl.Vwd

namespace Agilent.LCDrivers.RapidControl.Vwd
{
    using Agilent.LCDrivers.ApplicationCustomization;
    using RCDriverBase.UIControls;


    /// <summary>
    /// The base class calls CreateMethodUI, which returns a fresh MethodUI on each call.
    /// </summary>
    public class ShowVwdMethodUIInternallyItem : ShowMethodUIInternallyItem
    {
        protected override MethodUIBase CreateMethodUI()
        {
            return new MethodUI();
        }
    }
}
