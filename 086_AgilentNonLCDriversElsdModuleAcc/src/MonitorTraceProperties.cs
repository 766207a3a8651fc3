/*
 * Keeps a bounded queue of monitor packets for one monitor trace. Enqueue drops the oldest packets
 * once 120 are held, and Dequeue drains all of them into flat time and data lists under the same
 * queue lock. Dequeue also reports where a run start lies in the drained points.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// To avoid multithreading overhead for monitor traces, these traces are not treated in the ElsdSignalBuffer
    /// Just one thread - the device control - requests and uses buffered monitor data
    /// </summary>
    public class MonitorTraceProperties : TraceProperties
    {
        /// <summary>
        /// The cap counts packets, not data points.
        /// </summary>
        private readonly int MAX_MONITOR_TRACES_IN_QUEUE = 120;
        
        public MonitorTraceProperties(IConfigSignalProperties properties) 
            : base(properties, TraceProperties.Tracetype.MonitorTrace)
        {
        }

        public void Enqueue(ElsdSignalData data)
        {
            lock (TraceQueue)
            {
                QueueEntry entry;
                entry.data = data;
                // When the queue is full, the oldest packets are removed until there is room. For
                // example, with 120 queued, one is dropped and then the new one is added, so the
                // count stays 120.
                while (TraceQueue.Count >= MAX_MONITOR_TRACES_IN_QUEUE)
                {
                    TraceQueue.Dequeue();
                }
                TraceQueue.Enqueue(entry);
            }
        }

        /// <summary>
        /// startIndex counts time points across all drained packets. If packets of 3 and 2 time
        /// points are drained and the second starts at time 0 while running, startIndex is 3. When
        /// several starts occur, the last one wins; when there is none, it stays -1.
        /// </summary>
        public void Dequeue(List<double> timepoints, List<double> datapoints, out bool containsStart, out int startIndex)
        {
            datapoints.Clear();
            timepoints.Clear();
            containsStart = false;
            startIndex = -1;
            int index = 0;
            lock (TraceQueue)
            {
                while (TraceQueue.Count > 0)
                {
                    QueueEntry entry = (QueueEntry)TraceQueue.Dequeue();
                    foreach (int dataValue in entry.data.DataPoints)
                    {
                        datapoints.Add(dataValue);
                    }
                    foreach (int timeValue in entry.data.TimePoints)
                    {
                        // Times are divided by 1000, so a raw 1500 becomes 1.5.
                        timepoints.Add(timeValue / 1000.0);
                        if (entry.data.IsRunning && (timeValue == 0))
                        {
                            containsStart = true;
                            startIndex = index;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// A wrapper stored in the untyped queue; Dequeue casts items back to it.
        /// </summary>
        private struct QueueEntry
        {
            public ElsdSignalData data;
        }

    }


}
