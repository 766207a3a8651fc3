/*
 * Merges the signal buffers of several column compartment submodules into one set of cluster
 * traces, with one queue per configured monitor trace and one per aux trace. A read through
 * GetMonitorData or GetAuxData first polls every submodule buffer and keys each returned record by
 * module and trace number. It then takes m_methodUpdateLock, appends one record per cluster trace
 * and drains the requested queue into the out lists. A cluster trace either maps to a fixed
 * submodule trace in the config or follows the module and trace chosen by the last
 * SetSelectedValvePosition call. With neither, it receives a zero-filled copy of another trace's
 * timing.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.ModuleAccess
{
    internal class ColumnCompClusterSignalBuffer : ISignalBuffer
    {
        readonly ColumnCompClusterConfig m_config;
        /// <summary>
        /// Submodule accessors, read by index alongside m_config.SubModules, so entry i must belong
        /// to the i-th configured submodule.
        /// </summary>
        readonly IGenericModuleAccess[] m_subModules;
        /// <summary>
        /// Module and trace number that unmapped cluster traces follow; written only by
        /// SetSelectedValvePosition, and read under m_methodUpdateLock in GetSubModuleTraceKey.
        /// </summary>
        ModuleIdEnum m_currentModule;
        int m_currentModuleTraceNumber;
        /// <summary>
        /// One queue per cluster monitor trace, in the order of m_config.MonitorTraces, so a signal
        /// ID is a list index; after a collection pass each queue holds at most 120 records.
        /// </summary>
        readonly List<Queue<MonitorDataRecord>> m_monitorQueues = new List<Queue<MonitorDataRecord>>();
        /// <summary>
        /// One queue per cluster aux trace, indexed like m_monitorQueues by position in
        /// m_config.AuxTraces.
        /// </summary>
        readonly List<Queue<AuxTraceDataRecord>> m_auxtraceQueues = new List<Queue<AuxTraceDataRecord>>();
        readonly object m_methodUpdateLock = new object();

        public ColumnCompClusterSignalBuffer(ColumnCompClusterConfig config, IGenericModuleAccess[] subModules)
        {
            m_subModules = subModules;
            m_config = config;
            CreateQueues();
        }

        /// <summary>
        /// Called only from the constructor, so the number of queues is fixed by the config's trace
        /// lists at construction time.
        /// </summary>
        private void CreateQueues()
        {
            this.m_monitorQueues.Clear();
            foreach (IConfigSignalProperties t in m_config.MonitorTraces)
            {
                this.m_monitorQueues.Add(new Queue<MonitorDataRecord>());
            }

            this.m_auxtraceQueues.Clear();
            foreach (IConfigSignalProperties t in m_config.AuxTraces)
            {
                this.m_auxtraceQueues.Add(new Queue<AuxTraceDataRecord>());
            }
        }

        /// <summary>
        /// Pulls fresh submodule aux data, then dequeues every pending record for the trace and
        /// concatenates their points in arrival order. endOfData is true if any drained record
        /// carried the flag. A signalID outside the aux trace range makes the list indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void GetAuxData(int signalID, out List<double> timepoints, out List<double> datapoints, out bool endOfData)
        {
            endOfData = false;
            timepoints = new List<double>();
            datapoints = new List<double>();

            int trace = signalID;
            CollectSubmoduleAuxTraces();
            // Without braces the lock covers the whole while loop, so a concurrent collection pass
            // cannot enqueue between the count check and the last dequeue.
            lock (m_methodUpdateLock)
            while (m_auxtraceQueues[trace].Count > 0)
            {
                var dataRecord = m_auxtraceQueues[trace].Dequeue();
                if (dataRecord.EndOfData)
                {
                    endOfData = true;
                }
                timepoints.AddRange(dataRecord.Timepoints);
                datapoints.AddRange(dataRecord.Datapoints);
            }
        }

        /// <summary>
        /// Same pull-then-drain pattern as GetAuxData, applied to monitor traces, with each
        /// record's start marker translated into an index within the concatenated list.
        /// </summary>
        public void GetMonitorData(int signalID, out List<double> timepoints, out List<double> datapoints, out bool containsStart, out int startIndex)
        {
            containsStart = false;
            startIndex = 0;
            timepoints = new List<double>();
            datapoints = new List<double>();

            int trace = signalID;
            CollectSubmoduleMonitorTraces();
            lock (m_methodUpdateLock)
            while (m_monitorQueues[trace].Count > 0)
            {
                var dataRecord = m_monitorQueues[trace].Dequeue();
                if (dataRecord.ContainsStart)
                {
                    containsStart = true;
                    // A record's StartIndex is relative to its own points, so the count already
                    // copied is added. With 10 points from earlier records and StartIndex 3,
                    // startIndex becomes 13. If several drained records contain a start, the last
                    // one wins.
                    startIndex = datapoints.Count + dataRecord.StartIndex;
                }
                timepoints.AddRange(dataRecord.Timepoints);
                datapoints.AddRange(dataRecord.Datapoints);
            }
        }

        public void GetChromData(int signalID, out List<double> chromdata, out bool endOfData)
        {
            throw new NotImplementedException();
        }

        public void GetSpectraData(int signalID, out List<SpectrumDescriptor> spectradata, out bool endOfData)
        {
            throw new NotImplementedException();
        }

        public void GetSpectraMonitorData(int signalID,
            out List<SpectrumMonitorDescriptor> spectra,
            out bool containsStart,
            out int startIndex)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Empties each aux trace queue, dropping records not yet read by GetAuxData; the monitor
        /// queues keep their contents.
        /// </summary>
        public void ClearSignalBuffer()
        {
            foreach (var queue in this.m_auxtraceQueues)
            {
                queue.Clear();
            }
        }

        public bool GetChromTraceDataStartOffset(int signalID, out double dOffsetTime)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Records which submodule and trace unmapped cluster traces follow. A row without a module
        /// ID sets Invalid, which makes GetSubModuleTraceKey return null and the collectors fall
        /// back to zero-filled records.
        /// </summary>
        public void SetSelectedValvePosition(IPlumbingTableRow selectedValvePosition)
        {
            lock (m_methodUpdateLock)
            {
                if (selectedValvePosition.ModuleIdSpecified)
                {
                    m_currentModule = selectedValvePosition.ModuleId;
                }
                else
                {
                    m_currentModule = ModuleIdEnum.Invalid;
                }

                if (m_currentModule != ModuleIdEnum.Invalid)
                {
                    // A location in the Column2 temperature zone selects the module's trace number
                    // 1; any other zone selects trace 0.
                    if (ColumnCompClusterConfig.GetColumnTemperatureZone(selectedValvePosition.LocationInColumnComp.Location) == TemperatureZoneEnum.Column2)
                    {
                        m_currentModuleTraceNumber = 1;
                    }
                    else
                    {
                        m_currentModuleTraceNumber = 0;
                    }
                }
                else
                {
                    m_currentModuleTraceNumber = 0;
                }
            }
        }

        /// <summary>
        /// Builds the dictionary key used both by the collection loops and by GetSubModuleTraceKey:
        /// the enum's string form, an underscore and the trace number. For example, trace 1 of a
        /// module reads "&lt;module&gt;_1". Both sides must build keys the same way or the lookups
        /// miss.
        /// </summary>
        static string GetKey(ModuleIdEnum moduleID, int traceNumber)
        {
            return moduleID + "_" + traceNumber;
        }

        /// <summary>
        /// Works in two phases. First it reads every submodule buffer before taking the lock. Then
        /// it updates the cluster queues under m_methodUpdateLock. Keys for a module's traces are
        /// unique, so each submodule trace leaves exactly one dictionary entry.
        /// </summary>
        void CollectSubmoduleMonitorTraces()
        {
            Dictionary<string, MonitorDataRecord> monitorTraceDictionary = new Dictionary<string, MonitorDataRecord>();

            int subModuleIndex;
            IGenericLCConfigBO subModuleConfig;
            for (subModuleIndex = 0; subModuleIndex < m_config.SubModules.Count; subModuleIndex++)
            {
                subModuleConfig = m_config.SubModules[subModuleIndex].GetSubModuleConfigBO();
                for (int traceNumber = 0; traceNumber < subModuleConfig.Config.MonitorTraces.Count; traceNumber++)
                {
                    List<double> timePoints, dataPoints;
                    bool containsStart;
                    int startIndex;
                    // Reads one submodule monitor trace. A null datapoint list is stored as a null
                    // entry, which the second phase treats as no data.
                    m_subModules[subModuleIndex].SignalBuffer.GetMonitorData(traceNumber, out timePoints, out dataPoints,
                        out containsStart, out startIndex);

                    string traceKey = GetKey(m_config.SubModules[subModuleIndex].ModuleId, traceNumber);

                    if (dataPoints != null)
                    {
                        monitorTraceDictionary[traceKey] = new MonitorDataRecord(timePoints, dataPoints, containsStart,
                            startIndex);
                    }
                    else
                    {
                        monitorTraceDictionary[traceKey] = null;
                    }
                }
            }

            lock (m_methodUpdateLock)
            {
                // Here the loop variable counts cluster monitor traces, not submodules, and also
                // serves as the queue index.
                for (subModuleIndex = 0;
                     subModuleIndex < m_config.MonitorTraces.Count;
                     subModuleIndex++)
                {
                    string key = GetSubModuleTraceKey(TraceTypeEnum.MonitorTrace, subModuleIndex);
                    if (key != null)
                    {
                        MonitorDataRecord monitorDataRecord;
                        monitorTraceDictionary.TryGetValue(key, out monitorDataRecord);
                        // Drops the oldest records until fewer than 120 remain, so after the
                        // enqueue below a queue holds at most 120. Trimming also happens when no
                        // record is added.
                        while (m_monitorQueues[subModuleIndex].Count >= 120)
                        {
                            m_monitorQueues[subModuleIndex].Dequeue();
                        }
                        if (monitorDataRecord != null)
                        {
                            // Enqueues a copy, so the queued record owns lists separate from the
                            // dictionary entry's.
                            m_monitorQueues[subModuleIndex].Enqueue(new MonitorDataRecord(monitorDataRecord));
                        }
                    }
                    else
                    {
                        // With no mapped trace and no selected module, takes the first record the
                        // dictionary enumerates. It queues a record with that record's timepoints
                        // and start marker but all datapoints zero, so a five-point record yields
                        // five zeros. Nothing is queued when no submodule trace was read or the
                        // first entry is null.
                        List<MonitorDataRecord> monitorData = new List<MonitorDataRecord>(monitorTraceDictionary.Values);

                        if (monitorData.Count > 0 && monitorData[0] != null)
                        {
                            List<double> zeroList = new List<double>();

                            foreach (double ignored in monitorData[0].Datapoints)
                            {
                                zeroList.Add(0);
                            }
                            while (m_monitorQueues[subModuleIndex].Count >= 120)
                            {
                                m_monitorQueues[subModuleIndex].Dequeue();
                            }
                            m_monitorQueues[subModuleIndex].Enqueue(new MonitorDataRecord(monitorData[0].Timepoints,
                                zeroList,
                                monitorData[0].ContainsStart,
                                monitorData[0].StartIndex));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aux counterpart of CollectSubmoduleMonitorTraces, with the same key scheme, mapping and
        /// zero-fill fallback. The source record's endOfData flag is carried over in both the
        /// copied and the zero-filled case.
        /// </summary>
        void CollectSubmoduleAuxTraces()
        {
            Dictionary<string, AuxTraceDataRecord> auxtraceDictionary = new Dictionary<string, AuxTraceDataRecord>();

            int subModuleIndex;
            IGenericLCConfigBO subModuleConfig;
            for (subModuleIndex = 0; subModuleIndex < m_config.SubModules.Count; subModuleIndex++)
            {
                subModuleConfig = m_config.SubModules[subModuleIndex].GetSubModuleConfigBO();
                for (int traceNumber = 0; traceNumber < subModuleConfig.Config.AuxTraces.Count; traceNumber++)
                {
                    List<double> timePoints;
                    List<double> dataPoints;
                    bool endOfData;

                    m_subModules[subModuleIndex].SignalBuffer.GetAuxData(traceNumber, out timePoints, out dataPoints, out endOfData);

                    string traceKey = GetKey(m_config.SubModules[subModuleIndex].ModuleId, traceNumber);

                    if (dataPoints != null)
                    {
                        auxtraceDictionary[traceKey] = new AuxTraceDataRecord(timePoints, dataPoints, endOfData);
                    }
                    else
                    {
                        auxtraceDictionary[traceKey] = null;
                    }
                }
            }

            lock (m_methodUpdateLock)
            {
                // As in the monitor pass, the loop variable is the cluster aux trace index and the
                // queue index.
                for (subModuleIndex = 0; subModuleIndex < m_config.AuxTraces.Count; subModuleIndex++)
                {
                    string key = GetSubModuleTraceKey(TraceTypeEnum.AuxiliaryTrace, subModuleIndex);
                    if (key != null)
                    {
                        AuxTraceDataRecord auxTraceDataRecord;
                        auxtraceDictionary.TryGetValue(key, out auxTraceDataRecord);
                        if (auxTraceDataRecord != null)
                        {
                            m_auxtraceQueues[subModuleIndex].Enqueue(new AuxTraceDataRecord(auxTraceDataRecord));
                        }
                    }
                    else
                    {
                        List<AuxTraceDataRecord> auxData = new List<AuxTraceDataRecord>(auxtraceDictionary.Values);
                        if (auxData.Count > 0 && auxData[0] != null)
                        {
                            List<double> zeroList = new List<double>();
                            foreach (double ignored in auxData[0].Datapoints)
                            {
                                zeroList.Add(0);
                            }
                            m_auxtraceQueues[subModuleIndex].Enqueue(new AuxTraceDataRecord(auxData[0].Timepoints,
                                zeroList,
                                auxData[0].EndOfData));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves which submodule trace feeds a cluster trace. A trace mapped in the config uses
        /// that mapping whatever the valve selection is. Otherwise it uses the module and trace set
        /// by SetSelectedValvePosition, and returns null when the current module is Invalid.
        /// </summary>
        string GetSubModuleTraceKey(TraceTypeEnum traceType, int traceNumber)
        {
            if (m_config.IsMappedTrace(traceType, traceNumber))
            {
                ModuleIdEnum moduleId;
                int moduleTraceNumber;
                m_config.GetSubModuleTrace(traceType, traceNumber, out moduleId, out moduleTraceNumber);
                return GetKey(moduleId, moduleTraceNumber);
            }
            if (this.m_currentModule != ModuleIdEnum.Invalid)
            {
                return GetKey(m_currentModule, this.m_currentModuleTraceNumber);
            }
            return null;
        }

        /// <summary>
        /// One chunk of monitor points plus its start marker. Both constructors copy the points
        /// into lists owned by the record.
        /// </summary>
        class MonitorDataRecord
        {
            readonly bool m_containsStart;
            readonly int m_startIndex;
            readonly List<double> m_timepoints = new List<double>();
            readonly List<double> m_datapoints = new List<double>();

            public MonitorDataRecord(List<double> timepoints, List<double> datapoints, bool containsStart, int startIndex)
            {
                m_timepoints.AddRange(timepoints);
                m_datapoints.AddRange(datapoints);
                m_containsStart = containsStart;
                m_startIndex = startIndex;
            }

            public MonitorDataRecord(MonitorDataRecord mdr)
            {
                m_timepoints.AddRange(mdr.Timepoints);
                m_datapoints.AddRange(mdr.Datapoints);
                m_containsStart = mdr.ContainsStart;
                m_startIndex = mdr.StartIndex;
            }

            public List<double> Timepoints
            {
                get
                {
                    return m_timepoints;
                }
            }

            public List<double> Datapoints
            {
                get
                {
                    return m_datapoints;
                }
            }

            public bool ContainsStart
            {
                get
                {
                    return m_containsStart;
                }
            }

            public int StartIndex
            {
                get
                {
                    return m_startIndex;
                }
            }
        }

        /// <summary>
        /// One chunk of aux points plus its end-of-data flag, copied into lists owned by the
        /// record.
        /// </summary>
        class AuxTraceDataRecord
        {
            readonly bool m_endOfData;
            readonly List<double> m_timepoints = new List<double>();
            readonly List<double> m_datapoints = new List<double>();

            public AuxTraceDataRecord(List<double> timepoints, List<double> datapoints, bool endOfData)
            {
                m_timepoints.AddRange(timepoints);
                m_datapoints.AddRange(datapoints);
                m_endOfData = endOfData;
            }

            public AuxTraceDataRecord(AuxTraceDataRecord adr)
            {
                m_timepoints.AddRange(adr.Timepoints);
                m_datapoints.AddRange(adr.Datapoints);
                m_endOfData = adr.EndOfData;
            }

            public List<double> Timepoints
            {
                get
                {
                    return m_timepoints;
                }
            }

            public List<double> Datapoints
            {
                get
                {
                    return m_datapoints;
                }
            }

            public bool EndOfData
            {
                get
                {
                    return m_endOfData;
                }
            }
        }
    }
}
