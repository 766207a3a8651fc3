/*
 * Builds the per-run trace metadata that RunControl requests for a detector with excitation and
 * emission wavelength settings, covering chromatographic, auxiliary, expected and spectrum traces.
 * OnConfigChanged rebuilds a map from peakwidth id to sampling frequency, and the chromatographic
 * and auxiliary getters later look up the method's peakwidth in it, so a configuration must be set
 * before those getters can succeed. Every getter takes a 1-based trace number and indexes the
 * matching trace list in ConfigBO.Config with number minus one. The getters read ConfigBO and
 * MethodBO while holding DataLock's reader lock. The three run-info getters turn any exception
 * into a null result, while GetExpectedTraceData lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.DataHelper;

using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// Implements four RunControl trace interfaces on top of the LC base class, which supplies
    /// ConfigBO, MethodBO, DataLock and SpecifiedRuntime.
    /// </summary>
    public class ProcessIF : LCProcessIFBase<FldConfigBO, FldMethodBO>,
        IRCProcessIFChromTrace,
        IRCProcessIFAuxTrace,
        IRCProcessIFExpectedTrace,
        IRCProcessIFUVSpectrumTrace
    {
        #region member variables
        /// <summary>
        /// Keyed by PeakwidthId with HighResSamplingFrequency as value; if the method's peakwidth
        /// id is missing, the lookup throws KeyNotFoundException, which the getters' catch blocks
        /// turn into a null result.
        /// </summary>
        private readonly Dictionary<int, Double> m_peakwidth2Datarate = new Dictionary<int, double>();
        #endregion // member variables

        #region IRCProcessIFBase Members

        /// <summary>
        /// Gives the base class the shared business-object service.
        /// </summary>
        protected override IBOService BOService 
        { 
            get { return Services.Service; }
        }

        /// <summary>
        /// overrides the virtual base class OnConfigChanged to handle device class specific actions
        /// </summary>
        /// <param name="firstSetConfigSettings">true - first time called, false - called subsequently</param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            // The base handling runs first, then the peakwidth map is rebuilt from the current
            // device capability.
            base.OnConfigChanged(firstSetConfigSettings);

            // Clearing is required because Dictionary.Add throws on an existing key, so refilling
            // without it would fail on the second configuration change; a repeated PeakwidthId
            // within one capability list still throws here, since this method has no catch.
            m_peakwidth2Datarate.Clear();
            foreach (DetectorPeakwidthEntry entry in ConfigBO.Config.DeviceCapability.SupportedFldCapabilities.PeakwidthEntries)
            {
                m_peakwidth2Datarate.Add(entry.PeakwidthId, entry.HighResSamplingFrequency);
            }
        }

        #endregion // IRCProcessIFBase Members

        #region IRCProcessIFChromTrace Members

        /// <summary>
        /// Called from RunControl to determine the TraceMetaData for the specified trace. 
        /// The TraceMetaData can be unique per trace and per run, allowing the module to 
        /// specify metadata that is based on the method setup.
        /// </summary>
        public void GetChromTraceRunInfo(int nTraceNumber, out IRCChromTraceRunInfo traceInfo)
        {
            // Nulled up front so that an exception before the final assignment leaves the caller
            // with null.
            traceInfo = null;

            // The reader lock covers every read of config and method and is released in finally on
            // all paths.
            DataLock.EnterReaderLock();
            try
            {
                ChromTraceRunInfoHelper abstractTrace = new ChromTraceRunInfoHelper();

                // Acquire flag
                if (nTraceNumber == 1)
                {
                    // Trace 1 is always acquired; traces 2 and up depend on the multi-wavelength
                    // mode.
                    abstractTrace.Acquire = true;
                }
                else
                {
                    // Trace n maps to Signal[n-2], so trace 3 reads Signal[1]; in Single mode the
                    // extra traces are not acquired, and for any other mode value Acquire keeps
                    // the helper's initial value.
                    switch (MethodBO.Method.MultiWavelengthSettings.MultiWavelengthMode)
                    {
                        case MultiWavelengthModeEnum.Single:
                            abstractTrace.Acquire = false;
                            break;
                        case MultiWavelengthModeEnum.ExcitationMulti:
                            abstractTrace.Acquire = MethodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[nTraceNumber-2].UseSignal;
                            break;
                        case MultiWavelengthModeEnum.EmissionMulti:
                            abstractTrace.Acquire = MethodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[nTraceNumber - 2].UseSignal;
                            break;
                    }
                }

                // RunTime                
                abstractTrace.RunTime = SpecifiedRuntime;

                // SampleFreq
                if (((LCDeviceCapabilityBaseType)ConfigBO.Config.DeviceCapability).FirmwarePlatform == FirmwarePlatformEnum.G1315E)
                {
                    // On the G1315E firmware platform the rate is a fixed value and the peakwidth
                    // map is not consulted.
                    abstractTrace.SampleFreq = 44.27;
                }
                else
                {
                    // Lookup of the method's peakwidth id in the map built by OnConfigChanged.
                    abstractTrace.SampleFreq = m_peakwidth2Datarate[MethodBO.Method.Peakwidth];
                }

                // TraceName
                abstractTrace.TraceName = ConfigBO.Config.DisplayName + ": " +
                    ConfigBO.Config.ChromTraces[nTraceNumber - 1].TraceName;

                // YAxisTitle, YAxisMult
                IConfigSignalProperties abstractTraceBO = ConfigBO.Config.ChromTraces[nTraceNumber - 1];
                // The unit enum is turned into display text; the multiplier is passed through
                // unchanged.
                abstractTrace.YAxisTitle = UnitHelper.GetUnitString(abstractTraceBO.YAxisUnit);
                abstractTrace.YAxisMult = abstractTraceBO.YAxisMultiplier;

                // Both flags are set to true for every chromatographic trace.
                abstractTrace.IsIntegrable = true;
                abstractTrace.IsEquidistant = true;
                
                // RunDelayTime
                abstractTrace.RunDelayTime = 0.0;

                // Post-run acquisition is off and existing data is kept, unlike auxiliary traces,
                // which set ClearData to true.
                abstractTrace.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                abstractTrace.PostRunACQ.ClearData = false;
                abstractTrace.PostRunACQ.EnablePostRunACQ = false;
                // Signal index and module short name come from the configuration, not from the
                // method.
                abstractTrace.SignalIndex = ConfigBO.Config.ChromTraces[nTraceNumber - 1].SignalIndex;
                abstractTrace.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;

                // signal ID
                String strSignalID = "";
                // Example: trace 1 with fixed excitation 230 and fixed emission 350 gives "Ex=230,
                // Em=350"; a non-fixed wavelength is written as "zero". The N0 format rounds to a
                // whole number and groups digits by the current culture, so 1234.6 becomes "1,235"
                // under en-US.
                switch (nTraceNumber)
                {
                    case 1:
                        if (MethodBO.Method.FldSignalA.Excitation.WavelengthMode == WavelengthModeEnum.Fixed)
                        {
                            strSignalID += string.Format("Ex={0:N0}", MethodBO.Method.FldSignalA.Excitation.WavelengthValue);
                        }
                        else
                        {
                            strSignalID += "Ex=zero";
                        }
                        if (MethodBO.Method.FldSignalA.Emission.WavelengthMode == WavelengthModeEnum.Fixed)
                        {
                            strSignalID += string.Format(", Em={0:N0}", MethodBO.Method.FldSignalA.Emission.WavelengthValue);
                        }
                        else
                        {
                            strSignalID += ", Em=zero";
                        }
                        break;
                    case 2:
                    case 3:
                    case 4:
                        // For traces 2 to 4 the multi-wavelength signal provides the varied side,
                        // here excitation, and signal A provides the other side; in Single mode
                        // neither block runs and the ID stays empty, as it also does for trace
                        // numbers above 4.
                        if (MethodBO.Method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.ExcitationMulti)
                        {
                            FldSignalType sig = ((MethodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[nTraceNumber-2]));
                            if (sig.WavelengthMode == WavelengthModeEnum.Fixed)
                            {
                                strSignalID += string.Format("Ex={0:N0}", sig.WavelengthValue);
                            }
                            else
                            {
                                strSignalID += "Ex=zero";
                            }
                            if (MethodBO.Method.FldSignalA.Emission.WavelengthMode == WavelengthModeEnum.Fixed)
                            {
                                strSignalID += string.Format(", Em={0:N0}", MethodBO.Method.FldSignalA.Emission.WavelengthValue);
                            }
                            else
                            {
                                strSignalID += ", Em=zero";
                            }
                        }

                        // Mirror of the excitation case: emission comes from the multi-wavelength
                        // signal and excitation from signal A.
                        if (MethodBO.Method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.EmissionMulti)
                        {
                            FldSignalType sig = ((MethodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[nTraceNumber-2]));

                            if (MethodBO.Method.FldSignalA.Excitation.WavelengthMode == WavelengthModeEnum.Fixed)
                            {
                                strSignalID += string.Format("Ex={0:N0}", MethodBO.Method.FldSignalA.Excitation.WavelengthValue);
                            }
                            else
                            {
                                strSignalID += "Ex=zero";
                            }
                            if (sig.WavelengthMode == WavelengthModeEnum.Fixed)
                            {
                                strSignalID += string.Format(", Em={0:N0}", sig.WavelengthValue);
                            }
                            else
                            {
                                strSignalID += ", Em=zero";
                            }
                        }
                        break;
                }

                // Timetable entries are matched by comparing Function with the full type name that
                // typeof(...).ToString() returns; any match among the four signal-change types
                // appends ", TT", giving for example "Ex=230, Em=350, TT".
                bool haveTT = false;
                foreach(TimeTableEntryBaseType entry in MethodBO.Method.Timetable.TimetableEntry)
                {
                    if (entry.Function == typeof(ChangeMultiWavelengthSignalEmission).ToString())
                    {
                        haveTT = true;
                    }
                    if (entry.Function == typeof(ChangeMultiWavelengthSignalExcitation).ToString())
                    {
                        haveTT = true;
                    }
                    if (entry.Function == typeof(ChangeSignalAEmission).ToString())
                    {
                        haveTT = true;
                    }
                    if (entry.Function == typeof(ChangeSignalAExcitation).ToString())
                    {
                        haveTT = true;
                    }
                }
                if (haveTT)
                {
                    strSignalID += ", TT";
                }

                // The detector position ID is always empty for this device.
                abstractTrace.SignalID = strSignalID;
                abstractTrace.DetectorPositionID = string.Empty;

                // The result is assigned only after every step has succeeded.
                traceInfo = abstractTrace;
            }
            catch
            {
                // Any exception, such as an out-of-range trace number or a missing peakwidth key,
                // is swallowed here and the caller gets null.
                traceInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }

        /// <summary>
        /// Returns a constant that depends on neither configuration nor method.
        /// </summary>
        public double GetDeviceMaximumRunTime()
        {
            return 5999940.0;
        }
        #endregion // IRCProcessIFChromTrace Members

        #region IRCProcessIFAuxTrace Members

        /// <summary>
        /// Called from RunControl to determine the TraceMetaData for the specified trace. 
        /// The TraceMetaData can be unique per trace and per run, allowing the module to 
        /// specify metadata that is based on the method setup.
        /// </summary>
        public void GetAuxTraceRunInfo(int nTraceNumber, out IRCAuxTraceRunInfo traceRunInfo)
        {
            // Follows the same null-on-failure pattern and reader lock as the chromatographic
            // getter.
            traceRunInfo = null;

            DataLock.EnterReaderLock();
            try
            {
                // Trace n reads AuxTraces[n-1]; an out-of-range number ends in the catch block.
                IConfigSignalProperties config =
                    ConfigBO.Config.AuxTraces[nTraceNumber - 1];
                AuxTraceRunInfoHelper auxTraceInfo = new AuxTraceRunInfoHelper();

                // The trace name is used without the DisplayName prefix that chromatographic and
                // spectrum traces get.
                auxTraceInfo.TraceName = config.TraceName;
                auxTraceInfo.YAxisMult = config.YAxisMultiplier;
                auxTraceInfo.YAxisTitle = UnitHelper.GetUnitString(config.YAxisUnit);
                auxTraceInfo.RunTime = SpecifiedRuntime;
                // Unlike chromatographic traces, auxiliary traces ask for run-time adjustment.
                auxTraceInfo.AdjustRunTime = true;
                // There is no G1315E branch here, so every platform needs the method's peakwidth
                // in the map or the result is null.
                auxTraceInfo.SampleFreq = m_peakwidth2Datarate[MethodBO.Method.Peakwidth];                

                // Automatic scaling with both range limits at zero.
                auxTraceInfo.Scaling = new TraceRunInfoScaling();
                auxTraceInfo.Scaling.TraceScaleType = (int)ScalingTypeEnum.Automatic;
                auxTraceInfo.Scaling.TraceMinScaleRange = 0.0;
                auxTraceInfo.Scaling.TraceMaxScaleRange = 0.0;

                auxTraceInfo.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                auxTraceInfo.PostRunACQ.EnablePostRunACQ = false;
                // Post-run acquisition is off but data is cleared.
                auxTraceInfo.PostRunACQ.ClearData = true;

                auxTraceInfo.SignalIndex = config.SignalIndex;
                auxTraceInfo.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                // The signal ID simply repeats the unprefixed trace name.
                auxTraceInfo.SignalID = auxTraceInfo.TraceName;
                auxTraceInfo.DetectorPositionID = string.Empty;
                traceRunInfo = auxTraceInfo;
            }
            catch
            {
                traceRunInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }

        #endregion IRCProcessIFAuxTrace Members

        #region IRCProcessIFExpectedTrace

        /// <summary>
        /// Called from RunControl to determine the ExpectedTrace data.
        /// </summary>
        /// <returns>true if retrieval was successful, otherwise false</returns>
        public bool GetExpectedTraceData(int nTraceNumber,
            out double[] dTime, out double[] dData)
        {
            // The using block releases the read lock on dispose even when an exception is thrown;
            // exceptions such as a bad trace index are not caught, and the method returns true
            // whenever the call completes.
            using (new LockedReadAccess(DataLock))
            {
                MethodBO.GetExpectedTraceData(
                    ConfigBO.Config.ExpectedTraces[nTraceNumber - 1], out dTime, out dData);
                return true;
            }
        }

        /// <summary>
        /// Called from RunControl to determine the Y-Axis Scaling for an ExpectedTrace. 
        /// </summary>
        public void GetExpectedTraceScaling(int nTraceNumber, out int nScaleType,
            out double dMinScaleRange, out double dMaxScaleRange)
        {
            // for the time being always return Automatic scaling type
            nScaleType = (int)XYScaleTypeEnum.Automatic;
            // The trace number is ignored; every expected trace gets automatic scaling with a zero
            // range.
            dMinScaleRange = 0;
            dMaxScaleRange = 0;
        }

        #endregion // IRCProcessIFExpectedTrace

        #region IRCProcessIFUVSpectrumTrace Members

        /// <summary>
        /// Called from RunControl to determine the information for a UV Spectrum Trace 
        /// The UVSpectrumTraceRunInfo can be unique per trace and per run, allowing 
        /// the module to specify metadata that is based on the method setup. 
        /// </summary>
        public void GetUVSpectrumTraceRunInfo(int traceNumber, out IRCUVSpectrumTraceRunInfo traceRunInfo)
        {
            traceRunInfo = null;

            DataLock.EnterReaderLock();
            try
            {
                // The configured spectrum type decides whether the 3D helper subtype is created,
                // and that subtype receives extra axis settings further down.
                IConfigSpectrumProperties configSpectrumBO = ConfigBO.Config.SpectraTraces[traceNumber - 1];
                UVSpectrumTraceRunInfoHelper spectraTrace;

                // check spectra config type
                if (configSpectrumBO.SpectrumType == SpectrumTypeEnum.UV3D)
                {
                    spectraTrace = new UV3DSpectrumTraceRunInfoHelper();
                }
                else
                {
                    spectraTrace = new UVSpectrumTraceRunInfoHelper();
                }
                // Acquire stays false unless one of the spectra settings or the trace-2 rule below
                // changes it.
                spectraTrace.Acquire = false;

                // acquire flag
                if (MethodBO.Method.MultiWavelengthSettings.EmissionSpectraSpecified)
                {
                    // Emission spectra settings take precedence, so excitation settings are used
                    // only when no emission spectra are specified.
                    spectraTrace.Acquire = IsEmissionSpectraAcquisitionActive();
                    spectraTrace.FromWavelength = MethodBO.Method.MultiWavelengthSettings.EmissionSpectra.WavelengthFrom;
                    spectraTrace.ToWavelength = MethodBO.Method.MultiWavelengthSettings.EmissionSpectra.WavelengthTo;
                    // Emission spectra always report a step of 1.
                    spectraTrace.Step = 1;
                }
                else if (MethodBO.Method.MultiWavelengthSettings.ExcitationSpectraSpecified)
                {
                    // The wavelength range is taken from the excitation spectra settings.
                    spectraTrace.Acquire = IsExcitationSpectraAcquisitionActive();
                    spectraTrace.FromWavelength = MethodBO.Method.MultiWavelengthSettings.ExcitationSpectra.WavelengthFrom;
                    spectraTrace.ToWavelength = MethodBO.Method.MultiWavelengthSettings.ExcitationSpectra.WavelengthTo;
                    spectraTrace.Step = MethodBO.Method.MultiWavelengthSettings.ExcitationSpectra.WavelengthStep;
                    spectraTrace.Step = 1;
                }
                // With the customization off, trace 2 is forced on only if it is not already
                // acquired; with it on, trace 2 is forced on. In both branches trace 2 ends with
                // Acquire true, and other traces keep the value from the spectra checks.
                if (!ApplicationCustomization.ApplicationCustomization.Settings.MultipleSpectraPerDeviceSupported)
                {
                    if (traceNumber == 2 && spectraTrace.Acquire == false)
                    {
                        spectraTrace.Acquire = true;
                    }
                }
                else
                {
                    if (traceNumber == 2)
                    {
                        spectraTrace.Acquire = true;
                    }
                }

                // RunTime
                spectraTrace.RunTime = SpecifiedRuntime;

                // SampleFreq 
                spectraTrace.SampleFreq = 1.0 / MethodBO.Method.MultiWavelengthSettings.GetSpectrumDataRate();

                // TraceName
                spectraTrace.TraceName = ConfigBO.Config.DisplayName + ": " +
                    ConfigBO.Config.SpectraTraces[traceNumber - 1].TraceName;

                // YAxisTitle, YAxisMult
                spectraTrace.YAxisTitle = UnitHelper.GetUnitString(configSpectrumBO.YAxisUnit);
                spectraTrace.YAxisMult = configSpectrumBO.YAxisMultiplier;

                // RunDelayTime
                spectraTrace.RunDelayTime = 0.0;

                spectraTrace.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                spectraTrace.PostRunACQ.ClearData = false;
                spectraTrace.PostRunACQ.EnablePostRunACQ = false;

                // The spectrum is associated with the signal that has the same trace number.
                spectraTrace.SignalAssociation = new ChromTraceRunInfoSignalAssociationHelper();
                spectraTrace.SignalAssociation.SignalAssociation = traceNumber;

                // Signal index and module short name come from the configured spectrum trace.
                spectraTrace.SignalIndex = ConfigBO.Config.SpectraTraces[traceNumber - 1].SignalIndex;
                spectraTrace.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                // Here the signal ID copies the trace name, which already carries the DisplayName
                // prefix.
                spectraTrace.SignalID = spectraTrace.TraceName;
                spectraTrace.DetectorPositionID = string.Empty;

                if (spectraTrace is UV3DSpectrumTraceRunInfoHelper)
                {
                    // For 3D spectra the run time is reset to zero, overriding SpecifiedRuntime,
                    // and the X-axis and slice-axis units and multipliers are copied from the
                    // configuration.
                    spectraTrace.RunTime = 0.0; //  can't think of a 3D spec scan time

                    ((UV3DSpectrumTraceRunInfoHelper)spectraTrace).XAxisMult = configSpectrumBO.XAxisMultiplier;
                    ((UV3DSpectrumTraceRunInfoHelper)spectraTrace).XAxisTitle = UnitHelper.GetUnitString(configSpectrumBO.XAxisUnit);
                    ((UV3DSpectrumTraceRunInfoHelper)spectraTrace).SliceAxisMult = configSpectrumBO.X2AxisMultiplier;
                    ((UV3DSpectrumTraceRunInfoHelper)spectraTrace).SliceAxisTitle = UnitHelper.GetUnitString(configSpectrumBO.X2AxisUnit);
                }

                // The result is assigned only once every step has succeeded.
                traceRunInfo = spectraTrace;
            }
            catch
            {
                // Any exception, for example an out-of-range trace number, results in null.
                traceRunInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }

        /// <summary>
        /// returns true, if emission spectra acquisition is active (no matter if mode changes or not)
        /// </summary>
        private bool IsEmissionSpectraAcquisitionActive()
        {
            // Returns true if the initial emission spectra mode is not None, or, when it is None,
            // if any timetable entry later switches emission spectra to a mode other than None;
            // returns false when no emission spectra are specified.
            if (MethodBO.Method.MultiWavelengthSettings.EmissionSpectraSpecified)
            {
                if (MethodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode != SpectraAcquisitionModeEnum.None)
                {
                    return true;
                }
                else
                {
                    // Entries are matched by runtime type with "is", not by the Function string
                    // used for the signal ID; the first active entry returns at once.
                    foreach (TimeTableEntryBaseType entry in MethodBO.Method.Timetable.TimetableEntry)
                    {
                        if (entry is ChangeEmissionSpectraMode)
                        {
                            if (((ChangeEmissionSpectraMode)entry).Mode != SpectraAcquisitionModeEnum.None)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// returns true, if excitation spectra acquisition is active (no matter if mode changes or not)
        /// </summary>
        private bool IsExcitationSpectraAcquisitionActive()
        {
            // Mirror of the emission check, using the excitation spectra settings and
            // ChangeExcitationSpectraMode entries.
            if (MethodBO.Method.MultiWavelengthSettings.ExcitationSpectraSpecified)
            {
                if (MethodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode != SpectraAcquisitionModeEnum.None)
                {
                    return true;
                }
                else
                {
                    // Returns true on the first timetable entry that switches excitation spectra
                    // to a mode other than None; an empty timetable gives false.
                    foreach (TimeTableEntryBaseType entry in MethodBO.Method.Timetable.TimetableEntry)
                    {
                        if (entry is ChangeExcitationSpectraMode)
                        {
                            if (((ChangeExcitationSpectraMode)entry).Mode != SpectraAcquisitionModeEnum.None)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        #endregion // IRCProcessIFUVSpectrumTrace Members

    }
}
