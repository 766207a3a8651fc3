/*
 * Forwards a module's acquisition data to the core and performs the per-run steps. Chromatogram,
 * auxiliary and UV spectrum traces are registered under a core signal or spectrum ID kept in
 * m_RegisteredTraces. Their data events look up that ID, convert times to minutes and scale values
 * by the trace's y-axis multiplier before sending. When a trace's info changes, it is registered
 * again under the same ID, so the rate known from the run information replaces the zero sent
 * earlier. Run-start and run-end helpers report the barcode, injection volumes and module identity
 * through the same data exchange object.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Run traces handed to the core as raw data signals, the monitor signal kinds, and the run
    /// steps (barcode, injection volume, diagnosis items) the device transitions trigger.
    /// </summary>
    internal partial class SingleModuleAdapter
    {
        #region Raw data signals

        /// <summary>
        /// Builds a signal description from the trace and the module's storage name and registers
        /// it under the given ID. ChromTrace_OnTraceInfoChanged calls it again with the ID already
        /// stored in m_RegisteredTraces.
        /// </summary>
        private void RegisterChromTrace(ChromTrace Trace, int ChemStationSignalID)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterChromTrace"))
            {
                t.TraceVerbose("ChemStationSignalID=" + ChemStationSignalID.ToString(CultureInfo.InvariantCulture) + ": " + Trace.TraceName);

                RAWDATA_SIGNAL signal = new RAWDATA_SIGNAL();
                signal.nSignalID = ChemStationSignalID;
                signal.strDescription = Trace.TraceName;
                signal.strDetectorName = Trace.DetectorName;
                signal.strStorageName = m_ModuleInfo.UniqueStorageName;
                signal.strUnit = Trace.YAxisTitle;
                // Until the run information arrives the rate is not known; it is registered again then.
                signal.fPointsPerSec = Trace.IsTraceRunInfoAvailable ? (float)Trace.SampleFreq : 0f;
                // The slope stays fixed at 1.0 because the y multiplier is applied to the data
                // itself in SendSignalData, not here.
                signal.dSlope = 1.0;

                m_ChemStationDataExchange.SigRegister(signal);
            }
        }

        private void RegisterAuxTrace(AuxTrace Trace, int ChemStationSignalID)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterAuxTrace"))
            {
                t.TraceVerbose("ChemStationSignalID=" + ChemStationSignalID.ToString(CultureInfo.InvariantCulture) + ": " + Trace.TraceName);

                // Auxiliary traces the method does not store are not handed to the core.
                if (!Trace.StoreAuxTrace)
                {
                    // Returning here means the core has no signal for this trace;
                    // AuxTrace_OnNewTraceData checks the same flag, so no data is ever sent for it
                    // either.
                    return;
                }

                RAWDATA_SIGNAL signal = new RAWDATA_SIGNAL();
                signal.nSignalID = ChemStationSignalID;
                signal.strDescription = Trace.TraceName;
                signal.strDetectorName = Trace.DetectorName;
                signal.strStorageName = m_ModuleInfo.UniqueStorageName;
                signal.strUnit = Trace.YAxisTitle;
                // Until the run information arrives the rate is not known; it is registered again then.
                signal.fPointsPerSec = Trace.IsTraceRunInfoAvailable ? (float)Trace.SampleFreq : 0f;
                signal.dSlope = 1.0;

                m_ChemStationDataExchange.SigRegister(signal);
            }
        }

        /// <summary>
        /// Registers a spectrum channel. The storage name goes in strFileName, the module ID is
        /// sent as the instrument model and the detector name as the miscellaneous info.
        /// </summary>
        private void RegisterUVSpectrumTrace(UVSpectrumTrace Trace, int ChemStationSpectrumID)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterUVSpectrumTrace"))
            {
                t.TraceVerbose("ChemStationSpectrumID=" + ChemStationSpectrumID.ToString(CultureInfo.InvariantCulture) + ": " + Trace.TraceName);

                RAWDATA_SPECTRUM spectrum = new RAWDATA_SPECTRUM();
                spectrum.nSpectrumID = ChemStationSpectrumID;
                spectrum.strTitle = Trace.TraceName;
                spectrum.strUnit = Trace.YAxisTitle;
                spectrum.strFileName = m_ModuleInfo.UniqueStorageName;
                spectrum.strInstModel = m_ModuleInfo.ModuleID;
                spectrum.strMiscInfo = Trace.DetectorName;

                m_ChemStationDataExchange.SpecRegister(spectrum);
            }
        }

        private void ChromTrace_OnNewTraceData(ChromTrace TraceSource, double[] dXData, double[] dYData)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::ChromTrace_OnNewTraceData"))
            {
                // YAxisMult is read at every data event, so a changed multiplier applies from the
                // next data block on.
                SendSignalData(TraceSource, TraceSource.YAxisMult, dXData, dYData);
            }
        }

        private void ChromTrace_OnTraceInfoChanged(RawDataBase TraceSource)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::ChromTrace_OnTraceInfoChanged"))
            {
                // Re-registers under the ID the trace already has, so the core gets the sample
                // rate from the run information for the same signal ID.
                RegisterChromTrace((ChromTrace)TraceSource, m_RegisteredTraces[TraceSource]);
            }
        }

        private void AuxTrace_OnNewTraceData(AuxTrace TraceSource, double[] dXData, double[] dYData)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::AuxTrace_OnNewTraceData"))
            {
                // This is guarded the same way as RegisterAuxTrace: an aux trace that is not
                // stored has no core signal, so its data is dropped here.
                if (TraceSource.StoreAuxTrace)
                {
                    SendSignalData(TraceSource, TraceSource.YAxisMult, dXData, dYData);
                }
            }
        }

        private void AuxTrace_OnTraceInfoChanged(RawDataBase TraceSource)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::AuxTrace_OnTraceInfoChanged"))
            {
                // Like the chromatogram case, this registers again under the stored ID once the
                // rate is known; RegisterAuxTrace itself still skips traces that are not stored.
                RegisterAuxTrace((AuxTrace)TraceSource, m_RegisteredTraces[TraceSource]);
            }
        }

        /// <summary>
        /// Times arrive in seconds and go to the core in minutes; values are scaled by the trace's
        /// multiplier, as for monitor signals.
        /// </summary>
        private void SendSignalData(RawDataBase TraceSource, double yAxisMult, double[] dXData, double[] dYData)
        {
            // The trace must have been registered before data arrives, because its core ID is
            // taken from m_RegisteredTraces.
            int ChemStationSignalID = m_RegisteredTraces[TraceSource];

            // Example: x values of 30 and 90 seconds become 0.5 and 1.5 minutes; with yAxisMult
            // 1000, a y value of 0.25 becomes 250.
            TraceBase.ScaleArrayValues(ref dXData, 1.0 / 60.0);
            TraceBase.ScaleArrayValues(ref dYData, yAxisMult);

            m_ChemStationDataExchange.SigSendDataDouble(ChemStationSignalID, dXData, dYData);
        }

        /// <summary>
        /// Analytical results write their own files (see AnalyticalFractionResult and
        /// AnalyticalDiagnoseResult); the adapter only follows them.
        /// </summary>
        private void AnalyticalResult_OnNewRawData(AnalyticalResult RawDataSource, AnalyticalResult.AnalyticalResultData AnalyticalResult)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::AnalyticalResult_OnNewRawData"))
            {
                // This only logs the item count; a null result or null Data counts as zero, so
                // logging works on empty input.
                t.TraceVerbose("Result: " + RawDataSource.RawDataName + ", items: " +
                    ((AnalyticalResult != null && AnalyticalResult.Data != null) ? AnalyticalResult.Data.Length : 0).ToString(CultureInfo.InvariantCulture));
            }
        }

        private void AnalyticalResult_OnRawDataInfoChanged(RawDataBase RawDataSource)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::AnalyticalResult_OnRawDataInfoChanged"))
            {
                t.TraceVerbose("Result: " + RawDataSource.RawDataName);
            }
        }

        /// <summary>
        /// Only the active UV spectrum trace goes to the core (see RegisterActiveUVSpectrumTrace).
        /// </summary>
        private void UVSpectrumTrace_OnNewTraceData(UVSpectrumTrace TraceSource, IRCUVSpectra[] UVSpectra)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::UVSpectrumTrace_OnNewTraceData"))
            {
                // Spectra from any UV trace other than the active one in m_UVSpectrumTrace are
                // ignored, and so is a null batch.
                if (TraceSource != m_UVSpectrumTrace || UVSpectra == null)
                {
                    return;
                }

                foreach (IRCUVSpectra spectrum in UVSpectra)
                {
                    // Null spectra and spectra without a data stream are skipped, so one empty
                    // entry does not stop the rest of the batch.
                    if (spectrum == null || spectrum.DataStream == null)
                    {
                        continue;
                    }

                    int[] values = new int[spectrum.DataStream.Length];
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Values are scaled and rounded to integers for the Long send calls. For
                        // example, 0.0123 with multiplier 1000 gives 12.3 and rounds to 12.
                        // Math.Round rounds halves to even, so 12.5 gives 12 and 13.5 gives 14.
                        values[i] = (int)Math.Round(spectrum.DataStream[i] * TraceSource.YAxisMult);
                    }

                    // Spectra that implement IRCUVSpectraFLD carry a complementary wavelength and
                    // go through the FLD call; all others are sent as DAD spectra.
                    IRCUVSpectraFLD fld = spectrum as IRCUVSpectraFLD;
                    if (fld != null)
                    {
                        SPECPARAMS_FLD param = new SPECPARAMS_FLD();
                        param.fWlFrom = (float)fld.SpectrumWavelengthStart;
                        param.fWlTo = (float)fld.SpectrumWavelengthTo;
                        param.fWlStep = (float)fld.SpectrumWavelengthStep;
                        param.fExWl = (float)fld.ComplementaryWavelength;
                        // Milliseconds since run start are converted to minutes, so 90000 ms gives
                        // 1.5.
                        param.dTime = fld.MillisecondsSinceStartOfRun / 60000.0;
                        m_ChemStationDataExchange.SpecSendFLDDataLong(0, param, values);
                    }
                    else
                    {
                        SPECPARAMS_DAD param = new SPECPARAMS_DAD();
                        param.fWlFrom = (float)spectrum.SpectrumWavelengthStart;
                        param.fWlTo = (float)spectrum.SpectrumWavelengthTo;
                        param.fWlStep = (float)spectrum.SpectrumWavelengthStep;
                        param.dTime = spectrum.MillisecondsSinceStartOfRun / 60000.0;
                        m_ChemStationDataExchange.SpecSendDADDataLong(0, param, values);
                    }
                }
            }
        }

        private void UVSpectrumTrace_OnTraceInfoChanged(RawDataBase TraceSource)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::UVSpectrumTrace_OnTraceInfoChanged"))
            {
                // Any info change on a UV trace re-runs the choice of the active trace rather than
                // re-registering this trace alone.
                RegisterActiveUVSpectrumTrace();
            }
        }

        #endregion

        #region Monitor signal kinds

        /// <summary>
        /// The kind of a monitor signal follows the unit of its y axis.
        /// </summary>
        private static SIGNAL_TYPE GetSignalType(MonitorTrace Trace)
        {
            // A null trace or title gives an empty unit and so the detector kind. Lowercasing
            // makes the checks ignore case. They run in order: pressure, then temperature, then
            // flow, with detector as the fallback. For example, "bar" gives pressure, "°C"
            // temperature, "ml/min" flow and "mAU" detector.
            string unit = (Trace == null || Trace.YAxisTitle == null) ? string.Empty : Trace.YAxisTitle.ToLowerInvariant();
            if (unit.Contains("bar") || unit.Contains("psi") || unit.Contains("pa"))
            {
                return SIGNAL_TYPE.SIGNALTYPE_PRESSURE;
            }
            if (unit.Contains("°c") || unit.Contains("deg"))
            {
                return SIGNAL_TYPE.SIGNALTYPE_TEMPERATURE;
            }
            if (unit.Contains("/min"))
            {
                return SIGNAL_TYPE.SIGNALTYPE_FLOW;
            }
            return SIGNAL_TYPE.SIGNALTYPE_DETECTOR;
        }

        private string GetSignalDescription(MonitorTrace Trace)
        {
            // Prefixes the trace name with the module's display name, as in "Pump: Pressure"; a
            // null trace leaves only the prefix and ": ".
            return m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName + ": " + (Trace == null ? string.Empty : Trace.TraceName);
        }

        #endregion

        #region Run steps

        private void AppResourceContainer_OpenConfigUI(object sender, ApplicationDefaultResourcesContainer.BookmarkEventArgs e)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::AppResourceContainer_OpenConfigUI"))
            {
                // Opens the modal configuration editor at the bookmark carried by the resource
                // container's request.
                m_UserInterfaceAdapter.ShowModalConfigEditor(false, false, e.BookMark);
            }
        }

        private void AppResourceContainer_OpenMethodUI(object sender, ApplicationDefaultResourcesContainer.BookmarkEventArgs e)
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::AppResourceContainer_OpenMethodUI"))
            {
                // Opens the modal method editor at the bookmark carried by the resource
                // container's request.
                ShowModalMethodEditor(false, e.BookMark);
            }
        }

        /// <summary>
        /// The registration's entry for the trace (by its ID or its name), or null when the
        /// registration keeps the defaults for it.
        /// </summary>
        public Registration.AuxTrace GetAuxTraceMappingInfo(AuxTrace trace)
        {
            Registration.AuxTraceMapping mapping = m_ModuleInfo.RCModuleRegistration.AuxTraceMapping;
            if (mapping == null || mapping.AuxTrace == null || trace == null)
            {
                return null;
            }
            // An entry matches on its ID in one of two ways, both ignoring case: the device short
            // name followed by the signal index ("X" with index 2 gives "X2"), or the trace name.
            // The first matching entry wins.
            string traceID = trace.DeviceShortName + trace.SignalIndex.ToString(CultureInfo.InvariantCulture);
            foreach (Registration.AuxTrace entry in mapping.AuxTrace)
            {
                if (string.Compare(entry.ID, traceID, true) == 0 || string.Compare(entry.ID, trace.TraceName, true) == 0)
                {
                    return entry;
                }
            }
            return null;
        }

        /// <summary>
        /// The configuration names whether the module identifies samples (reads barcodes).
        /// </summary>
        public bool IsBarcodeReaderInstalled()
        {
            // Any value other than DeviceOption.True, including an unset option, counts as not
            // installed.
            return m_DataAdapter.ConfigModuleInfo.SampleIdentification == ConfigModuleInfo.DeviceOption.True;
        }

        public string ReadBarcode()
        {
            // With no control adapter the result is an empty string, not null.
            return m_ControlAdapter == null ? string.Empty : m_ControlAdapter.ReadBarcode();
        }

        public void SetModuleActive(bool bActive)
        {
            // With no control adapter this call does nothing.
            if (m_ControlAdapter != null)
            {
                m_ControlAdapter.SetModuleActive(bActive);
            }
        }

        /// <summary>
        /// Reports whether a modal dialog of this process is showing (a method being saved or
        /// loaded shows one), so that callers do not open another editor over it.
        /// </summary>
        public void ProcessSaveCurrentMethod(out bool bIsModalDialogShowing)
        {
            // Scans every open form of the process; the first form that is both modal and visible
            // sets the flag and ends the scan. The method only reports the flag and saves nothing.
            bIsModalDialogShowing = false;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Modal && form.Visible)
                {
                    bIsModalDialogShowing = true;
                    break;
                }
            }
        }

        /// <summary>
        /// At run start the barcode the device read for each injector is compared and reported to
        /// the core, unless the core runs without barcodes.
        /// </summary>
        private void ProcessRuntimeBarcode()
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::ProcessRuntimeBarcode"))
            {
                // Returns early in three cases: there is no control adapter, no barcode reader is
                // configured, or the core's runtime barcode mode is NO_BARCODE.
                if (m_ControlAdapter == null || !IsBarcodeReaderInstalled() ||
                    m_ChemStationDataExchange.DevGetRuntimeBarcodeMode() == BARCODE_MODE.NO_BARCODE)
                {
                    return;
                }

                Injectors injectors = GetInjectors();
                if (injectors == null)
                {
                    return;
                }

                string strBarcode;
                bool bMatch;
                // Only the active injection location is queried. The core is told only when the
                // control adapter returns true, with bMatch saying whether the barcode matched.
                if (m_ControlAdapter.GetRuntimeBarcode(injectors.GetActiveInjectLocationID(), out strBarcode, out bMatch))
                {
                    m_ChemStationDataExchange.DevSetRuntimeBarcode(0, bMatch, strBarcode);
                }
            }
        }

        /// <summary>
        /// At run start the injection volume of each injector channel that has one goes to the
        /// core (as method volume and as volume used by the acquisition).
        /// </summary>
        private void ReportInjectionVolume()
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::ReportInjectionVolume"))
            {
                Injectors injectors = GetInjectors();
                if (injectors == null)
                {
                    return;
                }

                // Both channels are checked in turn, and a channel whose volume equals
                // Injectors.NO_VOLUME is skipped.
                foreach (EMethodInjectorChannel channel in new[] { EMethodInjectorChannel.eMethodInjectorChannelOne, EMethodInjectorChannel.eMethodInjectorChannelTwo })
                {
                    double dVolume = injectors.GetInjectionVolume(channel);
                    if (dVolume != Injectors.NO_VOLUME)
                    {
                        // The same volume goes into both volume arguments, and
                        // Injectors.EnumToInjectorIndex maps the channel enum to the core's
                        // injector index.
                        m_ChemStationDataExchange.DevReportInjectionVolume(Injectors.EnumToInjectorIndex(channel), dVolume, dVolume);
                    }
                }
            }
        }

        /// <summary>
        /// At the end of a run the module's identity goes to the diagnosis register of the run.
        /// </summary>
        private void WriteDiagItems()
        {
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::WriteDiagItems"))
            {
                // Entries are appended to an LCDiag object for this module instance. They reach
                // the register only when LeoLcdiagStoreObject runs, so that call must come after
                // all the appends.
                LCDiag diag = new LCDiag(m_ModuleInfo.ModuleInstanceID);
                diag.LcdiagAppendNdrString("ModuleID", m_ModuleInfo.ConfigModuleInfo.ModuleID);
                diag.LcdiagAppendNdrString("SerialNumber", m_ModuleInfo.ConfigModuleInfo.SerialNumber);
                diag.LcdiagAppendNdrString("FirmwareRevision", m_ModuleInfo.ConfigModuleInfo.FirmwareRevision);
                diag.LeoLcdiagStoreObject();
            }
        }

        #endregion
    }
}
