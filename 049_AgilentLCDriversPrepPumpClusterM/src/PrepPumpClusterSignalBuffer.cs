/*
 * Merges monitor and aux trace data from a cluster of pump submodules into per-trace queues for
 * the cluster's own configured traces. Each Get call first polls every submodule's signal buffer
 * for all of its traces and keys the results by pump channel and trace number. Under a lock, it
 * then copies the record mapped to each cluster trace into that trace's queue. The same call
 * drains the requested queue and joins its records into one pair of time and data lists. Queues
 * are built per configured trace in the constructor, so a signal ID indexes them directly, and
 * chromatogram and spectra requests throw NotSupportedException.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.ModuleAccess
{
	using System.Collections.Generic;
	using Agilent.LCDrivers.Common.ModuleAccess;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
	

	internal class PrepPumpClusterSignalBuffer : ISignalBuffer
	{
		/// <summary>
		/// One polled chunk of monitor data: the start flag marks a run start inside this chunk,
		/// and StartIndex is the position of that start within the chunk's own data list.
		/// </summary>
		private class MonitorDataRecord
		{
			public MonitorDataRecord(List<double> timepoints, List<double> datapoints, bool containsStart, int startIndex)
			{
				m_timepoints.AddRange(timepoints);
				m_datapoints.AddRange(datapoints);
				m_containsStart = containsStart;
				m_startIndex = startIndex;
			}

			/// <summary>
			/// Copies the lists, so a queued record never shares list instances with the record it
			/// came from.
			/// </summary>
			public MonitorDataRecord(MonitorDataRecord mdr)
			{
				m_timepoints.AddRange(mdr.Timepoints);
				m_datapoints.AddRange(mdr.Datapoints);
				m_containsStart = mdr.ContainsStart;
				m_startIndex = mdr.StartIndex;
			}

			public List<double> Timepoints
			{
				get { return m_timepoints; }
			}

			public List<double> Datapoints
			{
				get { return m_datapoints; }
			}

			public bool ContainsStart
			{
				get { return m_containsStart; }
			}

			public int StartIndex
			{
				get { return m_startIndex; }
			}

			private readonly List<double> m_timepoints = new List<double>();
			private readonly List<double> m_datapoints = new List<double>();
			private readonly bool m_containsStart;
			private readonly int m_startIndex;
		}

		/// <summary>
		/// Collection reads m_subModules[i] together with PumpSubConfig[i], so the submodule array
		/// must be in the same order as the configured pump sub-configs.
		/// </summary>
		public PrepPumpClusterSignalBuffer(PrepPumpClusterConfig config, IGenericModuleAccess[] subModules)
		{
			m_subModules = subModules;
			m_config = config;
			CreateQueues();
		}

		/// <summary>
		/// Only the trace counts matter here: queue j serves configured trace j, and the same j is
		/// the signalID callers pass in.
		/// </summary>
		private void CreateQueues()
		{
			m_monitorQueues.Clear();
			foreach (var trace in m_config.MonitorTraces)
			{
				m_monitorQueues.Add(new Queue<MonitorDataRecord>());
			}

			m_auxtraceQueues.Clear();
			foreach (var trace in m_config.AuxTraces)
			{
				m_auxtraceQueues.Add(new Queue<AuxTraceDataRecord>());
			}
		}

		/// <summary>
		/// Polls the submodules first, then drains the queue. endOfData is true if any drained
		/// record carried the flag, and the lists are empty when nothing was queued. An
		/// out-of-range signalID throws from the List indexer.
		/// </summary>
		public void GetAuxData(int signalID, out List<double> timepoints, out List<double> datapoints, out bool endOfData)
		{

			endOfData = false;
			timepoints = new List<double>();
			datapoints = new List<double>();

			CollectSubmoduleAuxTraces();

			// The lock covers the whole drain, so a concurrent collection cannot enqueue partway
			// through it.
			lock (m_methodUpdateLock)
			while (m_auxtraceQueues[signalID].Count > 0)
			{
				AuxTraceDataRecord record = m_auxtraceQueues[signalID].Dequeue();
				if (record.EndOfData)
				{
					endOfData = true;
				}
				timepoints.AddRange(record.Timepoints);
				datapoints.AddRange(record.Datapoints);
			}
		}

		public void GetMonitorData(int signalID, out List<double> timepoints, out List<double> datapoints, out bool containsStart, out int startIndex)
		{
			containsStart = false;
			startIndex = 0;

			timepoints = new List<double>();
			datapoints = new List<double>();

			CollectSubmoduleMonitorTraces();

			lock (m_methodUpdateLock)
			while (m_monitorQueues[signalID].Count > 0)
			{
				MonitorDataRecord record = m_monitorQueues[signalID].Dequeue();
				if (record.ContainsStart)
				{
					containsStart = true;
					// Re-bases the start to the joined list. For example, if earlier records added
					// 50 points and this chunk's StartIndex is 3, the result is 53. If several
					// drained records contain a start, the last one wins.
					startIndex = datapoints.Count + record.StartIndex;
				}
				timepoints.AddRange(record.Timepoints);
				datapoints.AddRange(record.Datapoints);
			}
		}

		public void GetChromData(int signalID, out List<double> chromdata, out bool endOfData)
		{
			throw new System.NotSupportedException();
		}

		public void GetSpectraData(int signalID, out List<SpectrumDescriptor> spectradata, out bool endOfData)
		{
			throw new System.NotSupportedException();
		}

		public void GetSpectraMonitorData(int signalID, out List<SpectrumMonitorDescriptor> spectra, out bool containsStart, out int startIndex)
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Empties only the aux queues. Monitor queues keep their records, which stay bounded by
		/// the cap applied during collection.
		/// </summary>
		public void ClearSignalBuffer()
		{
			foreach (var queue in m_auxtraceQueues)
			{
				queue.Clear();
			}
		}

		public bool GetChromTraceDataStartOffset(int signalID, out double dOffsetTime)
		{
			throw new System.NotSupportedException();
		}


		/// <summary>
		/// For example, pump channel 2 and trace 0 give "2_0". The same format is used for the
		/// submodule results and for the mapped lookups, so the two must stay in step.
		/// </summary>
		private static string GetKey(int pumpChannel, int signalBufferTraceNumber)
		{
			return pumpChannel.ToString() + "_" + signalBufferTraceNumber.ToString();
		}


		/// <summary>
		/// If two sub-configs share a pump channel, the later one overwrites the earlier one's
		/// entry under the same key. Null data is stored as null, so the mapped trace gets nothing
		/// enqueued on this pass.
		/// </summary>
		private void CollectSubmoduleMonitorTraces()
		{
			Dictionary<string, MonitorDataRecord> submoduleMonitorTraces = new Dictionary<string, MonitorDataRecord>();

			for (var i = 0; i < m_config.PumpSubConfigs.PumpSubConfig.Count; i++)
			{
				// The config BO is built on every poll, only to learn how many monitor traces this
				// submodule exposes.
				IGenericLCConfigBO pumpConfig = m_config.PumpSubConfigs.PumpSubConfig[i].CreatePumpConfigBo();
				for (var j = 0; j < pumpConfig.Config.MonitorTraces.Count; j++)
				{
					List<double> timepoints;
					List<double> datapoints;
					bool containsStart;
					int startIndex;
					m_subModules[i].SignalBuffer.GetMonitorData(j, out timepoints, out datapoints, out containsStart, out startIndex);

					var key = GetKey(m_config.PumpSubConfigs.PumpSubConfig[i].PumpChannel, j);

					if (datapoints != null)
					{
						submoduleMonitorTraces[key] = new MonitorDataRecord(timepoints, datapoints, containsStart, startIndex);
					}
					else
					{
						submoduleMonitorTraces[key] = null;
					}
				}
			}

			// Synchronize module trace collection with getting module traces
			lock (m_methodUpdateLock)
			{
				for (var j = 0; j < m_config.MonitorTraces.Count; j++)
				{
					var subModuleKey = GetSubModuleTraceKey(TraceTypeEnum.Monitor, j);
					if (subModuleKey != null)
					{
						MonitorDataRecord record;
                        submoduleMonitorTraces.TryGetValue(subModuleKey, out record);

						// Trims the queue to 119 records before the enqueue, so it never holds
						// more than 120 when nobody drains it. Trimming also happens on passes
						// where the record is null.
						while (m_monitorQueues[j].Count >= 120)
						{
							m_monitorQueues[j].Dequeue();
						}

						if (record != null)
						{
							m_monitorQueues[j].Enqueue(new MonitorDataRecord(record));
						}
					}
				}
			}

		}

		/// <summary>
		/// Mirrors the monitor path, but aux queues have no size cap and grow until they are
		/// drained or cleared.
		/// </summary>
		private void CollectSubmoduleAuxTraces()
		{
			Dictionary<string, AuxTraceDataRecord> submoduleAuxTraces = new Dictionary<string, AuxTraceDataRecord>();

			for (var i = 0; i < m_config.PumpSubConfigs.PumpSubConfig.Count; i++)
			{
				IGenericLCConfigBO pumpConfig = m_config.PumpSubConfigs.PumpSubConfig[i].CreatePumpConfigBo();
				for (var j = 0; j < pumpConfig.Config.AuxTraces.Count; j++)
				{
					List<double> timepoints;
					List<double> datapoints;
					bool endOfData;

					m_subModules[i].SignalBuffer.GetAuxData(j, out timepoints, out datapoints, out endOfData);

					var key = GetKey(m_config.PumpSubConfigs.PumpSubConfig[i].PumpChannel, j);

					if (datapoints != null)
					{
						submoduleAuxTraces[key] = new AuxTraceDataRecord(timepoints, datapoints, endOfData);
					}
					else
					{
						submoduleAuxTraces[key] = null;
					}
				}
			}

			// Synchronize module trace collection with getting module traces
			lock (m_methodUpdateLock)
			{
				for (var j = 0; j < m_config.AuxTraces.Count; j++)
				{
					var subModuleKey = GetSubModuleTraceKey(TraceTypeEnum.Aux, j);
					if (subModuleKey != null)
					{
						// Like the monitor path, TryGetValue leaves record null if the
						// mapped submodule key was not collected on this pass.
						AuxTraceDataRecord record;
						submoduleAuxTraces.TryGetValue(subModuleKey, out record);
						if (record != null)
						{
							m_auxtraceQueues[j].Enqueue(new AuxTraceDataRecord(record));
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns null for a configured trace with no submodule mapping, and collection then
		/// leaves that trace's queue untouched.
		/// </summary>
		private string GetSubModuleTraceKey(TraceTypeEnum traceType, int configTraceNumber)
		{

			int pumpChannel, signalBufferTraceNumber;

			if (m_config.IsMappedTrace(traceType, configTraceNumber))
			{
				m_config.GetSubModuleTrace(traceType, configTraceNumber, out pumpChannel, out signalBufferTraceNumber);
				return GetKey(pumpChannel, signalBufferTraceNumber);
			}

			return null;
		}

		/// <summary>
		/// One polled chunk of aux data. EndOfData passes through unchanged to GetAuxData's
		/// endOfData output.
		/// </summary>
		private class AuxTraceDataRecord 
		{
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
				get { return m_timepoints; }
			}

			public List<double> Datapoints
			{
				get { return m_datapoints; }
			}

			public bool EndOfData
			{
				get { return m_endOfData; }
			}

			private readonly List<double> m_timepoints = new List<double>();
			private readonly List<double> m_datapoints = new List<double>();
			private readonly bool m_endOfData;
		}

		private readonly PrepPumpClusterConfig m_config;
		/// <summary>
		/// Indexed in parallel with m_config.PumpSubConfigs.PumpSubConfig during collection.
		/// </summary>
		private readonly IGenericModuleAccess[] m_subModules;
		private readonly List<Queue<MonitorDataRecord>> m_monitorQueues = new List<Queue<MonitorDataRecord>>();
		private readonly List<Queue<AuxTraceDataRecord>> m_auxtraceQueues = new List<Queue<AuxTraceDataRecord>>();
		/// <summary>
		/// Guards the queues during both the enqueue step of collection and the drain step of the
		/// Get methods. Polling the submodules happens outside this lock.
		/// </summary>
		private readonly object m_methodUpdateLock = new object();
	}
}
