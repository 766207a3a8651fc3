/*
 * Connects one module's traces to the plot and signal calls on m_ChemStationDataExchange, and
 * forwards each trace's events to those calls. The map m_RegisteredTraces links each trace object
 * to an integer signal ID. Each event handler looks up that ID, converts times from seconds to
 * minutes and multiplies Y values by the trace's YAxisMult before passing data on.
 * RegisterRunTraces gives IDs to chrom, aux and analytical-result traces and attaches their
 * handlers, and it picks a single UV spectrum trace to register. The state checks scan every trace
 * collection, and RunTrace_OnTraceStateChanged uses them to report when acquisition has stopped.
 * The handlers index the map directly, so an event from a trace that has no entry throws
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Encapsulates data acquisition from a single module.
    /// Analyzes the instrument and starts all necessary adapters.
    /// </summary>
    internal partial class SingleModuleAdapter : IDisposable
    {
        #region Private Methods

        private void UnregisterMonitorTraces()
        {
            // For each monitor trace, this stops it and detaches its four handlers. If the trace
            // has an entry in m_RegisteredTraces, it also unregisters the signal and drops the
            // entry. A trace with no entry is only stopped and detached.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::UnregisterMonitorTraces"))
            {
                {
                    // Regular [double] MonitorTraces
                    foreach (MonitorTrace Trace in m_DataAdapter.MonitorTraces)
                    {
                        // event subscription
                        Trace.StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                        // The handlers are detached before the map entry is removed below. The
                        // handlers index m_RegisteredTraces directly, so an event that arrived
                        // after the removal would throw KeyNotFoundException.
                        Trace.OnNewTraceData      -= MonitorTrace_OnNewTraceData;
                        Trace.OnResetData         -= MonitorTrace_OnResetData;
                        Trace.OnSetRunMarker      -= MonitorTrace_OnSetRunMarker;
                        Trace.OnTraceInfoChanged  -= MonitorTrace_OnTraceInfoChanged;

                        // signal registration
                        if (m_RegisteredTraces.ContainsKey(Trace))
                        {
                            // The ID has to be read before Remove, because UnregisterMonitorTrace
                            // needs it and the entry is gone afterwards.
                            int ChemStationSignalID = m_RegisteredTraces[Trace];
                            UnregisterMonitorTrace(ChemStationSignalID);
                            m_RegisteredTraces.Remove(Trace);
                        }
                    }
                }

                {
                    // UVSpectrum "MonitorTraces"
                    foreach (MonitorUVSpectrumTrace Trace in m_DataAdapter.MonitorUVSpectrumTraces)
                    {
                        // event subscription
                        Trace.StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                        // This is the same teardown as for double monitor traces. Unregistering
                        // here goes through the spectrum call PlotUnregisterSpectrum, not the
                        // signal call.
                        Trace.OnNewTraceData     -= MonitorUVSpectrumTrace_OnNewTraceData;
                        Trace.OnResetData        -= MonitorUVSpectrumTrace_OnResetData;
                        Trace.OnSetRunMarker     -= MonitorUVSpectrumTrace_OnSetRunMarker;
                        Trace.OnTraceInfoChanged -= MonitorUVSpectrumTrace_OnTraceInfoChanged;

                        // signal registration
                        if (m_RegisteredTraces.ContainsKey(Trace))
                        {
                            int ChemStationSignalID = m_RegisteredTraces[Trace];
                            UnregisterMonitorUVSpectrumTrace(ChemStationSignalID);
                            m_RegisteredTraces.Remove(Trace);
                        }
                    }
                }
            }
        }

        private void RegisterMonitorTrace(MonitorTrace Trace, int ChemStationSignalID)
        {
            // Builds a MONITOR_SIGNAL that describes the trace and registers it with the plot. The
            // ID is written into the struct, not passed as a separate argument.
            // MonitorTrace_OnTraceInfoChanged also calls this to register again with the current
            // description and unit.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterMonitorTrace"))
            {
                if (Trace != null)
                {
                    t.TraceVerbose("ChemStationSignalID=" + ChemStationSignalID.ToString(CultureInfo.InvariantCulture) +
                        ": " + Trace.TraceName);
                }
                else
                {
                    t.TraceWarning("ChemStationSignalID=" + ChemStationSignalID.ToString(CultureInfo.InvariantCulture) +
                        ": Trace is NULL");
                }

                MONITOR_SIGNAL signal = new MONITOR_SIGNAL();
                signal.nSignalID = ChemStationSignalID;

                // The balance button is offered only when IsBalanceSupported() is true. Otherwise
                // the button is hidden and its text is left empty.
                if (IsBalanceSupported())
                {
                    signal.bShowBalanceButton = true;
                    signal.strBalanceButtonText = Resources.STR_BALANCE_BUTTON_TEXT;
                }
                else
                {
                    signal.bShowBalanceButton = false;
                    signal.strBalanceButtonText = string.Empty;
                }

                // The slope stays at 1.0 because Y values are already multiplied by YAxisMult in
                // MonitorTrace_OnNewTraceData before they are sent.
                signal.dSlope = 1.0;
                signal.fPointsPerSec = 1.0f;
                signal.SignalTypeEnum = GetSignalType(Trace);
                signal.strDescription = GetSignalDescription(Trace);
                signal.strDetectorName = string.Empty;
                // The unit comes from the trace's Y axis title, so a changed title reaches the
                // plot only after the trace is registered again.
                signal.strUnit = Trace.YAxisTitle;

                m_ChemStationDataExchange.PlotRegisterSignal(signal);
            }
        }

        private void UnregisterMonitorTrace(int ChemStationSignalID)
        {
            // Removes the signal only by its ID and leaves m_RegisteredTraces alone. The caller
            // decides whether to keep the mapping: UnregisterMonitorTraces drops it, while the
            // info-change handler keeps it so that a later reassignment reuses the same ID.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::UnregisterMonitorTrace"))
            {
                t.TraceVerbose("ChemStationSignalID=" + ChemStationSignalID.ToString(CultureInfo.InvariantCulture));

                m_ChemStationDataExchange.PlotUnregisterSignal(ChemStationSignalID);
            }
        }

        private void MonitorTrace_OnTraceInfoChanged(RawDataBase TraceSource)
        {
            // This is attached only to MonitorTrace events, so the cast matches. Any other
            // RawDataBase subtype would throw InvalidCastException.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorTrace_OnTraceInfoChanged"))
            {
                MonitorTrace Trace = (MonitorTrace)TraceSource;

                t.TraceVerbose("TraceSource: " + Trace.TraceName);

                // Register or unregister tracedata
                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
                // Whether the trace is assigned decides its state. If it is, the signal is
                // registered (again) under the same ID. If not, the signal is removed, but the map
                // entry stays so the next change can register it again.
                if (Trace.IsMonitorTraceAssigned())
                {
                    RegisterMonitorTrace(Trace, ChemStationSignalID);
                }
                else
                {
                    UnregisterMonitorTrace(ChemStationSignalID);
                }
            }
        }
        private void MonitorTrace_OnSetRunMarker(MonitorTrace TraceSource)
        {
            // Forwards the trace's run marker to its plotted signal, using the signal ID from the
            // map.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorTrace_OnSetRunMarker"))
            {
                t.TraceVerbose("TraceSource: " + TraceSource.TraceName);

                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
                m_ChemStationDataExchange.PlotSetRunMarker(ChemStationSignalID);
            }
        }
        private void MonitorTrace_OnSetFractionMarkerBegin(double time, MonitorTrace TraceSource)
        {
            // Times arrive in seconds and are divided by 60: for example, 90 s becomes 1.5 min.
            // The label is "GCI" followed by the module's instance number, so instance 2 gives
            // "GCI2". The final true marks the start of a fraction.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorTrace_OnSetFractionMarkerBegin"))
            {
                t.TraceVerbose("TraceSource: " + TraceSource.TraceName);

                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
                time = time / 60;  //convert seconds to minute
                m_ChemStationDataExchange.PlotSetFractionTickMark(ChemStationSignalID, time, "GCI"+m_ModuleInfo.GCIInstanceNumber, true);
            }
        }
        private void MonitorTrace_OnSetFractionMarkerEnd(double time, MonitorTrace TraceSource)
        {
            // Mirrors the begin handler: same conversion to minutes and same label. The final
            // false marks the end of a fraction.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorTrace_OnSetFractionMarkerEnd"))
            {
                t.TraceVerbose("TraceSource: " + TraceSource.TraceName);

                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
                time = time / 60;  //convert seconds to minute
                m_ChemStationDataExchange.PlotSetFractionTickMark(ChemStationSignalID, time, "GCI" + m_ModuleInfo.GCIInstanceNumber, false);
            }
        }
        private void MonitorTrace_OnResetData(MonitorTrace TraceSource)
        {
            // Clears only the data plotted so far. The signal stays registered under the same ID.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::UnregisterMonitorTraces"))
            {
                t.TraceVerbose("TraceSource: " + TraceSource.TraceName);

                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
                m_ChemStationDataExchange.PlotClearSignalData(ChemStationSignalID);
            }
        }
        private void MonitorTrace_OnNewTraceData(MonitorTrace TraceSource, double[] dXData, double[] dYData)
        {
            // Both arrays are scaled before sending. X values are multiplied by 1/60: [30, 60] s
            // becomes [0.5, 1.0] min. Y values are multiplied by YAxisMult: with 0.001, a value of
            // 2500 becomes 2.5.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorTrace_OnNewTraceData"))
            {
                int ChemStationSignalID = m_RegisteredTraces[TraceSource];

                // scale to different units
                TraceBase.ScaleArrayValues(ref dXData, 1.0 / 60.0);    // sec -> min
                // ScaleArrayValues takes the arrays by ref, so the send call below uses whatever
                // arrays it leaves in dXData and dYData.
                TraceBase.ScaleArrayValues(ref dYData, TraceSource.YAxisMult);

                // send the (aligned) trace data
                m_ChemStationDataExchange.PlotSendSignalDataDouble(ChemStationSignalID, dXData, dYData);
            }
        }

        #region ChemStation UVSpectrum Signal Handling

        /// <summary>
        /// YES! HERE IT IS: UVSpectrum data are pretty much MonitorTraces but different and cannot be treated as the previous ones
        /// (because of parallel acquisition)
        /// </summary>
        /// <param name="Trace"></param>
        /// <param name="ChemStationSignalID"></param>
        private void RegisterMonitorUVSpectrumTrace(MonitorUVSpectrumTrace Trace, int ChemStationSignalID)
        {
            // Unlike PlotRegisterSignal, PlotRegisterSpectrum takes the ID as its own argument.
            // The MONITOR_SPECTRUM struct holds only the format, title, unit, axis ranges and
            // wavelength grid.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterMonitorUVSpectrumTrace"))
            {
                if (Trace != null)
                {
                    t.TraceVerbose("ChemStationSignalID=" + ChemStationSignalID.ToString(CultureInfo.InvariantCulture) +
                     ": " + Trace.TraceName);
                }
                else
                {
                    t.TraceWarning("ChemStationSignalID=" + ChemStationSignalID.ToString(CultureInfo.InvariantCulture) +
                        ": Trace is NULL");
                }

                MONITOR_SPECTRUM signal = new MONITOR_SPECTRUM();

                signal.nDataFormat = DATA_FORMAT.DATAFORMAT_DOUBLE;
                signal.strTitle = Trace.TraceName;
                signal.strUnit = Trace.YAxisTitle;
                signal.bZeroMandatory = false;
                signal.dIntercept = 0;
                signal.dSlope = 1;
                signal.dMinX = 1;
                signal.dMaxX = 1000;
                signal.dMinXSpan = 1;
                // The largest X span is derived from the X range: 1000 - 1 = 999.
                signal.dMaxXSpan = signal.dMaxX -signal.dMinX;
                signal.dMinY = -8000;
                signal.dMaxY = 8000;
                signal.dMinYSpan = 0.1;
                // The largest Y span is derived the same way: 8000 - (-8000) = 16000.
                signal.dMaxYSpan = signal.dMaxY - signal.dMinY;
                // This is the wavelength grid given at registration. Each spectrum sent later
                // carries its own start, end and step in MONITOR_SPECPARAMS.
                signal.dWlFrom = 190;
                signal.dWlStep = 1;
                signal.dWlTo = 500.0;
    
                m_ChemStationDataExchange.PlotRegisterSpectrum(ChemStationSignalID, signal);
            }
        }

        private void UnregisterMonitorUVSpectrumTrace(int ChemStationSignalID)
        {
            // Removes the spectrum by its ID only. As with UnregisterMonitorTrace, the map entry
            // is left to the caller.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::UnregisterMonitorUVSpectrumTrace"))
            {
                t.TraceVerbose("ChemStationSignalID=" + ChemStationSignalID.ToString(CultureInfo.InvariantCulture));

                m_ChemStationDataExchange.PlotUnregisterSpectrum(ChemStationSignalID);
            }
        }

        private void MonitorUVSpectrumTrace_OnTraceInfoChanged(RawDataBase TraceSource)
        {
            // Works like MonitorTrace_OnTraceInfoChanged, but uses the spectrum register and
            // unregister calls. The cast assumes the handler is attached only to
            // MonitorUVSpectrumTrace.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorUVSpectrumTrace_OnTraceInfoChanged"))
            {
                MonitorUVSpectrumTrace Trace = (MonitorUVSpectrumTrace)TraceSource;

                t.TraceVerbose("TraceSource: " + Trace.TraceName);

                // Register or unregister tracedata
                
                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
                if (Trace.IsMonitorTraceAssigned())
                {
                    RegisterMonitorUVSpectrumTrace(Trace, ChemStationSignalID);
                }
                else
                {
                    UnregisterMonitorUVSpectrumTrace(ChemStationSignalID);
                }
            }
        }
        private void MonitorUVSpectrumTrace_OnSetRunMarker(MonitorUVSpectrumTrace TraceSource)
        {
            // The ID lookup still throws KeyNotFoundException if this trace has no entry in the
            // map.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorUVSpectrumTrace_OnSetRunMarker"))
            {
                t.TraceVerbose("TraceSource: " + TraceSource.TraceName);

                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
                // No run marker in ChemStation UVSpectrum Signals
            }
        }
        private void MonitorUVSpectrumTrace_OnResetData(MonitorUVSpectrumTrace TraceSource)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorUVSpectrumTrace_OnResetData"))
            {
                t.TraceVerbose("TraceSource: " + TraceSource.TraceName);

                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
            }
        }

        private void MonitorUVSpectrumTrace_OnNewTraceData(MonitorUVSpectrumTrace TraceSource,
            IRCMonitoringSpectra[] spectra)
        {
            // Sends at most one spectrum per event: the first element that is an
            // IRCMonitoringUVSpectra. Elements of other types are skipped. If the array is empty
            // or holds no UV spectrum, nothing is sent.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::MonitorUVSpectrumTrace_OnNewTraceData"))
            {
                int ChemStationSignalID = m_RegisteredTraces[TraceSource];

                foreach (IRCMonitoringSpectra baseSpec in spectra)
                {
                    IRCMonitoringUVSpectra spec = baseSpec as IRCMonitoringUVSpectra;

                    if (spec == null) continue;
                    
                    MONITOR_SPECPARAMS param = new MONITOR_SPECPARAMS();

                    // The wavelength values are narrowed from double to float to fit the
                    // MONITOR_SPECPARAMS fields.
                    param.fWlFrom = (float)spec.SpectrumWavelengthStart;
                    param.fWlTo = (float)spec.SpectrumWavelengthTo;
                    param.fWlStep = (float)spec.SpectrumWavelengthStep;

                    // Only the Y values are scaled, by YAxisMult. The wavelength axis is passed on
                    // unchanged.
                    double[] fMins = spec.DataStream;

                    // scale values
                    TraceBase.ScaleArrayValues(ref fMins, TraceSource.YAxisMult);

                    // Pass data to Plot for drawing
                    m_ChemStationDataExchange.PlotSendSpectrumDataDouble(ChemStationSignalID, param, fMins);
                    // GC.KeepAlive keeps fMins reachable until this point, so the array is not
                    // collected while the send call above is running.
                    GC.KeepAlive(fMins);

                    // process only first (assumption currently: one UV spectrum per injection)
                    break;
                }
            }
        }
        #endregion ChemStation UVSpectrum Signal Handling

        private void RegisterRunTraces()
        {
            // Chrom and aux traces share one running ID sequence. With 3 chrom and 2 aux traces,
            // the chrom traces get 0, 1 and 2 and the aux traces get 3 and 4. Dictionary.Add
            // throws if a trace is already a key, so m_RegisteredTraces must not still hold these
            // traces when this runs.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterRunTraces"))
            {
                // Chrom Traces
                int Offset = 0;
                foreach (ChromTrace Trace in m_DataAdapter.ChromTraces)
                {
                    try
                    {
                        // If registration fails, the error is logged and the loop continues. The
                        // handlers and the map entry are still added, so the trace keeps its ID
                        // slot.
                        RegisterChromTrace(Trace, Offset);
                    }
                    catch (Exception ex)
                    {
                        AppContext.getInstance().LogException(ex);
                        t.TraceException(ex);

                        m_ModuleInfo.ModuleLogFile.LogLine("Registration of Chrom Trace #" +
                            Offset.ToString(CultureInfo.InvariantCulture) + " " + Trace.TraceName + " failed.");
                    }

                    Trace.OnNewTraceData += ChromTrace_OnNewTraceData;
                    Trace.OnTraceInfoChanged += ChromTrace_OnTraceInfoChanged;
                    Trace.OnRawDataStateChanged += RunTrace_OnTraceStateChanged;

                    m_RegisteredTraces.Add(Trace, Offset);

                    // The counter advances even after a failed registration, so the IDs of the
                    // later traces do not shift.
                    ++Offset;
                }

                // Aux Traces
                foreach (AuxTrace Trace in m_DataAdapter.AuxTraces)
                {
                    try
                    {
                        RegisterAuxTrace(Trace, Offset);
                    }
                    catch (Exception ex)
                    {
                        AppContext.getInstance().LogException(ex);
                        t.TraceException(ex);

                        m_ModuleInfo.ModuleLogFile.LogLine("Registration of Aux Trace #" +
                            Offset.ToString(CultureInfo.InvariantCulture) + " " + Trace.TraceName + " failed.");
                    }

                    Trace.OnNewTraceData += AuxTrace_OnNewTraceData;
                    Trace.OnTraceInfoChanged += AuxTrace_OnTraceInfoChanged;
                    Trace.OnRawDataStateChanged += RunTrace_OnTraceStateChanged;

                    m_RegisteredTraces.Add(Trace, Offset);

                    ++Offset;
                }

                // Analytical Results
                int ResultNum = 0;
                // Analytical results are numbered from 0 on their own, so their values repeat the
                // chrom IDs. They do not collide because the map's keys are the trace objects, not
                // the numbers.
                foreach (AnalyticalResult ar in m_DataAdapter.AnalyticalResults)
                {
                    ar.OnNewTraceData += AnalyticalResult_OnNewRawData;
                    ar.OnTraceInfoChanged += AnalyticalResult_OnRawDataInfoChanged;
                    ar.OnRawDataStateChanged += RunTrace_OnTraceStateChanged;

                    m_RegisteredTraces.Add(ar, ResultNum);

                    ++ResultNum;
                }


                // UV Spectrum Traces
                foreach (UVSpectrumTrace Trace in m_DataAdapter.UVSpectrumTraces)
                {
                    // UV spectrum traces get handlers but no map entry here. Only the one chosen
                    // by RegisterActiveUVSpectrumTrace is registered.
                    Trace.OnNewTraceData += UVSpectrumTrace_OnNewTraceData;
                    Trace.OnTraceInfoChanged += UVSpectrumTrace_OnTraceInfoChanged;
                    Trace.OnRawDataStateChanged += RunTrace_OnTraceStateChanged;
                }

                RegisterActiveUVSpectrumTrace();

                // The control adapter is optional. When it is present, it receives all four
                // collections after the handlers are attached.
                if (m_ControlAdapter != null)
                {
                    m_ControlAdapter.SetRunTraces(m_DataAdapter.ChromTraces, m_DataAdapter.AuxTraces,
                        m_DataAdapter.UVSpectrumTraces, m_DataAdapter.AnalyticalResults);
                }
            }
        }

        /// <summary>
        /// UVSpectrum traces must be registered according to our special method:
        /// As there is only one single instance in the entire ChemStation UI
        /// that can display a UVSpectrum signal. Therefore we must make sure to not
        /// register more than one UVSpectrum trace
        /// </summary>
        private void RegisterActiveUVSpectrumTrace()
        {
            // m_UVSpectrumTrace is cleared first, so the choice is always made again from the
            // current collection.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterRunTraces"))
            {
                // set the most valid active trace / "m_UVSpectrumTrace"
                if (m_UVSpectrumTrace != null)
                        m_UVSpectrumTrace = null;

                // The first trace is taken. A later trace with Acquire true replaces it, and the
                // loop stops once the chosen trace has Acquire true. With A(false), B(true),
                // C(true), A is taken, then B replaces it and the loop stops, so B wins. If all
                // are false, A stays.
                foreach (UVSpectrumTrace Trace in m_DataAdapter.UVSpectrumTraces)
                {
                    if (m_UVSpectrumTrace == null ||
                        //currently selected trace is not valid, or ...
                        // if we have multiple such traces, choose the one out of them that's not overwritten by a MonitorTrace
                        Trace.Acquire == true)
                    {
                        m_UVSpectrumTrace = Trace;
                    }

                    if (m_UVSpectrumTrace != null &&
                        m_UVSpectrumTrace.Acquire == true)
                    {
                        break;
                    }
                }

                // create listeners and data buffers
                if (m_UVSpectrumTrace != null)
                {
                    try
                    {
                        // The active UV spectrum trace is always registered with ID 0. If this
                        // fails, the error is logged and m_UVSpectrumTrace stays set.
                        RegisterUVSpectrumTrace(m_UVSpectrumTrace, 0);
                    }
                    catch (Exception ex)
                    {
                        AppContext.getInstance().LogException(ex);
                        t.TraceException(ex);

                        m_ModuleInfo.ModuleLogFile.LogLine("Registration of Active UVSpectrum Trace "
                            + m_UVSpectrumTrace.TraceName + " failed.");
                    }
                }
            }
        }

        private bool HasDataAcquisition()
        {
            // Returns true as soon as any trace in any collection is not eIsEmpty. Null
            // collections are skipped. If every collection is null, empty or all eIsEmpty, the
            // result is false.
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::HasDataAcquisition"))
            {
                if (m_DataAdapter.ChromTraces != null)
                {
                    foreach (ChromTrace Trace in m_DataAdapter.ChromTraces)
                    {
                        if (Trace.RawdataState != RawDataBase.ERawDataState.eIsEmpty)
                            return true;
                    }
                }

                if (m_DataAdapter.AuxTraces != null)
                {
                    foreach (AuxTrace Trace in m_DataAdapter.AuxTraces)
                    {
                        if (Trace.RawdataState != RawDataBase.ERawDataState.eIsEmpty)
                            return true;
                    }
                }

                if (m_DataAdapter.UVSpectrumTraces != null)
                {
                    foreach (UVSpectrumTrace Trace in m_DataAdapter.UVSpectrumTraces)
                    {
                        if (Trace.RawdataState != RawDataBase.ERawDataState.eIsEmpty)
                            return true;
                    }
                }

                if (m_DataAdapter.AnalyticalResults != null)
                {
                    foreach (AnalyticalResult Trace in m_DataAdapter.AnalyticalResults)
                    {
                        if (Trace.RawdataState != RawDataBase.ERawDataState.eIsEmpty)
                            return true;
                    }
                }

                return false;
            }
        }

        public void Debug_LogTraceStates()
        {
            // Writes one state line per chrom, aux and UV trace, followed by a summary line. For
            // aux traces, the value labelled "Acquire" is StoreAuxTrace.
            foreach (ChromTrace ct in m_DataAdapter.ChromTraces)
            {
                m_ModuleInfo.ModuleLogFile.LogLine(ct.GetTraceStateDump() + "; Acquire=" + ct.Acquire);
            }

            foreach (AuxTrace at in m_DataAdapter.AuxTraces)
            {
                m_ModuleInfo.ModuleLogFile.LogLine(at.GetTraceStateDump() + "; Acquire=" + at.StoreAuxTrace);
            }

            foreach (UVSpectrumTrace uv in m_DataAdapter.UVSpectrumTraces)
            {
                m_ModuleInfo.ModuleLogFile.LogLine(uv.GetTraceStateDump() + "; Acquire=" + uv.Acquire);
            }

            // Analytical results get no lines of their own. They still affect the two flags in
            // this line through IsDataAcquisitionComplete and AreAllTracesStopped.
            m_ModuleInfo.ModuleLogFile.LogLine(string.Format("Overall Acq State: AcquisitionRunning={0}; IsDataAcquisitionComplete={1}; AreAllTracesStopped={2}",
                m_bAcquisitionRunning, IsDataAcquisitionComplete(), AreAllTracesStopped()));
        }

        public void Debug_LogTraceData()
        {
            // Calls ActivateTracing on every chrom, aux and UV spectrum trace. Analytical results
            // are not included.
            foreach (ChromTrace ct in m_DataAdapter.ChromTraces)
            {
                ct.ActivateTracing();
            }
            foreach (AuxTrace at in m_DataAdapter.AuxTraces)
            {
                at.ActivateTracing();
            }
            foreach (UVSpectrumTrace us in m_DataAdapter.UVSpectrumTraces)
            {
                us.ActivateTracing();
            }
        }

        private bool IsDataAcquisitionComplete()
        {
            // Acquisition counts as unfinished while any trace or result is eWaitingForData or
            // eAcquisition. Every other state counts as done, so empty collections give true.
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::IsDataAcquisitionComplete"))
            {
                foreach (ChromTrace Trace in m_DataAdapter.ChromTraces)
                {
                    if (Trace.RawdataState == RawDataBase.ERawDataState.eWaitingForData ||
                        Trace.RawdataState == RawDataBase.ERawDataState.eAcquisition)
                    {
                        return false;
                    }
                }

                foreach (AuxTrace Trace in m_DataAdapter.AuxTraces)
                {
                    if (Trace.RawdataState == RawDataBase.ERawDataState.eWaitingForData ||
                        Trace.RawdataState == RawDataBase.ERawDataState.eAcquisition)
                    {
                        return false;
                    }
                }
                foreach (UVSpectrumTrace Trace in m_DataAdapter.UVSpectrumTraces)
                {
                    if (Trace.RawdataState == RawDataBase.ERawDataState.eWaitingForData ||
                        Trace.RawdataState == RawDataBase.ERawDataState.eAcquisition)
                    {
                        return false;
                    }
                }
                foreach (AnalyticalResult ar in m_DataAdapter.AnalyticalResults)
                {
                    if (ar.RawdataState == RawDataBase.ERawDataState.eWaitingForData ||
                        ar.RawdataState == RawDataBase.ERawDataState.eAcquisition)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        private bool AreAllTracesStopped()
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "RapidControlAdapter::AreAllTracesStopped"))
            {
                // Once a collection contains a trace that is still collecting, bRetVal skips the
                // collections after it. The current loop still logs every collecting trace in its
                // own collection: two collecting chrom traces are both logged, and the aux traces
                // are not examined.
                bool bRetVal = true;

                if (bRetVal)
                {
                    foreach (ChromTrace Trace in m_DataAdapter.ChromTraces)
                    {
                        if (Trace.IsCollecting())
                        {
                            bRetVal = false;
                            t.TraceVerbose("ChromTrace acquisition is still running: " + Trace.TraceName);
                        }
                    }
                }

                if (bRetVal)
                {
                    foreach (AuxTrace Trace in m_DataAdapter.AuxTraces)
                    {
                        if (Trace.IsCollecting())
                        {
                            bRetVal = false;
                            t.TraceVerbose("AuxTrace acquisition is still running: " + Trace.TraceName);
                        }
                    }
                }

                if (bRetVal)
                {
                    foreach (UVSpectrumTrace Trace in m_DataAdapter.UVSpectrumTraces)
                    {
                        if (Trace.IsCollecting())
                        {
                            bRetVal = false;
                            t.TraceVerbose("UVSpectrumTrace acquisition is still running: " + Trace.TraceName);
                        }
                    }
                }

                if (bRetVal)
                {
                    foreach (AnalyticalResult Trace in m_DataAdapter.AnalyticalResults)
                    {
                        if (Trace.IsCollecting())
                        {
                            bRetVal = false;
                            t.TraceVerbose("AnalyticalResult acquisition is still running: " + Trace.RawDataName);
                        }
                    }
                }

                return bRetVal;
            }
        }

        private void RunTrace_OnTraceStateChanged(RawDataBase TraceSource, RawDataBase.ERawDataState NewState)
        {
            // Handles state changes for chrom, aux, UV spectrum and analytical-result traces. A
            // start time is set only when a ChromTrace that is in the map enters eAcquisition.
            using (new ScopeTracer(m_TraceSource, "RapidControlAdapter::RunTrace_OnTraceStateChanged"))
            {
                try
                {
                    if (NewState == RawDataBase.ERawDataState.eAcquisition)
                    {
                        if (TraceSource is ChromTrace)
                        {
                            ChromTrace Trace = (ChromTrace)TraceSource;
                            if (m_RegisteredTraces.ContainsKey(TraceSource))
                            {
                                double Offset;
                                // If there is no control adapter, or it reports no offset, the
                                // offset is 0. The start time is offset + RunDelayTime: an offset
                                // of 0.5 with a run delay of 1.2 gives 1.7.
                                if (m_ControlAdapter == null || ! m_ControlAdapter.GetChromTraceDataStartOffset(Trace.TraceNumber, out Offset))
                                    Offset = 0;
                                double StartTime = Offset + Trace.RunDelayTime;

                                int ChemStationSignalID = m_RegisteredTraces[TraceSource];
                                m_ChemStationDataExchange.SigSetStartTime(ChemStationSignalID, StartTime);
                            }
                        }
                    }
                }
                finally
                {
                    // This runs after every state change, even if setting the start time threw.
                    // Whenever no trace is waiting or acquiring, RAWDATA_ACQUISITION_STOPPED is
                    // reported again, so later changes can repeat the report.
                    bool bTracesDone = IsDataAcquisitionComplete();

                    if (bTracesDone)
                    {
                        UpdateRawdataState(ACTUAL_RAWDATA_STATE.RAWDATA_ACQUISITION_STOPPED);
                    }
                }
            }
        }

        #endregion Private Methods
    }
}
