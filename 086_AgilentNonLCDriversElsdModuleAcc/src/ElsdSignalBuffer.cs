/*
 * Buffers the ELSD signal packets for each configured trace and hands them to readers. Init builds
 * one TraceProperties object per configured chrom, aux, monitor and spectrum signal. Each object
 * is stored by position in a public array and, for chrom, aux and monitor, also in a dictionary
 * keyed by its raw data channel id. PushData looks the packet's SignalID up by trace type and
 * channel id. For chrom and aux, empty packets act as run start or stop markers, and data packets
 * are queued only while acquisition runs; monitor packets go to their bounded queue. The Get
 * methods take an array index instead, drain the queue under a lock on it and report end-of-data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// Configuration of the driver buffer, has nothing do do with the buffer in the Device which receives the raw data.
    /// </summary>
    public class ElsdSignalBuffer : IElsdSignalBuffer
    {
        /// <summary>
        /// Position-indexed trace arrays; the Get and Clear methods index and walk these. They stay
        /// null until Init runs, so the parameterless constructor must be followed by Init.
        /// </summary>
        public TraceProperties[] m_ChromTraceProperties;
        public TraceProperties[] m_AuxTraceProperties;
        public MonitorTraceProperties[] m_MonitorTraceProperties;
        public TraceProperties[] m_SpectrumTraceProperties;

        // REMARK: If there are n traces of the same type from the device, they are stored
        // in the respective array [0..(n-1)] and the accesses to these traces from the outside is done according to that.
        // Therefore, the easiest approach at the moment is to use those dictionaries only inside the device signal buffer to match received data from the module with the traces.
        private int m_NumChromTraces;
        /// <summary>
        /// Lookup tables keyed by RawdataChannelId, not by array index, used only by PushData to
        /// find the trace a packet belongs to. Each entry is the same object as the one in the
        /// matching array, so state set through either is shared.
        /// </summary>
        private Dictionary<int, TraceProperties> m_ChromTraceDict = new Dictionary<int, TraceProperties>();
        private int m_NumAuxTraces;
        private Dictionary<int, TraceProperties> m_AuxTraceDict = new Dictionary<int, TraceProperties>();
        private int m_NumMonitorTraces;
        private Dictionary<int, MonitorTraceProperties> m_MonitorTraceDict = new Dictionary<int, MonitorTraceProperties>();
        private int m_NumSpectrumTraces;
        /// <summary>
        /// A single spectrum trace, not a table: PushData routes every spectrum packet to it
        /// regardless of its SignalID.
        /// </summary>
        private TraceProperties m_SpectraTraceDict = null;

        /// <summary>
        /// Leaves every trace array null; Init has to be called before PushData or any getter.
        /// </summary>
        public ElsdSignalBuffer()
        {
            StaticAppLogger.Init();
        }

        /// <summary>
        /// Unlike calling Init directly, this ignores Init's bool result, so a failed configuration
        /// leaves a half-built buffer without any error to the caller.
        /// </summary>
        public ElsdSignalBuffer(IList<IConfigSignalProperties> chromtraces, IList<IConfigSignalProperties> auxtraces, IList<IConfigSignalProperties> monitortraces, IList<IConfigSignalProperties> spectra)
        {
            StaticAppLogger.Init();
            Init(chromtraces, auxtraces, monitortraces, spectra);
        }

        /// <summary>
        /// Initializes the traces part 
        /// </summary>
        /// <param name="traceProperties"> Trace properties of current enum </param>
        /// <param name="properties"> Trace properties pointer</param>
        /// <param name="type"> Trace type (chrom/aux/spectrum) </param>
        private void CreateAllTraceProperties(TraceProperties[] traceProperties, IList<IConfigSignalProperties> properties, TraceProperties.Tracetype type)
        {
            // Loops over the array length, which Init sets from properties.Count, so one object is
            // made per configured signal, in list order.
            for (int i = 0; i < traceProperties.Length; i++)
            {
                TraceProperties newProperties = new TraceProperties(properties[i], type);
                traceProperties[i] = newProperties;
                // A second spectrum entry throws; Init catches it and returns false. With one
                // spectrum the field is set; with none it stays null after Init.
                if (type == TraceProperties.Tracetype.SpectrumTrace)
                {
                    if (m_SpectraTraceDict != null)
                    {
                        throw new Exception("Only one spectrum per module allowed");
                    }
                    m_SpectraTraceDict = newProperties;
                }
                else
                {

                    // Monitor is not handled in the switch, so for that type no dictionary is
                    // filled here; monitor traces use the overload below.
                    Dictionary<int, TraceProperties> tracePropertyDictionary = null;
                    switch (type)
                    {
                        case TraceProperties.Tracetype.ChromTrace:
                            tracePropertyDictionary = m_ChromTraceDict;
                            break;
                        case TraceProperties.Tracetype.AuxTrace:
                            tracePropertyDictionary = m_AuxTraceDict;
                            break;
                    }
                    if (tracePropertyDictionary != null)
                    {
                        // Duplicate channel ids throw instead of overwriting, because two traces
                        // with one id would make PushData's lookup ambiguous. For example, two
                        // chrom signals on channel 2 make Init return false.
                        if (tracePropertyDictionary.ContainsKey(newProperties.RawdataChannelId))
                        {
                            throw new Exception("Duplicate raw data channel id (" + newProperties.RawdataChannelId.ToString(CultureInfo.InvariantCulture) + ") in signal properties");
                        }
                        tracePropertyDictionary[newProperties.RawdataChannelId] = newProperties;
                    }

                }
            }
        }
        /// <summary>
        /// Monitor overload: builds MonitorTraceProperties, which carry their own bounded queue,
        /// and registers them in the monitor dictionary with the same duplicate-id check.
        /// </summary>
        private void CreateAllTraceProperties(MonitorTraceProperties[] traceProperties, IList<IConfigSignalProperties> properties)
        {
            for (int i = 0; i < traceProperties.Length; i++)
            {
                MonitorTraceProperties newProperties = new MonitorTraceProperties(properties[i]);
                traceProperties[i] = newProperties;
                if (m_MonitorTraceDict.ContainsKey(newProperties.RawdataChannelId))
                {
                    throw new Exception("Duplicate raw data channel id (" + newProperties.RawdataChannelId.ToString(CultureInfo.InvariantCulture) + ") in signal properties");
                }
                m_MonitorTraceDict[newProperties.RawdataChannelId] = newProperties;
            }
        }

        /// <summary>
        /// Sets the running flag on every trace in the array; a null array is skipped.
        /// </summary>
        private void SetAllTracesIsAcqRunning(TraceProperties[] traceProperties, bool newIsAcqRunning)
        {
            if (traceProperties != null)
            {
                foreach (TraceProperties properties in traceProperties)
                {
                    properties.IsAcqRunning = newIsAcqRunning;
                }
            }
        }

        /// <summary>
        /// Sets the end-of-raw-data flag on every trace in the array; a null array is skipped.
        /// </summary>
        private void SetAllTracesReceivedEndOfRawdata(TraceProperties[] traceProperties, bool newReceivedEndOfRawdata)
        {
            if (traceProperties != null)
            {
                foreach (TraceProperties properties in traceProperties)
                {
                    properties.ReceivedEndOfRawdata = newReceivedEndOfRawdata;
                }
            }
        }

        /// <summary>
        /// Initializes all traces
        /// </summary>
        /// <param name="chromtraces"> List of chromatography traces </param>
        /// <param name="auxtraces"> List of currently auxilary traces </param>
        /// <param name="monitortraces"> List of monitor traces </param>
        /// <param name="spectra"> List of spectrum traces </param>
        /// <returns></returns>
        public bool Init(IList<IConfigSignalProperties> chromtraces, IList<IConfigSignalProperties> auxtraces, IList<IConfigSignalProperties> monitortraces, IList<IConfigSignalProperties> spectra)
        {
            bool result = true;
            try
            {

                // A null list leaves its count unchanged. On a first call that count is zero, so
                // the array is empty and the creation loop never reads the null list.
                if (chromtraces != null)
                {
                    m_NumChromTraces = chromtraces.Count;
                }
                if (auxtraces != null)
                {
                    m_NumAuxTraces = auxtraces.Count;
                }
                if (monitortraces != null)
                {
                    m_NumMonitorTraces = monitortraces.Count;
                }
                if (spectra != null)
                {
                    m_NumSpectrumTraces = spectra.Count;
                }


                // Clearing the lookups before rebuilding keeps a repeated Init from hitting the
                // duplicate-id check with its own earlier entries.
                m_ChromTraceDict.Clear();
                m_AuxTraceDict.Clear();
                m_MonitorTraceDict.Clear();
                m_SpectraTraceDict = null;

                // These lines must be run even when no modules are available
                m_ChromTraceProperties = new TraceProperties[m_NumChromTraces];
                // Order matters only for where a failure stops: an exception in one type leaves
                // the later arrays still holding their previous objects.
                CreateAllTraceProperties(m_ChromTraceProperties, chromtraces, TraceProperties.Tracetype.ChromTrace);

                // Init clears the dictionaries first, so a second call with the same channel ids
                // is not taken as a duplicate.
                m_AuxTraceProperties = new TraceProperties[m_NumAuxTraces];
                CreateAllTraceProperties(m_AuxTraceProperties, auxtraces, TraceProperties.Tracetype.AuxTrace);

                m_MonitorTraceProperties = new MonitorTraceProperties[m_NumMonitorTraces];
                CreateAllTraceProperties(m_MonitorTraceProperties, monitortraces);

                m_SpectrumTraceProperties = new TraceProperties[m_NumSpectrumTraces];
                CreateAllTraceProperties(m_SpectrumTraceProperties, spectra, TraceProperties.Tracetype.SpectrumTrace);

            }
            catch (Exception)
            {
                // Any exception, such as a duplicate channel id or a second spectrum, is turned
                // into false; arrays built before the failure remain in place.
                result = false;
            }
            return result;
        }

        public bool PushData(ElsdSignalData data)
        {
            Boolean result = true;
            // Here SignalID is the raw data channel id from the device, matched against dictionary
            // keys, not the array index the Get methods take.
            Int32 SignalID = data.SignalID;
            TraceProperties idSigProp = null;
            MonitorTraceProperties moniProp = null;

            // trace selector 
            // SignalId can be different for each module, not only a max of 6 overall
            /* Example array:
             * [0] - chrom 0
             * [1] - chrom 1
             * [2] - aux 1
             * we get chrom 0 as id 0 from device
             * we get chrom 1 as id 1 from device
             * we get aux 1 as id 2 from device
             * We know what traces we requested to which ID.
             * So we know what trace is what. */
            switch (data.TraceType)
            {
                // An unknown channel id leaves both references null, and the packet is dropped
                // silently while PushData still returns true.
                case TraceProperties.Tracetype.ChromTrace:
                    m_ChromTraceDict.TryGetValue(SignalID, out idSigProp);
                    break;
                case TraceProperties.Tracetype.AuxTrace:
                    m_AuxTraceDict.TryGetValue(SignalID, out idSigProp);
                    break;
                case TraceProperties.Tracetype.SpectrumTrace:
                    idSigProp = m_SpectraTraceDict;
                    break;
                case TraceProperties.Tracetype.MonitorTrace:
                    m_MonitorTraceDict.TryGetValue(SignalID, out moniProp);
                    break;
            }
            // A packet with null data and time lists is a marker: it starts or stops the run. Only
            // a packet carrying both lists while running is enqueued.
            if (idSigProp != null)
            {
                CustomLogger.AddDebugLog("Run Data", LoggingPriorities.Debug);
                Trace.WriteLine("Run Data");

                // A start marker clears leftovers of an earlier run and resets the end flag, so
                // readers then see only this run's data.
                if (data.IsRunning && data.DataPoints == null && data.TimePoints == null)
                {
                    CustomLogger.AddDebugLog("Run Started", LoggingPriorities.Debug);
                    Trace.WriteLine("Run Started");
                    idSigProp.IsAcqRunning = true;
                    idSigProp.TraceQueue.Clear();
                    idSigProp.ReceivedEndOfRawdata = false;
                }
                // The stop marker counts only while running, so a repeated or early stop doesn't
                // set the end-of-data flag.
                if (!data.IsRunning && data.DataPoints == null && data.TimePoints == null && idSigProp.IsAcqRunning)
                {
                    CustomLogger.AddDebugLog("Run Stopped", LoggingPriorities.Debug);
                    Trace.WriteLine("Run Stopped");
                    idSigProp.IsAcqRunning = false;
                    idSigProp.ReceivedEndOfRawdata = true;
                }
                // Spectrum packets reach this switch but no case handles them, so their data is
                // not queued.
                if (data.IsRunning && data.DataPoints != null && data.TimePoints != null)
                {
                    Trace.WriteLine("Run Acquisition");
                    switch (idSigProp.TraceType)
                    {
                        case TraceProperties.Tracetype.ChromTrace:
                        case TraceProperties.Tracetype.AuxTrace:
                            {
                                // Data that comes before a start marker or after a stop marker is
                                // discarded.
                                if (idSigProp.IsAcqRunning)
                                {
                                    // Same lock as GetChromData and GetAuxData, so a reader never
                                    // drains the queue halfway through an enqueue.
                                    lock (idSigProp.TraceQueue)
                                    {
                                        CultureInfo invCulture = CultureInfo.InvariantCulture;

                                        CustomLogger.AddDebugLog(string.Format(invCulture, "Run Acqisition Enqueue Data: Count[{0}]", data.Count), new string[] { "Data" }, LoggingPriorities.Debug);
                                        Trace.WriteLine("Run Acqisition Enqueue Data: count=" + data.Count.ToString());

                                        idSigProp.TraceQueue.Enqueue(data);
                                    }
                                }
                            }
                            break;
                    }
                }
            }



            // Monitor packets skip the start/stop logic and are enqueued whatever IsRunning says.
            // This reads data.DataPoints.Count, so monitor packets are expected to carry a data
            // list.
            if (moniProp != null)
            {
                CultureInfo invCulture = CultureInfo.InvariantCulture;

                CustomLogger.AddDebugLog(string.Format(invCulture, "Monitor Enqueue Data: Count[{0}]", data.DataPoints.Count), new string[] { "Data" }, LoggingPriorities.Debug);
                Trace.WriteLine("moniProp.Enqueue(data): Count=" + data.DataPoints.Count.ToString());

                moniProp.Enqueue(data);
            }

            // Always true; routing failures are not reported to the caller.
            return result;
        }

        /// <summary>
        /// GetChromData(): moves all queued datapoints of the chrom trace into chromdata.
        ///
        /// Return value:   always true
        /// Out params:     chromdata = vector of doubles
        ///                 endOfData = true once the end of the raw data has been received
        /// </summary> 
        bool IElsdSignalBuffer.GetChromData(Int32 SignalID, ref List<double> chromdata, ref Boolean endOfData)
        {

            // The caller's list is cleared first, so it holds only the points drained by this
            // call.
            bool result = true;
            chromdata.Clear();

            CultureInfo invCulture = CultureInfo.InvariantCulture;
            Trace.WriteLine("GetChromData():");

            ElsdSignalData tracedata;
            // SignalID is a position in m_ChromTraceProperties, not a channel id; an index outside
            // the array throws.
            lock (m_ChromTraceProperties[SignalID].TraceQueue)
            {
                while (m_ChromTraceProperties[SignalID].TraceQueue.Count > 0)
                {
                    tracedata = (ElsdSignalData)m_ChromTraceProperties[SignalID].TraceQueue.Dequeue();
                    // Packets are flattened in arrival order; for example, queued packets of 3 and
                    // 4 points give 7 values, and the acquired count grows by 7.
                    foreach (int dataValue in tracedata.DataPoints)
                    {
                        chromdata.Add(dataValue);
                    }
                    m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints += tracedata.DataPoints.Count;
                }

                // Read inside the lock, so data enqueued before the stop has already been drained.
                endOfData = m_ChromTraceProperties[SignalID].ReceivedEndOfRawdata;
            }

            CustomLogger.AddDebugLog(string.Format(invCulture, "GetChromData: Count[{0}], EndOfData[{1}]", chromdata.Count, endOfData), new string[] { "Data" }, LoggingPriorities.Debug);
            Trace.WriteLine("Dequeue(data): Count=" + chromdata.Count.ToString() + " bEndOfRun=" + endOfData.ToString());

            return result;
        }

        /// <summary>
        /// Delegates to the monitor trace's own Dequeue, which clears the lists and drains the
        /// whole queue; always returns true.
        /// </summary>
        bool IElsdSignalBuffer.GetMonitorData(Int32 SignalID, ref List<double> timepoints, ref List<double> datapoints, out bool containsStart, out Int32 startIndex)
        {
            // SignalID is the array position here too, not the channel id used in PushData.
            MonitorTraceProperties moncomm = m_MonitorTraceProperties[SignalID];

            moncomm.Dequeue(timepoints, datapoints, out containsStart, out startIndex);
            
            Trace.WriteLine("GetMonitorData: " + timepoints.Count.ToString());
            return true;
        }

        /// <summary>
        /// Moves all queued datapoints and timepoints (in seconds) of the aux trace into the given lists.
        /// </summary>
        bool IElsdSignalBuffer.GetAuxData(Int32 SignalID, ref List<double> timepoints, ref List<double> datapoints, ref Boolean endOfData)
        {
            bool result = true;

            datapoints.Clear();
            timepoints.Clear();

            CultureInfo invCulture = CultureInfo.InvariantCulture;

            Trace.WriteLine("GetAuxData():");
            // Keeps the last raw time value seen, so after the loop it holds the final point of
            // the last drained packet; if the queue is empty it is not written back.
            double oLastTimepoint = 0.0;

            ElsdSignalData tracedata;
            lock (m_AuxTraceProperties[SignalID].TraceQueue)
            {
                while (m_AuxTraceProperties[SignalID].TraceQueue.Count > 0)
                {
                    tracedata = (ElsdSignalData)m_AuxTraceProperties[SignalID].TraceQueue.Dequeue();
                    foreach (int dataValue in tracedata.DataPoints)
                    {
                        datapoints.Add(dataValue);
                    }
                    foreach (int timeValue in tracedata.TimePoints)
                    {
                        // Device times are divided by 1000 for the seconds the summary mentions;
                        // for example, 2500 becomes 2.5. The stored last-time value below keeps
                        // the raw, undivided number.
                        timepoints.Add(timeValue / 1000.0);
                        oLastTimepoint = timeValue;
                    }
                    m_AuxTraceProperties[SignalID].NumberOfAcquiredDatapoints += tracedata.DataPoints.Count;
                    m_AuxTraceProperties[SignalID].TimeOfLastAcquiredDatapoint = oLastTimepoint;
                }

            

                // The flag is read while the lock is held, so data queued before the stop marker
                // has already been drained into the lists.
                endOfData = m_AuxTraceProperties[SignalID].ReceivedEndOfRawdata;

                CustomLogger.AddDebugLog(string.Format(invCulture, "GetAuxData: DataCount[{0}], TimepointsCount[{1}], EndOfData[{2}]", datapoints.Count, timepoints.Count, endOfData), new string[] { "Data" }, LoggingPriorities.Debug);
                Trace.WriteLine("Dequeue(Auxdata): timepoints=" + timepoints.Count.ToString() + " datapoints=" + datapoints.Count.ToString() + " bEndOfRun=" + endOfData.ToString());
            }

            return result;
        }


        /// <summary>
        /// Clear monitor traces
        /// </summary>
        public void ClearMonitorTraces()
        {
            // Init on each trace clears its queue, counters and flags; for monitor traces that
            // drops any buffered monitor data.
            foreach (TraceProperties t in m_MonitorTraceProperties)
            {
                t.Init();
            }
        }

        /// <summary>
        /// Clear aux traces
        /// </summary>
        public void ClearAuxTraces()
        {
            foreach (TraceProperties t in m_AuxTraceProperties)
            {
                t.Init();
            }
        }

        /// <summary>
        /// Clear chrom traces
        /// </summary>
        public void ClearChromTraces()
        {
            foreach (TraceProperties t in m_ChromTraceProperties)
            {
                t.Init();
            }
        }

        public void ClearSpectrumTraces()
        {
            foreach (TraceProperties t in m_SpectrumTraceProperties)
            {
                t.Init();
            }
        }

        /// <summary>
        /// marks the end of raw data for all traces that are not acquiring
        /// </summary>
        public void RunRejected()
        {
            // After a rejected run, traces that never got a start marker are marked finished, so
            // readers get endOfData true instead of waiting. Traces already running keep waiting
            // for their stop marker.
            foreach (TraceProperties t in m_ChromTraceProperties)
            {
                if( !t.IsAcqRunning )
                    t.ReceivedEndOfRawdata = true;
                
            }
            foreach (TraceProperties t in m_AuxTraceProperties)
            {
                if (!t.IsAcqRunning)
                    t.ReceivedEndOfRawdata = true;
            }
            foreach (TraceProperties t in m_SpectrumTraceProperties)
            {
                if (!t.IsAcqRunning)
                    t.ReceivedEndOfRawdata = true;
            }
        }

    }
}
