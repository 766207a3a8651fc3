namespace Agilent.LCDrivers.Common.ModuleAccess
{
    using Agilent.LabDeviceToolkit.IO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.Shared.CustomEnterpriseLogging;
    using Agilent.DriverBase.DriverBaseBO.Interfaces;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Buffer for the signal data of the traces of the module
    /// </summary>
    public class SignalBuffer : ISignalBuffer
    {
        /// <summary>
        /// Dictionary containing the properties of the aux traces
        /// </summary>
        private Dictionary<int, TraceProperties> m_AuxTraceDict = new Dictionary<int, TraceProperties>();

        /// <summary>
        /// TraceProperties for each auxiliary trace of the module
        /// </summary>
        private TraceProperties[] m_AuxTraceProperties;

        /// <summary>
        /// Dictionary containing the properties of the chrom traces
        /// </summary>
        private Dictionary<int, TraceProperties> m_ChromTraceDict = new Dictionary<int, TraceProperties>();

        /// <summary>
        /// TraceProperties for each chromatogram trace of the module
        /// </summary>
        private TraceProperties[] m_ChromTraceProperties;

        /// <summary>
        /// holds the information of the firmware platform
        /// </summary>
        private FirmwarePlatformEnum m_FirmwarePlatform;

        /// <summary>
        /// TraceProperties for each monitor trace of the module
        /// </summary>
        private MonitorTraceProperties[] m_MonitorTraceProperties;

        /// <summary>
        /// Dictionary containing the properties of the monitor traces
        /// </summary>
        private Dictionary<int, MonitorTraceProperties> m_MonitorTraceDict = new Dictionary<int, MonitorTraceProperties>();

        /// <summary>
        /// TraceProperties for the spectra monitor trace of the module
        /// </summary>
        private MonitorTraceProperties m_SpectraMonitorTraceDict;
        
        /// <summary>
        /// TraceProperties for each spectra of the module
        /// </summary>
        private TraceProperties[] m_SpectrumTraceProperties;

        /// <summary>
        /// Dictionary containing the properties of the spectra traces
        /// </summary>
        private Dictionary<int, TraceProperties> m_SpectraTraceDict = new Dictionary<int, TraceProperties>();

        /// <summary>
        /// TraceProperties for each spectra monitor trace of the module
        /// </summary>
        private MonitorTraceProperties[] m_SpectrumMonitorTraceProperties;

        private RunStateHelper m_runStateHelper;

        /// <summary>
        /// The delegate to search on data channel id
        /// </summary>
        private GetRawDataChannelIdDelegate mGetRawDataChannelId;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SignalBuffer()
        {
            // Without module type and serial, the run-state helper is created with empty
            // identification.
            m_runStateHelper = new RunStateHelper(string.Empty, string.Empty);
        }

        /// <summary>
        /// Constructor for single module emulation
        /// </summary>
        /// <param name="chromtraces">
        /// signal properties for the chromatogram traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="auxtraces">
        /// signal properties for the auxiliary traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="monitortraces">
        /// signal properties for the monitor traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="spectra">
        /// signal properties for the spectrometer traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="spectramonitor">
        /// signal properties for the monitor signal of the spectrometer trace of the module - NULL if there are no trace
        /// </param>
        /// <param name="getRawDataChannelDelegate">
        /// The delegate to search on data channel id
        /// </param>
        public SignalBuffer(IList<IConfigSignalProperties> chromtraces, IList<IConfigSignalProperties> auxtraces, IList<IConfigSignalProperties> monitortraces, 
            IList<IConfigSpectrumProperties> spectra, IList<IConfigSpectrumProperties> spectramonitor, GetRawDataChannelIdDelegate getRawDataChannelDelegate)           
        {
            // The helper must exist before Init, because Init passes the trace lists to it.
            m_runStateHelper = new RunStateHelper(string.Empty, string.Empty);
            this.mGetRawDataChannelId = getRawDataChannelDelegate;
            this.Init(chromtraces, auxtraces, monitortraces, spectra, spectramonitor);
        }

        /// <summary>
        /// Constructor for device emulation
        /// </summary>
        /// <param name="chromtraces">
        /// signal properties for the chromatogram traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="auxtraces">
        /// signal properties for the auxiliary traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="monitortraces">
        /// signal properties for the monitor traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="spectra">
        /// signal properties for the spectrometer traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="spectramonitor">
        /// signal properties for the monitor signal of the spectrometer trace of the module - NULL if there are no trace
        /// </param>
        /// <param name="getRawDataChannelDelegate">
        /// The delegate to search on data channel id
        /// </param>
        /// <param name="moduleType">
        /// module type information
        /// </param>
        /// <param name="serialNumber">
        /// module serial number
        /// </param>
        public SignalBuffer(IList<IConfigSignalProperties> chromtraces, IList<IConfigSignalProperties> auxtraces, IList<IConfigSignalProperties> monitortraces,
            IList<IConfigSpectrumProperties> spectra, IList<IConfigSpectrumProperties> spectramonitor, GetRawDataChannelIdDelegate getRawDataChannelDelegate,
            string moduleType, string serialNumber)
        {
            // This matches the other constructor except that the helper is given the module
            // identification.
            m_runStateHelper = new RunStateHelper(moduleType, serialNumber);
            this.mGetRawDataChannelId = getRawDataChannelDelegate;
            this.Init(chromtraces, auxtraces, monitortraces, spectra, spectramonitor);
        }

        /// <summary>
        /// Duplicate the LCSignalData data
        /// </summary>
        /// <param name="data">data to be cloned</param>
        private LCSignalData CloneLCSignalData(LCSignalData data)
        {
            // A new buffer is built so that changes to the result never reach the source record.
            LCSignalData result = new LCSignalData();
            result.Interval = data.Interval;
            // The points are copied into a new list so that removing from the clone leaves the
            // original intact.
            result.DataPoints = new List<int>(data.DataPoints);
            result.Count = data.Count;
            result.Scale = data.Scale;

            return result;
        }

        /// <summary>
        /// Process the data for either rom (Leonardo) or flash (Leonardo only)
        /// </summary>
        /// <param name="data">data to be processed</param>
        /// <remarks>
        /// this method handles all module traces including spectrometer and spectrometer monitor
        /// </remarks>
        private void DataProcessingLeonardo(LCSignalDataBase data)
        {
            if (data.ChannelName.CompareTo(ConstantStrings.DataChannelRD) == 0)
            {
                if (data.RecordType == LCSignalDataBase.RecordTypes.RunStart || 
                    data.RecordType == LCSignalDataBase.RecordTypes.GroupRunStart)
                {
                    CustomLogger.AddDebugLog(String.Format(
                        CultureInfo.InvariantCulture, "*---------------* RunStart Record [{0}]*---------------*", data.ModuleType),
                        LoggingPriorities.MEDIUM);

                    // The run-state helper is told first, so it sees the start even when no trace
                    // is configured.
                    m_runStateHelper.ProcessRunStartRecord(data.AnalysisID);

                    int numberOfPointsWithNegativeTime = 0;
                    double offsetOfFirstPoint = 0.0;

                    // Only LCSignalData carries a run time. Any other record starts the run with
                    // an offset of zero and nothing skipped.
                    if (data is LCSignalData)
                    {
                        LCSignalData tmpLCSignalData = (LCSignalData)data;

                        if (tmpLCSignalData.RunTimeHighRes < 0)
                        {
                            // The firmware reports a negative run time when the first packet
                            // started before the run did. The count is rounded up so that every
                            // point lying before zero is covered. For example, a run time of -250
                            // with an interval of 100 gives 2.5, which rounds up to 3 points.
                            numberOfPointsWithNegativeTime = Convert.ToInt32(Math.Ceiling(-tmpLCSignalData.RunTimeHighRes / tmpLCSignalData.Interval));
                            // This is the time of the first point kept, after the skipped ones,
                            // divided by 1000. In the same example, (-250 + 3 * 100) / 1000 =
                            // 0.05. Because of the ceiling, the result is always between zero and
                            // one interval.
                            offsetOfFirstPoint = (tmpLCSignalData.RunTimeHighRes + numberOfPointsWithNegativeTime * tmpLCSignalData.Interval) / 1000.0;

                            CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "Module {0}: number of datapoints with negative offset: {1}", 
                                data.ModuleType, numberOfPointsWithNegativeTime), LoggingPriorities.MEDIUM);
                        }
                        else
                        {
                            // A run time of zero or more means nothing is skipped, and the offset
                            // is simply that time divided by 1000.
                            offsetOfFirstPoint = tmpLCSignalData.RunTimeHighRes / 1000.0;
                        }
                    }

                    // The running flags are set before the offsets so that raw data arriving next
                    // is accepted and trimmed with the new counts.
                    SetAllTracesIsAcqRunning(m_ChromTraceProperties, true);
                    // Chromatogram traces get the offset and skip count but no sampling interval.
                    // Only aux traces are configured with one, in Init.
                    SetTraceProperties(m_ChromTraceProperties, offsetOfFirstPoint, numberOfPointsWithNegativeTime);

                    SetAllTracesIsAcqRunning(m_AuxTraceProperties, true);
                    if (m_AuxTraceProperties != null)
                    {
                        SetTraceProperties(m_AuxTraceProperties, offsetOfFirstPoint, numberOfPointsWithNegativeTime);
                    }

                    SetAllTracesIsAcqRunning(m_SpectrumTraceProperties, true);

                    foreach (MonitorTraceProperties propertiesIterator in m_MonitorTraceProperties ?? new MonitorTraceProperties[0])
                    {
                        // Monitor traces receive the same skip count and offset, so their time
                        // base lines up with the chromatogram traces.
                        propertiesIterator.QueueRunStart(numberOfPointsWithNegativeTime, offsetOfFirstPoint);
                    }

                    if (m_SpectraMonitorTraceDict != null)
                    {
                        m_SpectraMonitorTraceDict.QueueRunStart();
                    }
                }
                else if (data.RecordType == LCSignalDataBase.RecordTypes.RunStop)
                {
                    CustomLogger.AddDebugLog(string.Format(
                        CultureInfo.InvariantCulture, "*---------------* RunStop Record [{0}]*---------------*",
                        data.ModuleType), LoggingPriorities.MEDIUM);

                    // The platform is passed along because the helper is shared with the Nucleus
                    // path and is called with a different value there.
                    m_runStateHelper.ProcessRunStopRecord(data.AnalysisID, FirmwarePlatformEnum.Leonardo);

                    //deal with the RunStop of the RD channel.
                    //Since Leonardo FW does not repeat the final data points from the last 2.5s trace, the driver has to generate that itself.
                    foreach (TraceProperties properties in this.m_ChromTraceProperties)
                    {
                        //only handle the traces that were still acquiring
                        if (properties.IsAcqRunning)
                        {
                            //add new datapoints to queue
                            if (properties.NumberOfPointsWithNegativeTime > 0)
                            {
                                // The padding record gets exactly NumberOfPointsWithNegativeTime
                                // copies of the last value. This keeps the point count of the
                                // trace equal to what it would have been without the skipped
                                // points at the start. For example, 3 skipped points give 3
                                // repeated values here.
                                LCSignalData data1 = new LCSignalData();
                                data1.DataPoints = new List<int>();
                                for (int i = 0; i < properties.NumberOfPointsWithNegativeTime; i++)
                                {
                                    data1.DataPoints.Add(properties.m_LastAcquiredDatapointValue);
                                }

                                // This is the same lock that the Get methods take while they drain
                                // the queue, so a reader never sees a half-written queue.
                                lock (properties.TraceQueue)
                                {
                                    properties.TraceQueue.Enqueue(data1);
                                }
                            }

                            // The flags are cleared only after the padding is queued. A reader
                            // that sees ReceivedEndOfRawdata therefore already has the final
                            // points available.
                            properties.IsAcqRunning = false;
                            properties.ReceivedEndOfRawdata = true;
                        }
                    }

                    foreach (TraceProperties properties in this.m_AuxTraceProperties)
                    {
                        //only handle the traces that were still acquiring
                        if (properties.IsAcqRunning)
                        {
                            //add new datapoints to queue
                            if (properties.NumberOfPointsWithNegativeTime > 0)
                            {
                                LCSignalData data1 = new LCSignalData();
                                data1.DataPoints = new List<int>();
                                for (int i = 0; i < properties.NumberOfPointsWithNegativeTime; i++)
                                {
                                    data1.DataPoints.Add(properties.m_LastAcquiredDatapointValue);
                                }

                                lock (properties.TraceQueue)
                                {
                                    properties.TraceQueue.Enqueue(data1);
                                }
                            }

                            properties.IsAcqRunning = false;
                            properties.ReceivedEndOfRawdata = true;
                        }
                    }

                    // Spectrum traces get no padding, because scans are whole records and are not
                    // counted in points.
                    foreach (TraceProperties properties in this.m_SpectrumTraceProperties)
                    {
                        //only handle the traces that were still acquiring
                        if (properties.IsAcqRunning)
                        {
                            properties.IsAcqRunning = false;
                            properties.ReceivedEndOfRawdata = true;
                        }
                    }
                }
                else if (data.RecordType == LCSignalDataBase.RecordTypes.ScanData)
                {
                    if (data is LCSignalData)
                    {
                        LCSignalData tmpLCSignalData = (LCSignalData)data;

                        // The id from the delegate is a raw data channel id used as a dictionary
                        // key. It is not an index into the trace arrays.
                        int signalID = mGetRawDataChannelId(tmpLCSignalData);

                        // Any scan record counts as received data for the run state, even if its
                        // id is unknown or it is later dropped.
                        m_runStateHelper.ProcessDataReceived();

                        //if scan info is available
                        if (tmpLCSignalData.ScanDataInfo != null)
                        {
                            CustomLogger.AddDebugLog(
                                String.Format("BelongsTo3D:{0}, ComplementaryWavelength:{1}, CurrentPeakWidth:{2}, " +
                                "SmoothControl:{3}, SmoothParam:{4}, SpectrumType:{5}, SplineControl:{6}, SplineParam:{7}, " +
                                "TimeAcquireScan:{8}, WavelengthFirst:{9}, WavelengthLast:{10}, WavelengthStep:{11});",
                                tmpLCSignalData.ScanDataInfo.BelongsTo3D,
                                tmpLCSignalData.ScanDataInfo.ComplementaryWavelength,
                                tmpLCSignalData.ScanDataInfo.CurrentPeakWidth,
                                tmpLCSignalData.ScanDataInfo.SmoothControl,
                                tmpLCSignalData.ScanDataInfo.SmoothParam,
                                tmpLCSignalData.ScanDataInfo.SpectrumType,
                                tmpLCSignalData.ScanDataInfo.SplineControl,
                                tmpLCSignalData.ScanDataInfo.SplineParam,
                                tmpLCSignalData.ScanDataInfo.TimeAcquireScan,
                                tmpLCSignalData.ScanDataInfo.WavelengthFirst,
                                tmpLCSignalData.ScanDataInfo.WavelengthLast,
                                tmpLCSignalData.ScanDataInfo.WavelengthStep), LoggingPriorities.LOW);
                        }

                        TraceProperties spectrumTraceProperties = null;
                        if (m_SpectraTraceDict.TryGetValue(signalID, out spectrumTraceProperties))
                        {
                            if (spectrumTraceProperties != null && spectrumTraceProperties.IsAcqRunning)
                            {
                                CustomLogger.AddDebugLog(String.Format(
                                    CultureInfo.InvariantCulture, "*---------------* ScanData Record  [modul={0}][signal id={1}]*---------------*",
                                    tmpLCSignalData.ModuleUniqueIdentifier, signalID), LoggingPriorities.LOW);

                                // Only scans that carry scan info are queued. GetSpectraData needs
                                // that info to fill the wavelength and timing fields.
                                if (tmpLCSignalData.ScanDataInfo != null)
                                {
                                    lock (spectrumTraceProperties.TraceQueue)
                                    {
                                        // Scans stamped before run start are dropped, which
                                        // matches the point trimming done for chromatogram and aux
                                        // traces.
                                        if (tmpLCSignalData.RunTimeHighRes >= 0)
                                        {
                                            spectrumTraceProperties.TraceQueue.Enqueue(data);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "SpectraTraceQueue: SignalID {0} out of range",
                                signalID), LoggingPriorities.MEDIUM);
                            // An unknown signal id ends processing of this record. Nothing else in
                            // this branch depends on it.
                            return;
                        }
                    }
                }
                else if (data.RecordType == LCSignalDataBase.RecordTypes.RawData)
                {
                    if (data is LCSignalData)
                    {
                        LCSignalData lcMonitorData = (LCSignalData)data;

                        int signalID = mGetRawDataChannelId(lcMonitorData);

                        MonitorTraceProperties monitor = null;
                        // Raw data is offered to the monitor, aux and chromatogram sets in turn.
                        // One channel id may feed more than one of them.
                        if (m_MonitorTraceDict.TryGetValue(signalID, out monitor))
                        {
                            if (monitor.NumberOfPointsToBeDeleted > 0)
                            {
                                // A copy is trimmed rather than the incoming record, because
                                // lcMonitorData is read again below for the aux and chromatogram
                                // traces, which need all of its points.
                                LCSignalData clone = CloneLCSignalData(lcMonitorData);

                                // Points to skip can span several packets, so the counter carries
                                // over between calls. A packet shorter than the remaining count is
                                // dropped whole, and the rest is taken from the next packet.
                                while (monitor.NumberOfPointsToBeDeleted > 0 && clone.DataPoints.Count > 0)
                                {
                                    clone.DataPoints.RemoveAt(0);
                                    clone.Count--;
                                    monitor.NumberOfPointsToBeDeleted--;
                                }

                                // A packet that was trimmed to nothing is not queued, so the
                                // monitor never receives an empty record.
                                if (clone.DataPoints.Count > 0)
                                {
                                    monitor.Enqueue(clone);
                                }
                            }
                            else
                            {
                                if (lcMonitorData.DataPoints.Count > 0)
                                {
                                    monitor.Enqueue(lcMonitorData);
                                }
                            }
                        }
                        else
                        {
                            CustomLogger.AddWarningLog(
                                String.Format(CultureInfo.InvariantCulture, "MonitorQueue: SignalID out of range: {0}", lcMonitorData.ToString()),
                                LoggingPriorities.MEDIUM);
                        }

                        // Separate copies are used for aux and chromatogram because each set trims
                        // its own leading points independently.
                        List<int> chromPointsToAdd = new List<int>();
                        List<int> auxPointsToAdd = new List<int>();
                        TraceProperties chromTraceProperties = null;
                        TraceProperties auxTraceProperties = null;
                        bool hasAux = false;
                        bool hasChrom = false;

                        if (m_AuxTraceDict.TryGetValue(signalID, out auxTraceProperties))
                        {
                            hasAux = true;
                            auxPointsToAdd.AddRange(lcMonitorData.DataPoints);
                        }

                        if (m_ChromTraceDict.TryGetValue(signalID, out chromTraceProperties))
                        {
                            hasChrom = true;
                            chromPointsToAdd.AddRange(lcMonitorData.DataPoints);
                        }

                        // Data for a trace that is not acquiring is ignored rather than queued, so
                        // points outside a run never reach the acquisition.
                        if (hasAux && auxTraceProperties.IsAcqRunning)
                        {
                            lock (auxTraceProperties.TraceQueue)
                            {
                                string message = String.Format(CultureInfo.InvariantCulture, "*+++* Acquisition running: AuxTrace Data {0}", lcMonitorData.ToString());
                                CustomLogger.AddDebugLog(message, 
                                    new string[]
                                    {ConstantStrings.AuxTrace, ConstantStrings.Data},
                                    LoggingPriorities.MEDIUM);

                                // Leading points are dropped only until the counter reaches zero.
                                // Later packets for this trace then pass through untrimmed.
                                while (auxTraceProperties.NumberOfPointsToBeDeleted > 0 && auxPointsToAdd.Count > 0)
                                {
                                    auxPointsToAdd.RemoveAt(0);
                                    auxTraceProperties.NumberOfPointsToBeDeleted -= 1;
                                }

                                if (auxPointsToAdd.Count > 0)
                                {
                                    // The last value is remembered because RunStop repeats it to
                                    // pad the trace by the number of points dropped at run start.
                                    auxTraceProperties.m_LastAcquiredDatapointValue = auxPointsToAdd[auxPointsToAdd.Count - 1];
                                    if (auxPointsToAdd.Count < lcMonitorData.DataPoints.Count)
                                    {
                                        LCSignalData auxClone = CloneLCSignalData(lcMonitorData);
                                        auxClone.DataPoints = auxPointsToAdd;
                                        auxClone.Count = auxPointsToAdd.Count;
                                        auxTraceProperties.TraceQueue.Enqueue(auxClone);
                                    }
                                    else
                                    {
                                        auxTraceProperties.TraceQueue.Enqueue(data);
                                    }
                                }
                            }
                        }

                        if (hasChrom && chromTraceProperties.IsAcqRunning)
                        {
                            lock (chromTraceProperties.TraceQueue)
                            {
                                string message = String.Format(CultureInfo.InvariantCulture, "*+++* Acquisition running: ChromTrace Data {0}", lcMonitorData.ToString());
                                CustomLogger.AddDebugLog(message, 
                                    new string[]
                                    {ConstantStrings.ChromTrace, ConstantStrings.Data},
                                    LoggingPriorities.MEDIUM);

                                while (chromTraceProperties.NumberOfPointsToBeDeleted > 0 && chromPointsToAdd.Count > 0)
                                {
                                    chromPointsToAdd.RemoveAt(0);
                                    chromTraceProperties.NumberOfPointsToBeDeleted -= 1;
                                }

                                if (chromPointsToAdd.Count > 0)
                                {
                                    chromTraceProperties.m_LastAcquiredDatapointValue = chromPointsToAdd[chromPointsToAdd.Count - 1];
                                    if (chromPointsToAdd.Count < lcMonitorData.DataPoints.Count)
                                    {
                                        LCSignalData chromClone = CloneLCSignalData(lcMonitorData);
                                        chromClone.DataPoints = chromPointsToAdd;
                                        chromClone.Count = chromPointsToAdd.Count;
                                        chromTraceProperties.TraceQueue.Enqueue(chromClone);
                                    }
                                    else
                                    {
                                        chromTraceProperties.TraceQueue.Enqueue(data);
                                    }
                                }
                            }
                        }

                        // This warning is logged only when the id matches neither trace kind. A
                        // match in the monitor dictionary alone still reaches this point.
                        if (!hasAux && !hasChrom)
                        {
                            string message = String.Format(CultureInfo.InvariantCulture, "SignalTraceQueue: SignalID out of range: {0}", lcMonitorData.ToString());
                            CustomLogger.AddWarningLog(message,
                                new string[]
                                    {ConstantStrings.Trace, ConstantStrings.Data},
                                LoggingPriorities.MEDIUM);
                            // The monitor queue has already been fed above, so returning here
                            // skips only the trace handling.
                            return;
                        }
                    }
                }
                else if (data.RecordType == LCSignalDataBase.RecordTypes.PeakData)
                {
                    // do nothing. This record type is not used
                }
            }
            else if (data.ChannelName.CompareTo(ConstantStrings.DataChannelMS) == 0)
            {
                // Spectrum monitor data is routed by channel name only. The one spectrum monitor
                // takes every record, whatever its id.
                if(data is LCSignalData)
                {
                    LCSignalData lcMonitorData = (LCSignalData)data;

                    // The id is only computed here; routing does not depend on it.
                    int signalID = mGetRawDataChannelId(lcMonitorData);

                    if (m_SpectraMonitorTraceDict != null)
                    {
                        m_SpectraMonitorTraceDict.Enqueue((LCSignalData)data);
                    }
                    else
                    {
                        CustomLogger.AddWarningLog(String.Format(CultureInfo.InvariantCulture, "MonitorQueue: SignalID out of range: {0}", lcMonitorData.ToString()),
                            LoggingPriorities.MEDIUM);
                    }
                }
            }
        }

        /// <summary>
        /// Process the data for either rom (Nucleus) or flash (Nucleus only)
        /// </summary>
        /// <param name="data">data to be processed</param>
        /// <remarks>
        /// this method handles all module traces including spectrometer and spectrometer monitor
        /// </remarks>
        private void DataProcessingNucleus(LCSignalDataBase data)
        {
            if (data.RecordType == LCSignalDataBase.RecordTypes.ChannelDefine)
            {
                CustomLogger.AddDebugLog(string.Format(
                    CultureInfo.InvariantCulture, "*---------------* MonitorStart Record  ({0})*---------------*", data.ChannelName),
                    LoggingPriorities.MEDIUM);

                //flag for monitor started
                if (data.ChannelName.CompareTo(ConstantStrings.DataChannelRDSigMon) == 0)
                {
                    // Every monitor trace is started from the same define record, not only the one
                    // matching the record's channel.
                    foreach (MonitorTraceProperties propertiesIterator in m_MonitorTraceProperties)
                    {
                        // ideally, propertiesIterator.SignalDescription.ChannelVariableMappings[MappingEnum.DataChannelRDSigMon].RawdataChannelId should 
                        // be compared with signalID. However, that is not possible, because the mapping in ChannelVariableMappings is misleading
                        // changing it would mean a change in the driver structure. That is not possible for 2.x release.
                        // the problem is, that that is specific to the emulation and can't be changed on the device

                        // this is working for now, because we are always starting with section 0, if in the future other sections than section 0 are used
                        // then there may be a problem here
                        propertiesIterator.QueueRunStart(data as LCSignalData);
                    }
                }
                else if (data.ChannelName.CompareTo(ConstantStrings.DataChannelRDScanMon) == 0)
                {
                    if (m_SpectraMonitorTraceDict != null)
                    {
                        m_SpectraMonitorTraceDict.QueueRunStart(data as LCSignalData);
                    }
                }
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.ChannelUndefine)
            {
                CustomLogger.AddDebugLog(String.Format(
                    CultureInfo.InvariantCulture, "*---------------* MonitorStop Record  ({0})*---------------*", data.ChannelName),
                    LoggingPriorities.MEDIUM);
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.RunStart)
            {
                CustomLogger.AddDebugLog(String.Format(
                    CultureInfo.InvariantCulture, "*---------------* RunStart Record (ModuleInfo={0}:{1}) *---------------*", data.ModuleType,
                    data.ModuleSerial), LoggingPriorities.MEDIUM);

                // On Nucleus the record carries no skip count, so traces are only switched to
                // running and the timing comes from the first raw packet instead.
                SetAllTracesIsAcqRunning(m_ChromTraceProperties, true);
                SetAllTracesIsAcqRunning(m_AuxTraceProperties, true);
                SetAllTracesIsAcqRunning(m_SpectrumTraceProperties, true);

                m_runStateHelper.ProcessRunStartRecord(data.AnalysisID);
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.RunStop)
            {
                CustomLogger.AddDebugLog(String.Format(
                    CultureInfo.InvariantCulture, "*---------------* RunStop Record (ModuleInfo={0}:{1}) *---------------*", data.ModuleType,
                    data.ModuleSerial), LoggingPriorities.MEDIUM);

                // Each set is marked as no longer running before end of data is set, so a reader
                // that sees end of data never sees the trace still running.
                SetAllTracesIsAcqRunning(m_ChromTraceProperties, false);
                SetAllTracesReceivedEndOfRawdata(m_ChromTraceProperties, true);

                SetAllTracesIsAcqRunning(m_AuxTraceProperties, false);
                SetAllTracesReceivedEndOfRawdata(m_AuxTraceProperties, true);

                SetAllTracesIsAcqRunning(m_SpectrumTraceProperties, false);
                SetAllTracesReceivedEndOfRawdata(m_SpectrumTraceProperties, true);

                // The run-state helper is told last, after all traces are flagged.
                m_runStateHelper.ProcessRunStopRecord(data.AnalysisID, FirmwarePlatformEnum.Nucleus);
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.RawData)
            {
                if (data is LCSignalData)
                {
                    LCSignalData tmpLCSignalData = data as LCSignalData;

                    int signalID = mGetRawDataChannelId(tmpLCSignalData);

                    if (data.ChannelName.CompareTo(ConstantStrings.DataChannelRAWD) == 0)
                    {
                        TraceProperties auxTrace = null;
                        TraceProperties chromTrace = null;
                        bool auxTraceExists = false;
                        bool chromTraceExists = false;

                        if (m_AuxTraceDict.TryGetValue(signalID, out auxTrace))
                        {
                            auxTraceExists = true;
                        }
                        if (m_ChromTraceDict.TryGetValue(signalID, out chromTrace))
                        {
                            chromTraceExists = true;
                        }

                        if (auxTraceExists)
                        {
                            string message = String.Format(CultureInfo.InvariantCulture,
                                "*+++* Acquisition running (ModuleInfo={0}:{1}): AuxTrace Data {2}", data.ModuleType, data.ModuleSerial, tmpLCSignalData.ToString());
                            CustomLogger.AddDebugLog(message, 
                                new string[]
                                    {ConstantStrings.AuxTrace, ConstantStrings.Data},
                                LoggingPriorities.MEDIUM);

                            // This is called once for each trace set that matches, so a channel
                            // feeding both aux and chromatogram reports data twice.
                            m_runStateHelper.ProcessDataReceived();

                            // Unlike the Leonardo path, data arriving outside a run is still
                            // queued here; it is only logged.
                            if (auxTrace.IsAcqRunning == false)
                            {
                                CustomLogger.AddDebugLog(String.Format(
                                    CultureInfo.InvariantCulture, "AuxTraceQueue: Received Rawdata althought not in a acquisition: {0}",
                                    tmpLCSignalData.ToString()), LoggingPriorities.MEDIUM);
                            }
                            lock (auxTrace.TraceQueue)
                            {
                                // Only record number 1 sets the offset, so the first point's time
                                // is fixed once per run. Later records never move it.
                                if (tmpLCSignalData.DataRecordNumber == 1)
                                {
                                    // The run time is divided by 1000 into the same unit that the
                                    // Leonardo path stores. For example, 1500 becomes 1.5.
                                    auxTrace.OffsetOfFirstPoint = tmpLCSignalData.RunTimeHighRes / 1000.0;
                                }

                                auxTrace.TraceQueue.Enqueue(data);
                            }
                        }

                        if (chromTraceExists)
                        {
                            string message = String.Format(CultureInfo.InvariantCulture, 
                                "*+++* Acquisition running (ModuleInfo={0}:{1}): ChromTrace Data {2}", data.ModuleType, data.ModuleSerial, tmpLCSignalData.ToString());
                            CustomLogger.AddDebugLog(message, 
                                new string[]
                                    {ConstantStrings.ChromTrace, ConstantStrings.Data},
                                LoggingPriorities.MEDIUM);

                            m_runStateHelper.ProcessDataReceived();

                            if (chromTrace.IsAcqRunning == false)
                            {
                                CustomLogger.AddDebugLog(String.Format(
                                    CultureInfo.InvariantCulture, "ChromTraceQueue: Received Rawdata althought not in a acquisition: {0}",
                                    tmpLCSignalData.ToString()), LoggingPriorities.MEDIUM);
                            }
                            lock (chromTrace.TraceQueue)
                            {
                                
                                // This is the same rule as for aux traces. Only the first record
                                // of the run defines OffsetOfFirstPoint.
                                if (tmpLCSignalData.DataRecordNumber == 1)
                                {                                    
                                    chromTrace.OffsetOfFirstPoint = tmpLCSignalData.RunTimeHighRes / 1000.0;
                                }

                                chromTrace.TraceQueue.Enqueue(data);
                            }
                        }

                        if (auxTraceExists == false && chromTraceExists == false)
                        {
                            CustomLogger.AddDebugLog(String.Format(
                                CultureInfo.InvariantCulture, "SignalTraceQueue: SignalID out of range: {0}",
                                tmpLCSignalData.ToString()), LoggingPriorities.MEDIUM);
                            // Returning here ends this record. Monitor data arrives on a different
                            // channel name and is not affected.
                            return;
                        }
                    }
                    else if (data.ChannelName.CompareTo(ConstantStrings.DataChannelRDSigMon) == 0)
                    {
                        MonitorTraceProperties monitorProps = null;
                        if (m_MonitorTraceDict.TryGetValue(signalID, out monitorProps))
                        {
                            string message = String.Format(CultureInfo.InvariantCulture,
                                "*+++* Acquisition running: Monitor Data {0}", tmpLCSignalData.ToString());
                            CustomLogger.AddDebugLog(message, 
                                new string[]
                                    {ConstantStrings.Monitor, ConstantStrings.Data},
                                LoggingPriorities.MEDIUM);

                            // On Nucleus, monitor data is queued untrimmed. The monitor's own
                            // start handling marks where acquisition begins.
                            monitorProps.Enqueue(data as LCSignalData);
                        }
                        else
                        {
                            CustomLogger.AddDebugLog(String.Format(
                                CultureInfo.InvariantCulture, "MonitorQueue: SignalID out of range: {0}",
                                tmpLCSignalData.ToString()), LoggingPriorities.MEDIUM);
                            return;
                        }
                    }
                }
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.SignalStart)
            {
                if (data is LCSignalData)
                {
                    LCSignalData tmpLCSignalData = (LCSignalData)data;

                    int signalID = mGetRawDataChannelId(tmpLCSignalData);

                    CustomLogger.AddDebugLog(String.Format(
                        CultureInfo.InvariantCulture, "*---------------* SignalStart Record  [modul={0}][signal id={1}]*---------------*",
                        tmpLCSignalData.ModuleUniqueIdentifier, signalID), LoggingPriorities.MEDIUM);

                    MonitorTraceProperties monitorProps = null;
                    if (m_MonitorTraceDict.TryGetValue(signalID, out monitorProps))
                    {
                        // SignalStart and SignalStop toggle only the monitor trace. Chromatogram
                        // and aux traces follow RunStart and RunStop.
                        monitorProps.IsAcqRunning = true;
                    }
                    else
                    {
                        CustomLogger.AddWarningLog(String.Format(
                            CultureInfo.InvariantCulture, "SignalID out of range: {0}", tmpLCSignalData.ToString()), LoggingPriorities.MEDIUM);
                        return;
                    }
                }
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.SignalStop)
            {
                if (data is LCSignalData)
                {
                    LCSignalData tmpLCSignalData = (LCSignalData)data;

                    int signalID = mGetRawDataChannelId(tmpLCSignalData);

                    CustomLogger.AddDebugLog(String.Format(
                        CultureInfo.InvariantCulture, "*---------------* SignalStop Record  [modul={0}][signal id={1}]*---------------*",
                        tmpLCSignalData.ModuleUniqueIdentifier, signalID), LoggingPriorities.MEDIUM);

                    MonitorTraceProperties monitorProps = null;
                    if (m_MonitorTraceDict.TryGetValue(signalID, out monitorProps))
                    {
                        monitorProps.IsAcqRunning = false;
                    }
                    else
                    {
                        CustomLogger.AddWarningLog(String.Format(
                            CultureInfo.InvariantCulture, "SignalID out of range: {0}", tmpLCSignalData.ToString()), LoggingPriorities.MEDIUM);
                        return;
                    }
                }
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.ScanStart)
            {
                // This is a direct cast, so a ScanStart record that is not LCSignalData throws
                // here. The other branches test the type first.
                LCSignalData tmpLCSignalData = (LCSignalData)data;

                int signalID = mGetRawDataChannelId(tmpLCSignalData);

                CustomLogger.AddDebugLog(String.Format(
                    CultureInfo.InvariantCulture, "*---------------* ScanStart Record  [modul={0}][signal id={1}]*---------------*",
                    tmpLCSignalData.ModuleUniqueIdentifier, signalID), LoggingPriorities.MEDIUM);

                // ScanStart switches on all spectrum traces, not just the one matching signalID.
                SetAllTracesIsAcqRunning(this.m_SpectrumTraceProperties, true);
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.ScanStop)
            {
                LCSignalData tmpLCSignalData = (LCSignalData)data;

                int signalID = mGetRawDataChannelId(tmpLCSignalData);

                CustomLogger.AddDebugLog(String.Format(
                    CultureInfo.InvariantCulture, "*---------------* ScanStop Record  [modul={0}][signal id={1}]*---------------*",
                    tmpLCSignalData.ModuleUniqueIdentifier, signalID), LoggingPriorities.MEDIUM);

                // End of data is set before running is cleared, the reverse of the RunStop order
                // above. Nothing in this class reads the two flags together.
                SetAllTracesReceivedEndOfRawdata(this.m_SpectrumTraceProperties, true);
                SetAllTracesIsAcqRunning(this.m_SpectrumTraceProperties, false);
            }
            else if (data.RecordType == LCSignalDataBase.RecordTypes.ScanData)
            {
                if (data is LCSignalData)
                {
                    if (data.ChannelName.CompareTo(ConstantStrings.DataChannelRAWD) == 0)
                    {
                        LCSignalData tmpLCSignalData = data as LCSignalData;

                        int signalID = mGetRawDataChannelId(tmpLCSignalData);

                        // Spectrum data is queued regardless of IsAcqRunning, which differs from
                        // the Leonardo path where it must be running.
                        m_runStateHelper.ProcessDataReceived();

                        string message = String.Format(CultureInfo.InvariantCulture,
                            "*+++* Acquisition running: SpectrumTrace Data {0}", tmpLCSignalData.ToString());
                        CustomLogger.AddDebugLog(message, 
                            new string[]
                            {ConstantStrings.SpectrumTrace, ConstantStrings.Data},
                            LoggingPriorities.MEDIUM);

                        TraceProperties spectrumTracePropert = null;
                        if (m_SpectraTraceDict.TryGetValue(signalID, out spectrumTracePropert))
                        {
                            lock (spectrumTracePropert.TraceQueue)
                            {
                                spectrumTracePropert.TraceQueue.Enqueue(data);
                            }
                        }
                        else
                        {
                            CustomLogger.AddDebugLog(String.Format(
                                CultureInfo.InvariantCulture, "SignalID out of range: {0}",
                                tmpLCSignalData.ToString()), LoggingPriorities.MEDIUM);
                            return;
                        }
                    }
                    else if (data.ChannelName.CompareTo(ConstantStrings.DataChannelRDScanMon) == 0)
                    {
                        LCSignalData tmpLCSignalData = data as LCSignalData;

                        int signalID = mGetRawDataChannelId(tmpLCSignalData);

                        if (m_SpectraMonitorTraceDict != null)
                        {
                            m_SpectraMonitorTraceDict.Enqueue((LCSignalData)data);
                        }
                        else
                        {
                            CustomLogger.AddDebugLog(String.Format(
                                CultureInfo.InvariantCulture, "MonitorQueue: SignalID out of range: {0}",
                                tmpLCSignalData.ToString()), LoggingPriorities.MEDIUM);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create TraceProperties for the traces of the module
        /// </summary>
        /// <param name="traceProperties">
        /// where to put the created TraceProperties
        /// </param>
        /// <param name="properties">
        /// signal properties of the traces
        /// </param>
        /// <param name="type">
        /// type of trace to be created
        /// </param>
        private void CreateAllTraceProperties(TraceProperties[] traceProperties, IList<IConfigSignalProperties> properties, TraceProperties.Tracetype type)
        {
            // The properties list must have at least as many entries as the array, because it is
            // read by the same index.
            for (int i = 0; i < traceProperties.Length; i++)
            {
                TraceProperties tempProps = new TraceProperties(properties[i], type);

                traceProperties[i] = tempProps;

                #region AddToDictionary
                Dictionary<int, TraceProperties> dictionary = null;


                // Check the dictionary, if SignalId is in the range
                switch (type)
                {
                    case TraceProperties.Tracetype.AuxTrace:
                        CustomLogger.AddDebugLog("Add entry to AuxTraceDictionary", LoggingPriorities.MEDIUM);
                        dictionary = m_AuxTraceDict;
                        break;
                    case TraceProperties.Tracetype.ChromTrace:
                        CustomLogger.AddDebugLog("Add entry to ChromTraceDictionary", LoggingPriorities.MEDIUM);
                        dictionary = m_ChromTraceDict;
                        break;
                    case TraceProperties.Tracetype.SpectrumTrace:
                        dictionary = m_SpectraTraceDict;
                        CustomLogger.AddDebugLog("Add entry to SpectrumTraceDictionary", LoggingPriorities.MEDIUM);
                        break;
                }

                if (dictionary != null)
                {
                    // Two traces of one kind may not share a raw data channel id, since the id is
                    // the only routing key. Ids are checked within one dictionary only, so an aux
                    // trace and a chromatogram trace may share an id, and both then receive the
                    // data.
                    if (dictionary.ContainsKey(tempProps.RawdataChannelId))
                    {
                        // The dictionaries are never cleared, so calling Init a second time with
                        // the same ids throws here.
                        throw new Exception("Duplicate raw data channel id (" +
                            tempProps.RawdataChannelId.ToString(CultureInfo.InvariantCulture) + ") in signal properties");
                    }
                    CustomLogger.AddDebugLog(String.Format(CultureInfo.CurrentCulture,
                        "key for entry in Dictionary {0}", tempProps.RawdataChannelId), LoggingPriorities.MEDIUM);

                    //Add the signalID to the dictionary
                    dictionary[tempProps.RawdataChannelId] = tempProps;
                }
                #endregion
            }

        }

        /// <summary>
        /// Create TraceProperties for the traces of the module
        /// </summary>
        /// <param name="traceProperties">
        /// where to put the created TraceProperties
        /// </param>
        /// <param name="properties">
        /// signal properties of the traces
        /// </param>
        private void CreateAllTraceProperties(TraceProperties[] traceProperties, IList<IConfigSpectrumProperties> properties)
        {
            for (int i = 0; i < traceProperties.Length; i++)
            {
                TraceProperties tempProps = new TraceProperties(properties[i], TraceProperties.Tracetype.SpectrumTrace);

                traceProperties[i] = tempProps;

                #region AddToDictionary
                CustomLogger.AddDebugLog(String.Format(CultureInfo.CurrentCulture, 
                    "Add entry to SpectrumTraceDictionary key :{0}", tempProps.RawdataChannelId), LoggingPriorities.MEDIUM);

                //Add the signalID to the dictionary
                m_SpectraTraceDict[tempProps.RawdataChannelId] = tempProps;
                #endregion
            }
        }

        /// <summary>
        /// Create MonitorTraceProperties for the monitor traces of the module
        /// </summary>
        /// <param name="traceProperties">
        /// where to put the created MonitorTraceProperties
        /// </param>
        /// <param name="properties">
        /// signal properties of the traces
        /// </param>
        private void CreateAllTraceProperties(MonitorTraceProperties[] traceProperties, IList<IConfigSignalProperties> properties)
        {
            for (int i = 0; i < traceProperties.Length; i++)
            {
                MonitorTraceProperties tempProps = new MonitorTraceProperties(properties[i]);

                traceProperties[i] = tempProps;

                #region AddToDictionary
                // The duplicate rule is the same as for chromatogram and aux traces. The monitor
                // dictionary also persists across Init calls.
                if (m_MonitorTraceDict.ContainsKey(tempProps.RawdataChannelId))
                    {
                        throw new Exception("Duplicate raw data channel id (" + 
                            tempProps.RawdataChannelId.ToString(CultureInfo.InvariantCulture) + ") in signal properties");
                    }    

                    //Add the signalID to the dictionary
                    m_MonitorTraceDict[tempProps.RawdataChannelId] = tempProps;
                #endregion
            }
        }

        /// <summary>
        /// Create MonitorTraceProperties for the monitor traces of the module
        /// </summary>
        /// <param name="traceProperties">
        /// where to put the created MonitorTraceProperties
        /// </param>
        /// <param name="properties">
        /// signal properties of the traces
        /// </param>
        private void CreateAllTraceProperties(MonitorTraceProperties[] traceProperties, IList<IConfigSpectrumProperties> properties)
        {
            for (int i = 0; i < traceProperties.Length; i++)
            {
                MonitorTraceProperties tempProps = new MonitorTraceProperties(properties[i]);

                traceProperties[i] = tempProps;

                #region AddToDictionary
                // Only one spectrum monitor is allowed in total. A second entry, in this call or
                // in a later Init, throws.
                if (m_SpectraMonitorTraceDict != null)
                {
                    throw new Exception("Only one spectrum per module allowed");
                }

                // Add the first (also the only one) spectrum monitor trace to the dictionary
                m_SpectraMonitorTraceDict = tempProps;
                #endregion
            }
        }
        
        /// <summary>
        /// Set the IsAcqRunning flag of all traces in this trace set to specified value
        /// </summary>
        /// <param name="traceProperties">
        /// the traces for which the IsAcqRunning flag has to be set
        /// </param>
        /// <param name="newIsAcqRunning">
        /// the new value for IsAcqRunning flag
        /// </param>
        private void SetAllTracesIsAcqRunning(TraceProperties[] traceProperties, bool newIsAcqRunning)
        {
            if (traceProperties != null)
            {
                foreach (TraceProperties propertiesIterator in traceProperties)
                {
                    propertiesIterator.IsAcqRunning = newIsAcqRunning;
                }
            }
        }

        /// <summary>
        /// Set the ReceivedEndOfRawdataFlag of all traces in this trace set to specified value
        /// </summary>
        /// <param name="traceProperties">
        /// the traces for which the ReceivedEndOfRawdataFlag has to be set
        /// </param>
        /// <param name="newReceivedEndOfRawdata">
        /// the new value for ReceivedEndOfRawdata flag
        /// </param>
        private void SetAllTracesReceivedEndOfRawdata(TraceProperties[] traceProperties, bool newReceivedEndOfRawdata)
        {
            if (traceProperties != null)
            {
                foreach (TraceProperties propertiesIterator in traceProperties)
                {
                    propertiesIterator.ReceivedEndOfRawdata = newReceivedEndOfRawdata;
                }
            }
        }

        /// <summary>
        /// store the specified properties for all traces
        /// </summary>
        /// <param name="traceProperties">
        /// the traces for which the properties has to be set
        /// </param>
        private void SetAllTraceSamplerIntervalValues(TraceProperties[] traceProperties, IList<IConfigSignalProperties> signalPropertiesList)
        {
            for (int i = 0; i < traceProperties.Length; i++)
            {
                //check if it is mentioned in the config file
                if (signalPropertiesList[i].SampleIntervalSpecified == true)
                {
                    traceProperties[i].TraceSampleInterval = signalPropertiesList[i].SampleInterval;
                }
                else
                {
                    traceProperties[i].TraceSampleInterval = 0; 
                }
            }
        }

        /// <summary>
        /// Store the specified properties for all traces
        /// </summary>
        /// <param name="traceProperties">
        /// the traces for which the properties has to be set
        /// </param>
        /// <param name="offsetOfFirstPoint">
        /// Time of the first point
        /// </param>
        /// <param name="numberOfPointsWithNegativeTime">
        /// number of points for the trace with negative time
        /// </param>
        private void SetTraceProperties(TraceProperties[] traceProperties, double offsetOfFirstPoint, int numberOfPointsWithNegativeTime)
        {
            // The array must not be null. The Leonardo RunStart checks this only for the aux set.
            for (int i = 0; i < traceProperties.Length; i++)
            {
                traceProperties[i].NumberOfPointsWithNegativeTime = numberOfPointsWithNegativeTime;
                // The same count is stored twice. NumberOfPointsToBeDeleted is counted down as raw
                // data arrives, while NumberOfPointsWithNegativeTime is kept so that RunStop can
                // add back the same number of points.
                traceProperties[i].NumberOfPointsToBeDeleted = numberOfPointsWithNegativeTime;
                traceProperties[i].OffsetOfFirstPoint = offsetOfFirstPoint;
            }
        }

        /// <summary>
        /// Clear the aux traces
        /// </summary>
        private void ClearAuxTraces()
        {
            if (m_AuxTraceProperties != null) 
            {
                foreach (TraceProperties propertiesIterator in m_AuxTraceProperties)
                {
                    propertiesIterator.Init();
                }
            }
        }

        /// <summary>
        /// Clear the chrom traces
        /// </summary>
        private void ClearChromTraces()
        {
            if (m_ChromTraceProperties != null)
            {
                foreach (TraceProperties propertiesIterator in m_ChromTraceProperties)
                {
                    propertiesIterator.Init();
                }
            }
        }

        /// <summary>
        /// Clear the spectrum traces
        /// </summary>
        private void ClearSpectrumTraces()
        {
            if (m_SpectrumTraceProperties != null)
            {
                foreach (TraceProperties propertiesIterator in m_SpectrumTraceProperties)
                {
                    propertiesIterator.Init();
                }
            }
        }

        #region Public methods

        /// <summary>
        /// Create/Update signal buffer
        /// </summary>
        /// <param name="chromtraces">
        /// signal properties for the chromatogram traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="auxtraces">
        /// signal properties for the auxiliary traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="monitortraces">
        /// signal properties for the monitor traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="spectra">
        /// signal properties for the spectrometer traces (one for each trace of the module) - NULL if there are no trace
        /// </param>
        /// <param name="spectramonitor">
        /// signal properties for the monitor signal of the spectrometer trace of the module - NULL if there are no trace
        /// </param>
        public void Init(IList<IConfigSignalProperties> chromtraces, IList<IConfigSignalProperties> auxtraces, IList<IConfigSignalProperties> monitortraces ,
            IList<IConfigSpectrumProperties> spectra, IList<IConfigSpectrumProperties> spectramonitor)
        {
            // A null list leaves any earlier array for that kind in place, so Init can update some
            // trace kinds without dropping the others.
            if (chromtraces != null)
            {
                m_ChromTraceProperties = new TraceProperties[chromtraces.Count];
                CreateAllTraceProperties(m_ChromTraceProperties, chromtraces, TraceProperties.Tracetype.ChromTrace);
            }
            
            if (auxtraces != null)
            {
                m_AuxTraceProperties = new TraceProperties[auxtraces.Count];
                CreateAllTraceProperties(m_AuxTraceProperties, auxtraces, TraceProperties.Tracetype.AuxTrace);
                // Only aux traces receive a sample interval from the config.
                this.SetAllTraceSamplerIntervalValues(m_AuxTraceProperties, auxtraces);                
            }
            
            if (monitortraces != null)
            {
                m_MonitorTraceProperties = new MonitorTraceProperties[monitortraces.Count];
                CreateAllTraceProperties(m_MonitorTraceProperties, monitortraces);
            }

            if (spectra != null)
            {
                m_SpectrumTraceProperties = new TraceProperties[spectra.Count];
                CreateAllTraceProperties(m_SpectrumTraceProperties, spectra);
            }

            if (spectramonitor != null)
            {
                m_SpectrumMonitorTraceProperties = new MonitorTraceProperties[spectramonitor.Count];
                CreateAllTraceProperties(m_SpectrumMonitorTraceProperties, spectramonitor);
            }

            // The helper receives only the chromatogram, aux and spectrum lists. Monitor traces
            // take no part in the run state.
            m_runStateHelper.Init(chromtraces, auxtraces, spectra);
        }

        /// <summary>
        /// Process raw data
        /// </summary>
        /// <param name="data">Raw data</param>
        public void PushData(LCSignalDataBase data)
        {
            // FirmwarePlatform must be set before the first PushData. Its default value matches
            // neither branch and throws.
            if (m_FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
            {
                this.DataProcessingNucleus(data);
            }
            else if (m_FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
            {
                this.DataProcessingLeonardo(data);
            }
            else
            {
                throw new Exception("Firmware Platform not set in SignalBuffer");
            }
        }

        /// <summary>
        /// Convert Peak detector status types from one to another
        /// </summary>
        /// <param name="pdStatus">LCSignalData's peak detector status type</param>
        /// <returns>PeakDetectorStatusType</returns>
        private PeakDetectorStatusType GetPeakDetectorStatus(LCSignalData.PeakDetStatusTypes pdStatus)
        {
            switch (pdStatus)
            {
                case LCSignalData.PeakDetStatusTypes.AllInPeak:
                    return PeakDetectorStatusType.All_in_peak;

                case LCSignalData.PeakDetStatusTypes.BeginOfPeak:
                    return PeakDetectorStatusType.Begin_of_peak;

                case LCSignalData.PeakDetStatusTypes.EndOfPeak:
                    return PeakDetectorStatusType.End_of_peak;

                case LCSignalData.PeakDetStatusTypes.ForceBaseline:
                    return PeakDetectorStatusType.Force_baseline;

                // Both inflection variants, with and without baseline, map to the same target
                // value, so the baseline distinction is lost.
                case LCSignalData.PeakDetStatusTypes.InflectionPointDownSlope:
                case LCSignalData.PeakDetStatusTypes.InflectionPointDownSlopeOnBaseline:
                    return PeakDetectorStatusType.Inflection_point_downslope;

                case LCSignalData.PeakDetStatusTypes.InflectionPointUpSlope:
                case LCSignalData.PeakDetStatusTypes.InflectionPointUpSlopeOnBaseline:
                    return PeakDetectorStatusType.Inflection_point_upslope;

                case LCSignalData.PeakDetStatusTypes.Periodic:
                    return PeakDetectorStatusType.Periodic;

                case LCSignalData.PeakDetStatusTypes.TopOfPeak:
                    return PeakDetectorStatusType.Top_of_peak;

                case LCSignalData.PeakDetStatusTypes.Valley:
                    return PeakDetectorStatusType.Valley;

                // Any status not listed, including values added later, is reported as Unknown.
                default:
                    return PeakDetectorStatusType.Unknown;
            }
        }

        /// <summary>
        /// Convert Spectrum types from one to another
        /// </summary>
        /// <param name="spectrumType">LCSignalData's spectrum type</param>
        /// <returns>SpectrumType</returns>
        /// <remarks>Here we assume one byte can contain only 2 enum types</remarks>
        private SpectrumType GetSpectrumType(int spectrumType)
        {
            switch (spectrumType)
            {
                // Only 0 means Excitation. Every other value, including invalid ones, is reported
                // as Emission.
                case 0:
                    return SpectrumType.Excitation;

                default:
                    return SpectrumType.Emission;
            }
        }

        /// <summary>
        /// Get spectra
        /// </summary>
        /// <param name="spectradata">Returned spectra</param>
        /// <param name="endOfData">true(normal)/false(end of run)</param>
        public void GetSpectraData(int SignalID, out List<SpectrumDescriptor> spectradata, out bool endOfData)
        {
            spectradata = new List<SpectrumDescriptor>();
            // SignalID is a position in m_SpectrumTraceProperties, not the raw data channel id
            // used for routing. An out-of-range value throws.
            lock (m_SpectrumTraceProperties[SignalID].TraceQueue)
            {
                while (m_SpectrumTraceProperties[SignalID].TraceQueue.Count > 0)
                {
                    LCSignalData lcSignalData = (LCSignalData)m_SpectrumTraceProperties[SignalID].TraceQueue.Dequeue();

                    SpectrumDescriptor desc = new SpectrumDescriptor();

                    List<double> tempData = new List<double>();
                    foreach(int value in lcSignalData.DataPoints)
                    {
                        tempData.Add(value);
                    }
                    desc.DataStream = tempData.ToArray();

                    // Without scan info, the descriptor keeps its default values and only the data
                    // stream is filled.
                    if (lcSignalData.ScanDataInfo != null)
                    {
                        // Wavelengths arrive scaled by 1000. For example, 254000 becomes 254.0.
                        desc.SpectrumWavelengthStart = lcSignalData.ScanDataInfo.WavelengthFirst / 1000.0;
                        desc.SpectrumWavelengthStep = lcSignalData.ScanDataInfo.WavelengthStep / 1000.0;
                        desc.SpectrumWavelengthTo = lcSignalData.ScanDataInfo.WavelengthLast / 1000.0;
                        // This value is not divided by 1000, unlike the wavelengths and the
                        // chromatogram offset.
                        desc.TimeSpanSinceStartOfRun = lcSignalData.RunTimeHighRes;
                        desc.PeakWidth = lcSignalData.ScanDataInfo.CurrentPeakWidth;
                        desc.PeakDetectorStatus = GetPeakDetectorStatus(lcSignalData.PeakDetStatus);
                        desc.MillisecondsToAcquireSpectrum = lcSignalData.ScanDataInfo.TimeAcquireScan;
                        desc.ComplementaryWavelength = lcSignalData.ScanDataInfo.ComplementaryWavelength / 1000.0;
                        desc.SpectrumType = GetSpectrumType(lcSignalData.ScanDataInfo.SpectrumType);
                    }

                    spectradata.Add(desc);
                }
                if (spectradata.Count > 0)
                {
                    string message = String.Format(CultureInfo.InvariantCulture,
                                                                "GetSpectraData: SignalID {0}, Returned Spectra {1}",
                                                                SignalID, spectradata.Count);
                    CustomLogger.AddDebugLog(message,
                                                    new string[] { ConstantStrings.ChromTrace, ConstantStrings.Data },
                                                    LoggingPriorities.MEDIUM);
                }
            }

            // The flag is read outside the lock, so a RunStop arriving just after draining makes
            // the next call return an empty list with end of data set.
            endOfData = m_SpectrumTraceProperties[SignalID].ReceivedEndOfRawdata;
        }

        /// <summary>
        /// Get chromatographic data
        /// </summary>
        /// <param name="chromdata">Returned chromatographic data</param>
        /// <param name="endOfData">true(normal)/false(end of run)</param>
        public void GetChromData(int SignalID, out List<double> chromdata, out bool endOfData)
        {
            chromdata = new List<double>();
            // The indexing is positional here as well. It is the same lock that PushData takes
            // when it enqueues.
            lock (m_ChromTraceProperties[SignalID].TraceQueue)
            {
                while (m_ChromTraceProperties[SignalID].TraceQueue.Count > 0)
                {
                    LCSignalData lcSignalData = (LCSignalData)m_ChromTraceProperties[SignalID].TraceQueue.Dequeue();

                    foreach (int dataPoints in lcSignalData.DataPoints)
                    {
                        chromdata.Add(dataPoints);
                    }

                    // The running count includes the padding points added at Leonardo RunStop.
                    m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints += lcSignalData.DataPoints.Count;
                }
                
                if (chromdata.Count > 0)
                {
                   
                    string message = String.Format(CultureInfo.InvariantCulture,
                                                                "GetChromData: SignalID {0}, Returned Datapoints " +
                                                                "{1}, NumberOfAcquiredDatapoints {2}, LastDatapointValue {3}",
                                                                SignalID, chromdata.Count,
                                                                m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints,
                                                                m_ChromTraceProperties[SignalID].m_LastAcquiredDatapointValue);
                    CustomLogger.AddDebugLog(message,
                                                    new string[] { ConstantStrings.ChromTrace, ConstantStrings.Data },
                                                    LoggingPriorities.MEDIUM);
                }
            }
            // End of data is reported together with the last points drained. Callers should stop
            // only after handling this batch.
            endOfData = m_ChromTraceProperties[SignalID].ReceivedEndOfRawdata;
            if (endOfData == true)
            {
                string modul = m_ChromTraceProperties[SignalID].SignalDescription.Root.ModuleType + ":"
                    + m_ChromTraceProperties[SignalID].SignalDescription.Root.SerialNumber;

                string message = String.Format(CultureInfo.InvariantCulture, "GetChromData: Module: {0}" +
                                                                ",  SignalID {1}, EndOfData received {2}, Returned Datapoints " +
                                                                "{3}, NumberOfAcquiredDatapoints {4}, TimeOfLastAcquiredDatapoint {5}, LastAcquiredDatapointValue {6}",
                                                                modul, 
                                                                SignalID,
                                                                endOfData, chromdata.Count,
                                                                m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints,
                                                                m_ChromTraceProperties[SignalID].TimeOfLastAcquiredDatapoint,
                                                                m_ChromTraceProperties[SignalID].m_LastAcquiredDatapointValue);
                CustomLogger.AddInfoLog(message,
                                                new string[] { ConstantStrings.ChromTrace, ConstantStrings.Data },
                                                LoggingPriorities.MEDIUM);
            }
        }

        /// <summary>
        /// Get chromatographic data
        /// </summary>
        /// <param name="chromdata">Returned chromatographic data</param>
        /// <param name="endOfData">true(normal)/false(end of run)</param>
        /// <param name="scale">scale of datapoints</param>
        public void GetChromData(int SignalID, out List<double> chromdata, out bool endOfData, out double scale)
        {
            chromdata = new List<double>();
            // If the queue was empty, the scale stays 1.0.
            scale = 1.0;

            lock (m_ChromTraceProperties[SignalID].TraceQueue)
            {
                while (m_ChromTraceProperties[SignalID].TraceQueue.Count > 0)
                {
                    LCSignalData lcSignalData = (LCSignalData)m_ChromTraceProperties[SignalID].TraceQueue.Dequeue();

                    foreach (int dataPoints in lcSignalData.DataPoints)
                    {
                        chromdata.Add(dataPoints);
                    }

                    m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints += lcSignalData.DataPoints.Count;

                    // The scale is taken only from the packet that empties the queue. For example,
                    // with packets scaled 2, 2 and 4, the scale returned is 4 for all points.
                    if (m_ChromTraceProperties[SignalID].TraceQueue.Count == 0)
                    {
                        scale = lcSignalData.Scale;
                    }
                }

                if (chromdata.Count > 0)
                {

                    string message = String.Format(CultureInfo.InvariantCulture,
                                                                "GetChromData: SignalID {0}, Returned Datapoints " +
                                                                "{1}, NumberOfAcquiredDatapoints {2}, LastDatapointValue {3}",
                                                                SignalID, chromdata.Count,
                                                                m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints,
                                                                m_ChromTraceProperties[SignalID].m_LastAcquiredDatapointValue);
                    CustomLogger.AddDebugLog(message,
                                                    new string[] { ConstantStrings.ChromTrace, ConstantStrings.Data },
                                                    LoggingPriorities.MEDIUM);
                }
            }
            endOfData = m_ChromTraceProperties[SignalID].ReceivedEndOfRawdata;
            if (endOfData == true)
            {
                string modul = m_ChromTraceProperties[SignalID].SignalDescription.Root.ModuleType + ":"
                    + m_ChromTraceProperties[SignalID].SignalDescription.Root.SerialNumber;

                string message = String.Format(CultureInfo.InvariantCulture, "GetChromData: Module: {0}" +
                                                                ",  SignalID {1}, EndOfData received {2}, Returned Datapoints " +
                                                                "{3}, NumberOfAcquiredDatapoints {4}, TimeOfLastAcquiredDatapoint {5}, LastAcquiredDatapointValue {6}",
                                                                modul,
                                                                SignalID,
                                                                endOfData, chromdata.Count,
                                                                m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints,
                                                                m_ChromTraceProperties[SignalID].TimeOfLastAcquiredDatapoint,
                                                                m_ChromTraceProperties[SignalID].m_LastAcquiredDatapointValue);
                CustomLogger.AddInfoLog(message,
                                                new string[] { ConstantStrings.ChromTrace, ConstantStrings.Data },
                                                LoggingPriorities.MEDIUM);
            }
        }


        /// <summary>
        /// Get the offset to the very first available chromatogram datapoints 
        /// </summary>
        /// <param name="dOffsetTime">time of data point where raw data delivery started</param>
        /// <returns>true, if dOffsetTime valid; false otherwise</returns>
        public bool GetChromTraceDataStartOffset(int signalID, out double dOffsetTime)
        {
            // some stuff to note here:
            //
            // during run, there are either rawdata messages or rawdata+rawdata userevent messages available. if the later then we have to find the
            // first userevent message after some gap of constant rawdata messages and then we have to calculate the total time (offset) of first 
            // datapoint since start of run.
            //
            // in a post run scenario the conditioning starts latest when the first userevent message arrived. for safety reasons we should do the
            // smoothing process also for the datapoints available before. the user event provide us with extra information on how much data we have
            // to expect before the first userevent message.
            //
            // for that, what we want is the time of the very first datapoint of the signal that arrived since run start

            lock (m_ChromTraceProperties[signalID].TraceQueue)
            {
                // The offset is read under the queue lock because PushData writes it while holding
                // that lock.
                dOffsetTime = m_ChromTraceProperties[signalID].OffsetOfFirstPoint;

                string modul = m_ChromTraceProperties[signalID].SignalDescription.Root.ModuleType + ":"
                    + m_ChromTraceProperties[signalID].SignalDescription.Root.SerialNumber;

                string message = String.Format(CultureInfo.InvariantCulture, "GetChromDataStartOffset: Module: {0}" +
                                                                ",  SignalID {1}, Offset {2} TimeOfLastAcquiredDatapoint {3}, LastAcquiredDatapointValue {4}",
                                                                modul,
                                                                signalID, dOffsetTime,
                                                                m_ChromTraceProperties[signalID].TimeOfLastAcquiredDatapoint,
                                                                m_ChromTraceProperties[signalID].m_LastAcquiredDatapointValue);
                CustomLogger.AddInfoLog(message,
                                                LoggingPriorities.MEDIUM);
                // This always returns true. The offset is 0 until a run start or first record has
                // set it, or after ReInit resets it.
                return true;
            }
        }

        /// <summary>
        /// Get monitor data
        /// </summary>
        /// <param name="timepoints">Returned time raw data</param>
        /// <param name="datapoints">Returned monitor data raw data</param>
        /// <param name="containsStart">returns flag if start of acquisition is contained since the last Dequeue</param>
        /// <param name="startIndex">start of acquisition index since the last Dequeue (empty if containsStart is false)</param>
        public void GetMonitorData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool containsStart, out int startIndex)
        {
            timepoints = new List<double>();
            datapoints = new List<double>();

            // Here too SignalID is a position in the monitor array.
            MonitorTraceProperties monitor = m_MonitorTraceProperties[SignalID];
            // The scale from the monitor is discarded in this overload.
            double scale = 0.0;
            monitor.Dequeue(timepoints, datapoints, out containsStart, out startIndex, out scale);
        }

        /// <summary>
        /// Get monitor data
        /// </summary>
        /// <param name="timepoints">Returned time raw data</param>
        /// <param name="datapoints">Returned monitor data raw data</param>
        /// <param name="containsStart">returns flag if start of acquisition is contained since the last Dequeue</param>
        /// <param name="startIndex">start of acquisition index since the last Dequeue (empty if containsStart is false)</param>
	    /// <param name="scale">returned scale of datapoints in last raw packet</param>
        public void GetMonitorData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool containsStart, out int startIndex, out double scale)
        {
            timepoints = new List<double>();
            datapoints = new List<double>();
            
            MonitorTraceProperties monitor = m_MonitorTraceProperties[SignalID];
            monitor.Dequeue(timepoints, datapoints, out containsStart, out startIndex, out scale);
        }

        /// <summary>
        /// Get spectra monitor data
        /// </summary>
        /// <param name="spectra">Returned spectra</param>
        /// <param name="containsStart">returns flag if start of acquisition is contained since the last Dequeue</param>
        /// <param name="startIndex">start of acquisition index since the last Dequeue (empty if containsStart is false)</param>
        public void GetSpectraMonitorData(int SignalID, out List<SpectrumMonitorDescriptor> spectra, out bool containsStart, out int startIndex)
        {
            spectra = new List<SpectrumMonitorDescriptor>();

            // This indexes the spectrum monitor array, which Init limits to at most one entry, so
            // only 0 is valid.
            MonitorTraceProperties monitor = m_SpectrumMonitorTraceProperties[SignalID];
            monitor.DequeueSpectra(spectra, out containsStart, out startIndex);

        }

        /// <summary>
        /// Get auxiliary data
        /// </summary>
        /// <param name="timepoints">Returned auxiliary sample time</param>
        /// <param name="datapoints">Returned auxiliary data</param>
        /// <param name="endOfData">true(normal)/false(end of run)</param>
        public void GetAuxData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool endOfData)
        {
            datapoints = new List<double>();
            timepoints = new List<double>();

            double time = 0.0;
            lock (m_AuxTraceProperties[SignalID].TraceQueue)
            {
                while (m_AuxTraceProperties[SignalID].TraceQueue.Count > 0)
                {
                    LCSignalData lcSignalData = (LCSignalData)m_AuxTraceProperties[SignalID].TraceQueue.Dequeue();

                    // The first packet of a run sets the time base from its own run time. Every
                    // later packet continues from where the previous one ended, so gaps in the run
                    // time are not reflected.
                    if (m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints == 0)
                    {
                        // For example, a run time of 500 with an interval of 200 gives times 0.5,
                        // 0.7 and 0.9. The stored end time is then 1.1.
                        time = lcSignalData.RunTimeHighRes / 1000.0;
                    }
                    else
                    {
                        time = m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint;
                    }
                    // The interval of the latest packet overwrites the stored one, and the time of
                    // each point is spaced by it.
                    m_AuxTraceProperties[SignalID].m_DataInterval = lcSignalData.Interval / 1000.0;
                    foreach (int dataPoints in lcSignalData.DataPoints)
                    {

                        datapoints.Add(dataPoints);
                        timepoints.Add(time);

                        time = time + m_AuxTraceProperties[SignalID].m_DataInterval;
                    }

                    m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints += lcSignalData.DataPoints.Count;

                    // This stores the time of the next expected point, one interval past the last
                    // point returned.
                    m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint = time;
                }

                
                // Unlike the chromatogram getter, end of data is read inside the lock here.
                endOfData = m_AuxTraceProperties[SignalID].ReceivedEndOfRawdata;
                if (endOfData == true)
                {
                    string modul = m_AuxTraceProperties[SignalID].SignalDescription.Root.ModuleType + ":" + 
                                        m_AuxTraceProperties[SignalID].SignalDescription.Root.SerialNumber;

                    string message = String.Format(CultureInfo.InvariantCulture, "GetAuxData: Module: {0}" +
                                                                    ",  SignalID {1}({2}), EndOfData received {3}, Returned Datapoints " +
                                                                    "{4}, NumberOfAcquiredDatapoints {5}, TimeOfLastAcquiredDatapoint {6}, LastAcquiredDatapointValue {7}",
                                                                    modul, 
                                                                    SignalID, m_AuxTraceProperties[SignalID].SignalDescription.TraceName,
                                                                    endOfData, datapoints.Count,
                                                                    m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints,
                                                                    m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint,
                                                                    m_AuxTraceProperties[SignalID].m_LastAcquiredDatapointValue);
                    CustomLogger.AddInfoLog(message,
                                                    new string[] { ConstantStrings.AuxTrace, ConstantStrings.Data },
                                                    LoggingPriorities.MEDIUM);
                }
                else if (datapoints.Count > 0)
                {
                    string message = String.Format(CultureInfo.InvariantCulture, "GetAuxData: SignalID {0}, Returned Datapoints " +
                                                                    "{1}, NumberOfAcquiredDatapoints {2}, TimeOfLastAcquiredDatapoint {3}, LastAcquiredDatapointValue {4}",
                                                                    SignalID, datapoints.Count, m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints,
                                                                    m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint,
                                                                    m_AuxTraceProperties[SignalID].m_LastAcquiredDatapointValue);
                    CustomLogger.AddDebugLog(message,
                                                    new string[] { ConstantStrings.AuxTrace, ConstantStrings.Data },
                                                    LoggingPriorities.MEDIUM);

                }                
            }            
        }

        /// <summary>
        /// Get auxiliary data
        /// </summary>
        /// <param name="timepoints">Returned auxiliary sample time</param>
        /// <param name="datapoints">Returned auxiliary data</param>
        /// <param name="endOfData">true(normal)/false(end of run)</param>
        /// <param name="scale">scale of datapoints</param>
        public void GetAuxData(int SignalID, out List<double> timepoints, out List<double> datapoints, out bool endOfData, out double scale)
        {
            datapoints = new List<double>();
            timepoints = new List<double>();
            scale = 1.0;

            double time = 0.0;
            lock (m_AuxTraceProperties[SignalID].TraceQueue)
            {
                while (m_AuxTraceProperties[SignalID].TraceQueue.Count > 0)
                {
                    LCSignalData lcSignalData = (LCSignalData)m_AuxTraceProperties[SignalID].TraceQueue.Dequeue();

                    if (m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints == 0)
                    {
                        time = lcSignalData.RunTimeHighRes / 1000.0;
                    }
                    else
                    {
                        time = m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint;
                    }
                    m_AuxTraceProperties[SignalID].m_DataInterval = lcSignalData.Interval / 1000.0;
                    foreach (int dataPoints in lcSignalData.DataPoints)
                    {

                        datapoints.Add(dataPoints);
                        timepoints.Add(time);

                        time = time + m_AuxTraceProperties[SignalID].m_DataInterval;
                    }

                    m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints += lcSignalData.DataPoints.Count;

                    m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint = time;

                    // The scale is taken only from the packet that empties the queue, as in
                    // GetChromData.
                    if (m_AuxTraceProperties[SignalID].TraceQueue.Count == 0)
                    {
                        scale = lcSignalData.Scale;
                    }
                }

                endOfData = m_AuxTraceProperties[SignalID].ReceivedEndOfRawdata;
                if (endOfData == true)
                {
                    string modul = m_AuxTraceProperties[SignalID].SignalDescription.Root.ModuleType + ":" +
                                        m_AuxTraceProperties[SignalID].SignalDescription.Root.SerialNumber;


                    string message = String.Format(CultureInfo.InvariantCulture, "GetAuxData: Module: {0}" +
                                                                    ",  SignalID {1}({2}), EndOfData received {3}, Returned Datapoints " +
                                                                    "{4}, NumberOfAcquiredDatapoints {5}, TimeOfLastAcquiredDatapoint {6}, LastAcquiredDatapointValue {7}",
                                                                    modul, 
                                                                    SignalID, m_AuxTraceProperties[SignalID].SignalDescription.TraceName,
                                                                    endOfData, datapoints.Count,
                                                                    m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints,
                                                                    m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint,
                                                                    m_AuxTraceProperties[SignalID].m_LastAcquiredDatapointValue);
                    CustomLogger.AddInfoLog(message,
                                                    new string[] { ConstantStrings.AuxTrace, ConstantStrings.Data },
                                                    LoggingPriorities.MEDIUM);
                }
                else if (datapoints.Count > 0)
                {
                    string message = String.Format(CultureInfo.InvariantCulture, "GetAuxData: SignalID {0}, Returned Datapoints " +
                                                                    "{1}, NumberOfAcquiredDatapoints {2}, TimeOfLastAcquiredDatapoint {3}, LastAcquiredDatapointValue {4}",
                                                                    SignalID, datapoints.Count, m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints,
                                                                    m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint,
                                                                    m_AuxTraceProperties[SignalID].m_LastAcquiredDatapointValue);
                    CustomLogger.AddDebugLog(message,
                                                    new string[] { ConstantStrings.AuxTrace, ConstantStrings.Data },
                                                    LoggingPriorities.MEDIUM);

                }                
            }            
        }

        /// <summary>
        /// Clear the signal buffer
        /// </summary>
        public void ClearSignalBuffer()
        {
            // Monitor traces are not cleared. Only chromatogram, aux and spectrum traces and the
            // run state are reset.
            ClearAuxTraces();
            ClearSpectrumTraces();
            ClearChromTraces();             
            m_runStateHelper.ClearRunStates(); 
        }

        /// <summary>
        /// Init buffer for an adhoc run
        /// </summary>
        public void InitAdhocRun()
        {
            //do not clear monitor traces, because in nucleus systems monitor signals are provided intra-run
            
            if (m_ChromTraceProperties != null)
            {
                foreach (TraceProperties propertiesIterator in m_ChromTraceProperties)
                {
                    // ReInit is used here rather than Init, as for the other sets below.
                    propertiesIterator.ReInit();
                }
            }

            if (m_AuxTraceProperties != null)
            {
                foreach (TraceProperties propertiesIterator in m_AuxTraceProperties)
                {
                    propertiesIterator.ReInit();
                }
            }

            if (m_SpectrumTraceProperties != null)
            {
                foreach (TraceProperties propertiesIterator in m_SpectrumTraceProperties)
                {
                    propertiesIterator.ReInit();
                }
            }

            m_runStateHelper.InitAdhocRun();
        }

        /// <summary>
        /// Makes sure that end of data is called on all active signals
        /// This function is called after PrepareRun and is irrelevant to the platform of the module
        /// </summary>
        /// <param name="bModuleOffline">module is offline</param>
        public void SetEndOfDataForAllSignals(bool bModuleOffline)
        {
            //proper application will now detect end of run too.
            foreach (TraceProperties properties in this.m_ChromTraceProperties)
            {
                //only handle the traces that are receiving rawdata
                if (properties.IsAcqRunning == false || bModuleOffline)
                {                
                    // Traces that are not running are marked finished so that readers stop waiting
                    // for them. Running traces are left to their RunStop, unless the module is
                    // offline, in which case no RunStop will come.
                    properties.ReceivedEndOfRawdata = true;
                }
            }

            foreach (TraceProperties properties in this.m_AuxTraceProperties)
            {
                //only handle the traces that are receiving rawdata
                if (properties.IsAcqRunning == false || bModuleOffline)
                {                                            
                    properties.ReceivedEndOfRawdata = true;
                }
            }

            foreach (TraceProperties properties in this.m_SpectrumTraceProperties)
            {
                //only handle the traces that are receiving rawdata
                if (properties.IsAcqRunning == false || bModuleOffline)
                {
                    properties.ReceivedEndOfRawdata = true;
                }
            }

            if (bModuleOffline)
            {
                // When the module is offline, the run state is closed here because no RunStop
                // record will arrive.
                m_runStateHelper.SetRunStopRecord();
            }
        }

        /// <summary>
        /// This forwards to the run-state helper. The class itself keeps no completion state.
        /// </summary>
        public bool IsDeviceRunComplete()
        {
            return m_runStateHelper.IsDeviceRunComplete();
        }

        /// <summary>
        /// This forwards the run state change to the helper unchanged.
        /// </summary>
        public void ProcessRunStateEntered()
        {
            m_runStateHelper.ProcessRunStateEntered();
        }

        /// <summary>
        /// This forwards the abort to the helper. Trace queues and flags are not touched here.
        /// </summary>
        public void ProcessRunAborted()
        {
            m_runStateHelper.ProcessRunAborted();
        }

        #endregion

        #region properties

        /// <summary>
        /// This must be set before data is pushed. PushData chooses the parser from it on every
        /// call.
        /// </summary>
        public FirmwarePlatformEnum FirmwarePlatform
        {
            get { return this.m_FirmwarePlatform; }
            set { this.m_FirmwarePlatform = value; }
        }
        #endregion
    }
}
