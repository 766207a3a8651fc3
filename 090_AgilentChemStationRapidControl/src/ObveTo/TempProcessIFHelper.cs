/*
 * Forwards the four events of a temporary process interface (direct control, driver requests, log
 * entries and request responses) to the matching fire methods of a DataAdapter. Every helper made
 * through CreateInstance is kept in a static list, guarded by a lock, so it can later be found by
 * its process interface and released. The constructor subscribes to the events and Dispose
 * unsubscribes from them and disposes the interface, so release helpers through ReleaseInstance or
 * ReleaseAllInstances. Calling Dispose alone would leave the disposed helper in the list.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo
{
    using Agilent.ChemStation.RapidControl.InterfaceWrapper;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.Types;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This class links events of a temporary driver to the event fired by the RC.NET adapter
    /// </summary>
    internal class TempProcessIFHelper : IDisposable
    {
        #region members

        private DataAdapter m_DataAdapter = null;
        private RCProcessIF m_ProcessIF = null;
        /// <summary>
        /// Shared by all threads; every read and write of the list here happens under
        /// lock(Instances).
        /// </summary>
        private static readonly List<TempProcessIFHelper> Instances = new List<TempProcessIFHelper>();

        #endregion members

        #region constructor

        /// <summary>
        /// Private so that helpers are only made through CreateInstance, which registers them. With
        /// a null processIF no handlers are attached, so this helper forwards nothing.
        /// </summary>
        private TempProcessIFHelper(DataAdapter adapter, RCProcessIF processIF)
        {
            this.m_DataAdapter = adapter;
            this.m_ProcessIF = processIF;
            if (null != this.m_ProcessIF)
            {
                this.m_ProcessIF.DirectControl += new DirectControlEventHandler(this.ProcessIF_DirectControl);
                this.m_ProcessIF.DriverRequest += new DriverRequestEventHandler(this.ProcessIF_DriverRequest);
                this.m_ProcessIF.LogEntry += new LogEntryEventHandler(this.ProcessIF_LogEntry);
                this.m_ProcessIF.RequestResponse += new RequestResponseEventHandler(this.ProcessIF_RequestResponse);
            }
        }

        #endregion constructor

        #region properties

        public RCProcessIF ProcessIF
        {
            get
            {
                return this.m_ProcessIF;
            }
        }

        #endregion properties

        #region helper functions
        public static TempProcessIFHelper CreateInstance(DataAdapter adapter, RCProcessIF processIF)
        {
            TempProcessIFHelper helper = new TempProcessIFHelper(adapter, processIF);
            lock (Instances)
            {
                Instances.Add(helper);
            }
            return helper;
        }

        /// <summary>
        /// Walks the list under its lock and returns the first helper whose interface compares
        /// equal with ==, or null if none matches.
        /// </summary>
        public static TempProcessIFHelper FindInstance(RCProcessIF processIF)
        {
            lock (Instances)
            {
                foreach (TempProcessIFHelper instance in Instances)
                {
                    // do we have a valid instance
                    if (instance.ProcessIF == processIF)
                    {
                        return instance;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Disposes each helper while holding the lock, then empties the list so that FindInstance
        /// no longer returns them.
        /// </summary>
        public static void ReleaseAllInstances()
        {
            lock (Instances)
            {
                foreach (TempProcessIFHelper instance in Instances)
                {
                    instance.Dispose();
                }

                Instances.Clear();
            }
        }

        /// <summary>
        /// Null is ignored. The finally block removes the helper from the list even when Dispose
        /// throws.
        /// </summary>
        public static void ReleaseInstance(TempProcessIFHelper instance)
        {
            if (null != instance)
            {
                try
                {
                    instance.Dispose();
                }
                finally
                {
                    lock (Instances)
                    {
                        if (Instances.Contains(instance))
                        {
                            Instances.Remove(instance);
                        }
                    }
                }
            }
        }

        #endregion helper functions

        #region IDisposable Members

        /// <summary>
        /// Removal with freshly created delegates still works, because delegate removal matches on
        /// target and method. Setting m_ProcessIF to null makes a second call skip the interface
        /// entirely.
        /// </summary>
        public void Dispose()
        {
            if (null != this.m_ProcessIF)
            {
                this.m_ProcessIF.DirectControl -= new DirectControlEventHandler(this.ProcessIF_DirectControl);
                this.m_ProcessIF.DriverRequest -= new DriverRequestEventHandler(this.ProcessIF_DriverRequest);
                this.m_ProcessIF.LogEntry -= new LogEntryEventHandler(this.ProcessIF_LogEntry);
                this.m_ProcessIF.RequestResponse -= new RequestResponseEventHandler(this.ProcessIF_RequestResponse);
                this.m_ProcessIF.Dispose();
                this.m_ProcessIF = null;
            }
            this.m_DataAdapter = null;
        }

        #endregion IDisposable Members

        #region event forward

        private void ProcessIF_DirectControl(string xmlData)
        {
            this.m_DataAdapter.Fire_OnDirectControl(RCAEventInfo.CreateRCEvent(this.m_DataAdapter, this.m_ProcessIF), xmlData);
        }

        /// <summary>
        /// The list is passed by reference, so adapter listeners can replace the array that the
        /// driver receives back.
        /// </summary>
        private void ProcessIF_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            this.m_DataAdapter.Fire_OnDriverRequest(RCAEventInfo.CreateRCEvent(this.m_DataAdapter, this.m_ProcessIF), identifiers, ref DriverRequestList);
        }

        private void ProcessIF_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            // Every log entry is reported under one fixed log error code, cast from its raw value,
            // together with both message strings.
            this.m_DataAdapter.Fire_OnLogError(RCAEventInfo.CreateRCEvent(this.m_DataAdapter, this.m_ProcessIF), (ELogErrorCodes)unchecked((int)0x8A001005), strLogMessage, strENErrorMessage);
        }

        private void ProcessIF_RequestResponse(string xmlData)
        {
            // Starts empty and is filled through the ref parameter by the adapter's listeners. If
            // no listener sets it, an empty answer is sent back.
            string strXMLData = string.Empty;
            this.m_DataAdapter.Fire_OnRequestResponse(RCAEventInfo.CreateRCEvent(this.m_DataAdapter, this.m_ProcessIF), xmlData, ref strXMLData);

            // write the response as answer back to the driver
            if (this.m_ProcessIF.IsIRCProcessIFControlSupported())
            {
                // The answer reaches the driver only when the interface reports control support;
                // otherwise the adapter's response is dropped.
                this.m_ProcessIF.IRCProcessIFControl_ReturnedRequestResponse(strXMLData);
            }
        }

        #endregion event forward
    }
}
