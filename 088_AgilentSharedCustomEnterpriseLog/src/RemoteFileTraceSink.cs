/*
 * Buffers text lines in memory and a background thread writes them to rotating RCDriver.NN.log
 * files next to the assembly. Init opens a file chosen by GetOldestFileName and starts Run, while
 * WriteLine and Write only enqueue under lockObject. Every 7777 ms, or sooner when Flush signals,
 * Run swaps the two queues and FlushQueue writes the swapped-out one, moving to a new file once
 * the current one reaches MAX_SIZE_FILES. Close queues an end marker, then aborts the thread and
 * waits for its abort handler to drain both queues.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Agilent.Shared.CustomEnterpriseLogging
{
    public class RemoteFileTraceSink : MarshalByRefObject
    {
        private const int MAX_NUMBER_FILES = 20;
        private const int MAX_SIZE_FILES = 20971520; // 20971520 -> 20971520 (20mb * 1048576 (2^20) bytes)
        /// <summary>
        /// Set by Init, then replaced by FlushQueue on rotation, or set to null when the next file
        /// cannot be opened.
        /// </summary>
        private StreamWriter m_LogFile;
        private Thread m_WriterThread;
        private AutoResetEvent m_WaitFlush = new AutoResetEvent(false);
        /// <summary>
        /// Producers add here under lockObject, and Run swaps it with m_InactiveQueue so the writer
        /// drains a queue no producer touches.
        /// </summary>
        private Queue<string> m_ActiveQueue = new Queue<string>();
        private Queue<string> m_InactiveQueue = new Queue<string>();
        private Object lockObject = new Object();

        public RemoteFileTraceSink()
        {
        }

        public bool IsOpen
        {
            get
            {
                return (m_WriterThread != null) && m_WriterThread.IsAlive;
            }
        }

        [SecurityPermission( SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.Infrastructure )]
        public override object InitializeLifetimeService()
        {
            // A null lease keeps the remoted object alive instead of letting it expire.
            return null;
        }

        public void Init(string fileNameMask)
        {
            Init();
        }

        public void Init()
        {
            string fileName = GetOldestFileName();
            try
            {
                // The chosen file is overwritten, not appended; if it cannot be opened, no thread
                // starts, IsOpen stays false and later writes are dropped.
                m_LogFile = new StreamWriter(fileName, false);
            }
            catch (IOException)
            {
                return;
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }

            m_WriterThread = new Thread( new ThreadStart( Run ) );
            m_WriterThread.IsBackground = true;
            m_WriterThread.Name = GetType().Name;
            m_WriterThread.Priority = ThreadPriority.Normal;
            m_WriterThread.Start();

            // Queued only after the thread starts, because WriteLine discards messages while
            // IsOpen is false.
            WriteLine( "=== Start === " + Process.GetCurrentProcess().ProcessName );
        }

        public void Close()
        {
            try
            {
                if(!IsOpen)
                    return;

                // Enqueued before the abort, so Run's ThreadAbortException handler writes this
                // marker with any pending lines.
                WriteLine( "=== End ===" );
                m_WriterThread.Abort();
                // Join waits for that final flush to end before the stream is closed.
                m_WriterThread.Join();
                m_WriterThread = null;
                m_LogFile.Close();
            }
            catch
            {
            }
        }

        public void Flush()
        {
            if(!IsOpen)
                return;

            // Wakes Run early instead of letting it wait out the 7777 ms timeout.
            m_WaitFlush.Set();
        }

        public void WriteLine(string message)
        {
            try
            {
                if(!IsOpen)
                    return;

                lock (lockObject)
                {
                    // Only enqueues; the line reaches disk on a later Run cycle.
                    m_ActiveQueue.Enqueue(message);
                }
            }
            catch
            {
            }
        }

        public void Write(string message)
        {
            try
            {
                if(!IsOpen)
                    return;

                lock (lockObject)
                {
                    m_ActiveQueue.Enqueue(message);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks the index one past the highest existing "RCDriver.NN.log"; once MAX_NUMBER_FILES
        /// exist, it picks the index after the most recently written one, so the file reused is
        /// the one rewritten longest ago. For example, files 01 to 05 give "RCDriver.06.log", and
        /// files up to 20, with 20 written last, give "RCDriver.01.log".
        /// </summary>
        private string GetOldestFileName()
        {
            string dir = Path.GetDirectoryName(Assembly.GetAssembly(GetType()).Location);
            int lastIndex = 1;
            int youngestIndex = 0;

            if (dir != string.Empty && Directory.Exists(dir))
            {
                DirectoryInfo logsDirectoryInfo = new DirectoryInfo(dir);
                FileInfo[] logsFiles = logsDirectoryInfo.GetFiles("RCDriver.*.log");
                DateTime youngestFileTime = new DateTime(1970, 01, 01);

                foreach (FileInfo fileInfo in logsFiles)
                {
                    // Files matched by the wildcard but with non-digit text in the middle fail
                    // this pattern and are skipped.
                    Match match = Regex.Match(fileInfo.Name, @"^RCDriver\.(?<Index>\d*)\.log$", RegexOptions.Compiled);
                    if (match.Success && match.Groups["Index"].Captures.Count > 0)
                    {
                        int stampValue = int.Parse(match.Groups["Index"].Captures[0].Value);
                        if (fileInfo.LastWriteTime > youngestFileTime)
                        {
                            // This timestamp decides the name once all files exist.
                            youngestFileTime = fileInfo.LastWriteTime;
                            youngestIndex = stampValue;
                        }

                        if (stampValue >= lastIndex)
                        {
                            lastIndex = stampValue + 1;
                        }
                    }
                }

                if (lastIndex > MAX_NUMBER_FILES)
                {
                    // With all 20 files present and RCDriver.07.log written last, this gives 7 %
                    // 20 + 1 = 8.
                    lastIndex = youngestIndex % MAX_NUMBER_FILES + 1;
                }
            }
            return Path.Combine(dir, string.Format("RCDriver.{0}.log", lastIndex.ToString("00")));
        }

        private void Run()
        {
            try
            {
                while( true )
                {
                    // Returns on the Flush signal or after 7777 ms, whichever comes first.
                    m_WaitFlush.WaitOne( 7777, false );
                    Queue<string> swap;
                    lock (lockObject)
                    {
                        // swap the active and inactive queue
                        swap = m_ActiveQueue;
                        m_ActiveQueue = m_InactiveQueue;
                        m_InactiveQueue = swap;
                    }
                    // Written outside the lock, so producers keep enqueuing into the other queue
                    // while the file is written.
                    FlushQueue( m_InactiveQueue, false );
                }
            }
            catch( ThreadAbortException )
            {
                // On abort, the swapped-out queue is finished first, then the active one under the
                // lock so no producer adds to it meanwhile.
                FlushQueue( m_InactiveQueue, true );
                lock ( lockObject )
                {
                    FlushQueue( m_ActiveQueue, true );
                }
            }
            catch
            {
            }
        }

        private void FlushQueue( Queue<string> queue, bool force )
        {
            try
            {
                while (queue.Count > 0)
                {
                    string line = queue.Dequeue();
                    if (line != null && line != string.Empty)
                    {
                        // A new file from GetOldestFileName is opened when none is open or the
                        // underlying stream has reached MAX_SIZE_FILES.
                        if (m_LogFile == null || m_LogFile.BaseStream.Length >= MAX_SIZE_FILES)
                        {
                            if (m_LogFile != null)
                            {
                                m_LogFile.Flush();
                                m_LogFile.Close();
                            }
                            try
                            {
                                m_LogFile = new StreamWriter(GetOldestFileName(), false);
                            }
                            catch (IOException)
                            {
                                m_LogFile = null;
                                // The rest of this queue is discarded; m_LogFile stays null, so
                                // the next non-empty line tries to open a file again.
                                queue.Clear();
                                return;
                            }
                            catch (UnauthorizedAccessException)
                            {
                                m_LogFile = null;
                                queue.Clear();
                                return;
                            }
                        }
                        m_LogFile.WriteLine(line);
                        if (!force)
                        {
                            // Yields between lines in normal cycles; the forced flush during abort
                            // skips this.
                            Thread.Sleep(0);
                        }
                    }
                }
                m_LogFile.Flush();
            }
            catch (ThreadAbortException abortException)
            {
                // An abort passes on to Run, while any other error ends this flush silently.
                throw abortException;
            }
            catch
            {
            }
        }
    }
}
