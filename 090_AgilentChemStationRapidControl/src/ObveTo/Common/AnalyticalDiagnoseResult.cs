/*
 * Records diagnostic results that an instrument module reports during a run into a
 * diagnose-results register stored in the run's data folder. PrepareForAcq fetches the shared
 * DiagnoseResultsDataFile instance, builds creation info from module and result metadata, and
 * creates the register. It also subscribes a converter whose Result event logs each batch and
 * writes it to that register. ProcessNewData feeds run diagnostic values to the converter.
 * StopCollectingData saves the register as DiagResults.REG, calls Release to balance the AddRef
 * from preparation, and deletes the register once the data file reports collecting finished. A
 * static lock shared by every instance serializes prepare, start, data, and stop calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Agilent.ChemStation.Instrument.Utils.DataFiles;
using Agilent.ChemStation.Instrument.Utils.DiagnoseResultsDataFile;
using Agilent.ChemStation.RapidControl.ObveTo.DiagResult;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.AnalyticalResults;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    internal class AnalyticalDiagnoseResult : AnalyticalResult, IDisposable
    {
        /// <summary>
        /// Set in PrepareDiagResultRegister and cleared when that setup throws. While it is null,
        /// WriteData drops every incoming item.
        /// </summary>
        private ConvertIrcKeyValue2DiagnoseResultData converter;

        public AnalyticalDiagnoseResult(int dataChannelNumber, ModuleInfo moduleInfo)
            : base(dataChannelNumber, moduleInfo)
        {
        }

        /// <summary>
        /// Built once per preparation. The same object is used to create the register and is passed
        /// with every later write, so results are filed under this module and result info.
        /// </summary>
        private DiagnoseResultCreationInfo DiagResultCreationInfo { get; set; }

        /// <summary>
        /// Holds the shared data file taken from DiagnoseResultsDataFile.Instance during
        /// preparation.
        /// </summary>
        private DiagnoseResultsDataFile DiagnoseResultsDataFile { get; set; }

        #region Dispose
        /// <summary>
        /// Makes the Dispose body run at most once per instance.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// dispose this intance
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tells the garbage collector not to call a finalizer for this object after the
            // explicit cleanup.
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Runs setup under the shared lock. If setup throws, the exception is logged and converter
        /// is set to null so later data is ignored. AddRef and the base preparation still run in
        /// the finally block either way.
        /// </summary>
        public override void PrepareForAcq()
        {
            lock (LockObject)
            {
                try
                {
                    PrepareDiagResultRegister();
                }
                catch (Exception exc)
                {
                    converter = null;
                    AppContext.getInstance().LogException(exc);
                }
                finally
                {
                    DiagnoseResultsDataFile.AddRef();
                    base.PrepareForAcq();
                }
            }
        }

        /// <summary>
        /// Wraps only the base call, so starting cannot interleave with data processing or stopping
        /// on any instance.
        /// </summary>
        public override void StartCollectingData(RawDataBase.CollectRawDataCallback traceDataCallback, PollingTimer pollTimer)
        {
            lock (LockObject)
            {
                base.StartCollectingData(traceDataCallback, pollTimer);
            }
        }

        /// <summary>
        /// A DataFileException from saving is traced and swallowed. Any other exception still
        /// passes through the finally block, so the base stop, Release and the finish check always
        /// run.
        /// </summary>
        public override void StopCollectingData(RawDataBase.ERawdataStopReason reason)
        {
            using (ScopeTracer tracer = new ScopeTracer(RawDataBase.m_TraceSource, "AnalyticalDiagResult::StopCollectingData"))
            {

                lock (LockObject)
                {
                    try
                    {
                        // The collecting check runs before base.StopCollectingData in the finally
                        // block. The save is also skipped when no data file was obtained.
                        if (IsCollecting() && DiagnoseResultsDataFile != null)
                        {
                            string diagResPath = GetDiagResultsPathName();
                            DiagnoseResultsDataFile.SaveToFile(diagResPath);
                        }
                    }
                    catch (DataFileException exc)
                    {
                        tracer.TraceError(exc.Message);
                    }
                    finally
                    {
                        base.StopCollectingData(reason);
                        // Balances the AddRef made in PrepareForAcq.
                        DiagnoseResultsDataFile.Release();

                        // The register is deleted only when the shared data file reports
                        // collecting finished after this Release. Until then it is kept for the
                        // other users.
                        if (DiagnoseResultsDataFile.IsDataCollectingFinished())
                        {
                            var diagnoseResultsDataFile = DiagnoseResultsDataFile;
                            if (diagnoseResultsDataFile != null)
                                diagnoseResultsDataFile.DeleteRegister();
                        }

                        tracer.TraceInfo("Stopped collecting data");
                    }
                }
            }
        }

        /// <summary>
        /// Static, so one lock covers every instance of this class, not just one channel.
        /// </summary>
        private static readonly object LockObject = new object();

        /// <summary>
        /// Reads the data path, file name and subdirectory variables through ChemDataAccessor. The
        /// subdirectory variable is _DataSeqSubDir$ while a sequence runs and _DataSubDir$
        /// otherwise. For example, path Data, subdir Seq1 and file Run1 give
        /// Data\Seq1\Run1\DiagResults.REG. An empty subdir gives Data\Run1\DiagResults.REG.
        /// </summary>
        private static string GetDiagResultsPathName()
        {
            ChemDataAccessor ddCp = new ChemDataAccessor(AppContext.getInstance().HpCore.hCpMain.ToInt32());
            string diagResRegPathName;
            string sDataPath = ddCp.GetValueString("_DataPath$");
            string sDataFile1 = ddCp.GetValueString("_DataFile1$");
            string sDataSubDir = ddCp.GetValueString(AppContext.getInstance().Instrument.SequenceRunning ? "_DataSeqSubDir$" : "_DataSubDir$");
            if (string.IsNullOrEmpty(sDataSubDir))
            {
                diagResRegPathName = Path.Combine(sDataPath, sDataFile1);
                diagResRegPathName = Path.Combine(diagResRegPathName, "DiagResults.REG");
            }
            else
            {
                diagResRegPathName = Path.Combine(sDataPath, sDataSubDir);
                diagResRegPathName = Path.Combine(diagResRegPathName, sDataFile1);
                diagResRegPathName = Path.Combine(diagResRegPathName, "DiagResults.REG");
            }
            return diagResRegPathName;
        }

        /// <summary>
        /// Disposes the shared data file if one was obtained. The disposed flag stops a second call
        /// from repeating this.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (DiagnoseResultsDataFile != null)
                    DiagnoseResultsDataFile.Dispose();
                disposed = true;
            }
        }

        /// <summary>
        /// Writes the diagnostic values to the register before handing the data to the base class,
        /// all under the shared lock.
        /// </summary>
        protected override void ProcessNewData(AnalyticalResultData analyticalResultData, IRCAnalyticalResultDataInfo analyticalResultDataInfo)
        {
            lock (LockObject)
            {
                WriteData(analyticalResultData);
                base.ProcessNewData(analyticalResultData, analyticalResultDataInfo);
            }
        }

        /// <summary>
        /// Must run before any data arrives, because it sets converter, DiagResultCreationInfo and
        /// the data file used by WriteData and StopCollectingData. It is called only from
        /// PrepareForAcq, which catches its exceptions.
        /// </summary>
        private void PrepareDiagResultRegister()
        {
            using (ScopeTracer tracer = new ScopeTracer(RawDataBase.m_TraceSource, "AnalyticalDiagResult::PrepareDiagResultRegister"))
            {
                DiagnoseResultsDataFile = DiagnoseResultsDataFile.Instance;

                string sDiagResultsRegPathName = GetDiagResultsPathName();
                // Module fields come from m_ModuleInfo and its adapter's config info, while result
                // fields come from AnalyticalResultInfo. The register path is computed from the
                // current ChemStation data variables at preparation time.
                DiagResultCreationInfo = new DiagnoseResultCreationInfo
                {
                    ModuleNumber = (int)m_ModuleInfo.ModuleInstanceNumber,
                    ModuleId = m_ModuleInfo.ModuleInstanceID,
                    ModuleName = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.ModuleDisplayName,
                    ModuleSerial = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.SerialNumber,
                    ModuleProductId = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.ModuleID,
                    AnalyticalResultInfoId = AnalyticalResultInfo.ID,
                    AnalyticalResultInfoName = AnalyticalResultInfo.Name,
                    AnalyticalResultInfoDescription = AnalyticalResultInfo.Description,
                    DiagResultsRegPathName = sDiagResultsRegPathName
                };

                converter = new ConvertIrcKeyValue2DiagnoseResultData();
                // Each batch the converter reports is written to the module log before the
                // register write. As a result, the log shows the batch even if the write fails.
                converter.Result += (l =>
                    {
                        LogDiagnoseResultData(l);
                        DiagnoseResultsDataFile.WriteDiagnoseResultData(DiagResultCreationInfo, l);
                    });
                // The creation info is logged before the register is created, so it appears in the
                // module log even if CreateRegister throws.
                LogDiagnoseResultCreationInfo();
                DiagnoseResultsDataFile.CreateRegister(DiagResultCreationInfo, false);
                tracer.TraceInfo("Created diag result register for module " + m_ModuleInfo.ModuleInstanceID);
            }
        }

        private void WriteData(AnalyticalResultData analyticalResultData)
        {
            using (ScopeTracer tracer = new ScopeTracer(RawDataBase.m_TraceSource, "AnalyticalDiagResult::WriteData"))
            {
                // Null data is ignored, and so is all data when preparing the register failed.
                // Items that are not run diagnostic results, or that have no values, are skipped
                // silently.
                if (analyticalResultData == null || converter == null) return;

                // Each item is checked separately. Only IRCAnalyticalRunDiagnosticResultData items
                // with non-null Values reach the converter.
                foreach (var resultData in analyticalResultData.Data)
                {
                    var diagResultData = resultData as IRCAnalyticalRunDiagnosticResultData;
                    if (diagResultData != null)
                    {
                        var diagnoseValues = diagResultData.Values;
                        if (diagnoseValues != null)
                        {
                            try
                            {
                                // A DataFileException here is traced and the loop moves on to the
                                // next item. Other exceptions leave WriteData and ProcessNewData
                                // before the base call.
                                converter.Process(diagnoseValues, m_AnalyticalResultRunInfo);
                            }
                            catch (DataFileException exc)
                            {
                                tracer.TraceError(exc.Message);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one line per creation-info field between begin and end markers in the module log.
        /// </summary>
        private void LogDiagnoseResultCreationInfo()
        {
            string event_messages = "Event                   => Analytical Results ";

            m_ModuleInfo.ModuleLogFile.LogLine("Begin Log DiagnoseResultCreationInfo");
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "ModuleNumber: " + DiagResultCreationInfo.ModuleNumber);
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "ModuleId: " + DiagResultCreationInfo.ModuleId);
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "ModuleName: " + DiagResultCreationInfo.ModuleName);
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "ModuleSerial: " + DiagResultCreationInfo.ModuleSerial);
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "ModuleProductId: " + DiagResultCreationInfo.ModuleProductId);
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "AnalyticalResultInfoId: " + DiagResultCreationInfo.AnalyticalResultInfoId);
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "AnalyticalResultInfoName: " + DiagResultCreationInfo.AnalyticalResultInfoName);
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "AnalyticalResultInfoDescription: " + DiagResultCreationInfo.AnalyticalResultInfoDescription);
            m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "DiagResultsRegPathName: " + DiagResultCreationInfo.DiagResultsRegPathName);
            m_ModuleInfo.ModuleLogFile.LogLine("End Log DiagnoseResultCreationInfo");
        }

        /// <summary>
        /// Writes a block of eight field lines per result, followed by a line carrying only the
        /// prefix as a separator. An empty list produces just the begin and end markers.
        /// </summary>
        private void LogDiagnoseResultData(List<DiagnoseResultData> results)
        {
            string event_messages = "Event                   => Analytical Results ";

            m_ModuleInfo.ModuleLogFile.LogLine("Begin Log DiagnoseResultData");
            foreach (var result in results)
            {
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "AnalyticalResultInfoId: " + result.AnalyticalResultInfoId);
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "AnalyticalResultInfoName: " + result.AnalyticalResultInfoName);
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "AnalyticalResultInfoDescription: " + result.AnalyticalResultInfoDescription);
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "Name: " + result.Name);
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "Description: " + result.Description);
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "Value: " + result.Value);
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "TypeOfValue: " + result.TypeOfValue);
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages + "Unit: " + result.Unit);
                m_ModuleInfo.ModuleLogFile.LogLine(event_messages);
            }
            m_ModuleInfo.ModuleLogFile.LogLine("End Log DiagnoseResultData");
        }
    }
}
