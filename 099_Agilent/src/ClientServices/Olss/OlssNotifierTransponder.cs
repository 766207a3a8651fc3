/*
 * Receives title/message notifications from RPC callers and queues them. One background thread per
 * instance folds them into a run info, a run status, an instrument state and a prioritized
 * parameter list, then pushes these to a Shared Services instrument status. Initialize, reached
 * through the public settings overload, opens the connection and looks up the instrument; the
 * worker calls it again whenever the instrument is missing or an update failed. Execute only
 * enqueues under the queue lock and signals the new-item event, and the worker wakes on that
 * event, on exit, or every 60 seconds. Online and offline instances with the same ChemStation
 * instrument id coordinate through keys in a PCS,<id> section of Chemstation.ini in the Windows
 * directory.
 */
namespace Agilent.ClientServices.Olss
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Agilent.ClientServices.Olss.Properties;
    using Agilent.Diagnostics;
    using Agilent.Monitoring;
    using Agilent.OpenLab.SharedServices;
    using Agilent.ClientServices.Olss.Status;
    using Agilent.OpenLab.Storage;
    using Agilent.OpenLab.SharedServices.Common;

    #endregion

    /// <summary>
    /// Manages notifications from RPC clients.
    /// </summary>
    public class OlssNotifierTransponder : IPrioritizedNotifier, INotifier, IDisposable
    {
        #region Constants

        /// <summary>
        /// Run title for an offline instrument, also shown by an online instrument that disconnects
        /// while an offline user is recorded.
        /// </summary>
        private const string OfflineCurrentRunTitle = "DA only";
        /// <summary>
        /// Used by GetCombinedUserName: online userA with offline userB gives userA (Offline:
        /// userB).
        /// </summary>
        private const string CombinedUserNameFormatString = "{0} (Offline: {1})";

        #endregion

        #region Properties

        /// <summary>
        /// Gets the trace source.
        /// </summary>
        public static TraceSource TraceSource
        {
            get
            {
                if (OlssNotifierTransponder.traceSource == null)
                {
                    // CompareExchange installs the new source only if the field is still null, so
                    // racing threads all return the same instance and a losing thread's
                    // TraceSource is dropped.
                    System.Threading.Interlocked.CompareExchange(ref OlssNotifierTransponder.traceSource, new TraceSource("agilent.monitoring.olss"), null);
                }

                return OlssNotifierTransponder.traceSource;
            }
        }

        /// <summary>
        /// Set only by the public Initialize overload; the private Initialize reads it with
        /// TryGetValue and so needs it assigned first.
        /// </summary>
        private Dictionary<string, string> Settings
        { get; set; }

        /// <summary>
        /// Lazily created; the instance also serves as the lock that guards olssInstrument and the
        /// status update, shared by Initialize and UpdateOlssInstrumentState.
        /// </summary>
        private SyncEvents OlssSyncEvents
        {
            get
            {
                if (olssSyncEvents == null)
                {
                    SyncEvents syncEvents = new SyncEvents();
                    // If another thread published its SyncEvents first, the locally built one is
                    // disposed so its two wait handles are closed.
                    if (Interlocked.CompareExchange(ref olssSyncEvents, syncEvents, null) != null)
                    {
                        syncEvents.Dispose();
                    }
                }

                return olssSyncEvents;
            }
        }

        /// <summary>
        /// The queue object is also the lock for enqueuing in Execute and for draining in the
        /// worker thread.
        /// </summary>
        private Queue<Notification> OlssNotificationQueue
        {
            get
            {
                if (olssNotificationQueue == null)
                {
                    Interlocked.CompareExchange(ref olssNotificationQueue, new Queue<Notification>(10), null);
                }

                return olssNotificationQueue;
            }
        }

        /// <summary>
        /// Replaced on each Initialize; the old connection is disposed before replacement and again
        /// in Dispose.
        /// </summary>
        private Connection OlssConnection
        { get; set; }
        #endregion

        #region Private Fields

        private static TraceSource traceSource;

        /// <summary>
        /// Static state shared by all instances: CSStateToOlssState keeps the last error text,
        /// description and selector here, so a notification that changes one keeps the others.
        /// </summary>
        private static string errorText = string.Empty;
        private static string stateDescription = StatusResources.InstrumentLaunching;
        private static string stateSelector = string.Empty;

        /// <summary>
        /// Built once per instance from the windir environment variable; all PCS keys are read from
        /// and written to this file.
        /// </summary>
        private readonly string chemStationIniFilePath = Path.Combine(Environment.GetEnvironmentVariable("windir"), "Chemstation.ini");

        /// <summary>
        /// Null until Initialize finds the instrument, and reset to null after a failed status
        /// update, which makes the worker thread call Initialize again.
        /// </summary>
        private Instrument olssInstrument;
        private SyncEvents olssSyncEvents;
        private Queue<Notification> olssNotificationQueue;
        private Thread olssNotificationThread;

        private bool disposed;
        /// <summary>
        /// Remembers the last initialization failure so that repeated retries failing with the same
        /// exception type are traced only once.
        /// </summary>
        private Exception previousInitializationException;
        /// <summary>
        /// Null means no user; GetCombinedUserName distinguishes null, equal and different names.
        /// </summary>
        private string onlineUserName;
        private string offlineUserName;
        /// <summary>
        /// Decides whether this instance writes the running flag (online) or the offline user name
        /// (offline) to the INI file, and whether state notifications are applied.
        /// </summary>
        private bool isOnlineInstrument;
        /// <summary>
        /// Section name PCS,&lt;instrument id&gt;, set in Initialize from the settings.
        /// </summary>
        private string pcsSectionName;
        #endregion

        #region Versions of RPC methods
        // Versions that allow a dictionary of setting to be used
        public void Initialize(Dictionary<string, string> settings)
        {
            // Must be assigned before the private Initialize, which reads the instrument id,
            // online flag, URL and ticket value from it.
            Settings = settings;
            Initialize();
        }
        #endregion

        public void Execute(string title, string message)
        {
            // Priority 0 is the default for callers that do not rank their notifications.
            Execute(title, message, priority: 0);
        }

        /// <summary>
        /// Rejects an empty title or a null message before taking the lock; an empty message is
        /// accepted, as the internal Wakeup notifications use it.
        /// </summary>
        public void Execute(string title, string message, int priority)
        {
            if (string.IsNullOrEmpty(title))
            {
                throw new ArgumentException("title is null or empty.");
            }

            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            lock (OlssNotificationQueue)
            {
                TraceSource.TraceVerbose("Queuing entry #{2}: {0} message {1} priority {3}", title, message, OlssNotificationQueue.Count, priority);
                // The queue is capped at 1000 entries; further notifications are dropped with a
                // trace until the worker drains it.
                if (OlssNotificationQueue.Count < 1000)
                {
                    OlssNotificationQueue.Enqueue(new Notification(title, message, priority));
                    // NewItemEvent is an AutoResetEvent, so several Set calls before the worker
                    // wakes collapse into one wake-up; the worker then drains the whole queue, so
                    // no queued entry is skipped.
                    OlssSyncEvents.NewItemEvent.Set();
                }
                else
                {
                    TraceSource.TraceInformation("Queue count exceeds limit");
                }
            }
        }

        /// <summary>
        /// Disposes of the instance.
        /// </summary>
        public void Dispose()
        {
            // Cannot throw.

            // Dispose of managed resources. 
            this.Dispose(true);

            // This object will be cleaned up by the Dispose method. 
            // Therefore, you should call GC.SupressFinalize to 
            // take this object off the finalization queue  
            // and prevent finalization code for this object 
            // from executing a second time. 
            GC.SuppressFinalize(this);
        }

        #region Windows System Calls Decl

        /// <summary>
        /// Win32 call that copies the value into the supplied buffer string and returns the number
        /// of characters copied.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int GetPrivateProfileString(string appName, string keyName,
            string defaultValue, string returnString, int size, string filename);

        /// <summary>
        /// Passing a null value to this Win32 call deletes the key, which SetPcsKey relies on to
        /// clear OnlineInstrumentRunning.
        /// </summary>
        [DllImport("kernel32.dll", CharSet=CharSet.Unicode, SetLastError = true)]
        static extern int WritePrivateProfileString(string appName, string keyName,
            string s, string filename);
        #endregion

        #region Predates OlssNotifierTransponder Methods

        /// <summary>
        /// Parses the message as an invariant-culture integer; on failure it traces an error and
        /// returns 0, so a bad value sets that run-status field to 0.
        /// </summary>
        private static int MessageToNumber(Notification notification)
        {
            var value = 0;

            if (int.TryParse(notification.Message, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                TraceSource.TraceVerbose("Setting {0} to {1}", notification.Title, value);
            }
            else
            {
                TraceSource.TraceError(0, "Failed to convert {0} to int for {1}", notification.Message, notification.Title);
            }

            return value;
        }

        /// <summary>
        /// Maps a state or error-text notification to a display title and, through the ref
        /// argument, to an InstrumentState. An Error text notification replaces the stored error,
        /// and any other title is split on |, with fields 3 and 4 becoming the description and
        /// selector. A non-empty stored error wins and reports Faulted.
        /// </summary>
        private static string CSStateToOlssState(Notification notification, ref InstrumentState instrumentState)
        {
            // The state notification message format (from PAL ChemStation.ini [PCS] mark):
            // act_method|act_user|inst_in_use|state_descript|state_selector|add_state
            if (notification.Title == "Error text")
            {
                errorText = notification.Message;
            }
            else
            {
                // For example a|b|c|Idle|MthGreen gives description Idle and selector MthGreen;
                // with no stored error, that yields Ready and the title Idle.
                var values = notification.Message.Split('|');
                // Fewer than five fields returns early and leaves instrumentState and the stored
                // fields unchanged.
                if ((values == null) || (values.GetLength(0) <= 4))
                {
                    return "Invalid ChemStation state";
                }

                stateSelector = values[4];
                stateDescription = values[3];

                // attach add_state string to state description
                if ((values.GetLength(0) >= 6) && (!string.IsNullOrEmpty(values[5].Trim())))
                {
                    stateDescription = stateDescription + "/" + values[5];
                }
            }

            // The error stays in the static field until an Error text notification with an empty
            // message clears it.
            if (!string.IsNullOrEmpty(errorText))
            {
                instrumentState = InstrumentState.Faulted;

                // attach errorText to state description
                if (!string.IsNullOrEmpty(stateDescription))
                {
                    return stateDescription + " (" + errorText + ")";
                }
                else
                {
                    return errorText;
                }
            }

            // Error color codes override the state value
            switch (stateSelector)
            {
                case "MthBlue":
                    instrumentState = InstrumentState.Running;
                    return stateDescription;

                case "MthRed":
                    instrumentState = InstrumentState.Faulted;
                    return stateDescription;

                // This selector returns the maintenance-due resource text instead of the parsed
                // description.
                case "42":
                    instrumentState = InstrumentState.MaintenanceDue;
                    return StatusResources.InstrumentStateMaintenanceDue;

                case "MthWhite":
                    instrumentState = InstrumentState.NotConnected;
                    return stateDescription;

                case "MthYellow":
                    instrumentState = InstrumentState.Stopped;
                    return stateDescription;

                case "MthCyan":
                case "MthMagenta":
                    instrumentState = InstrumentState.Stopping;
                    return stateDescription;

                case "MthGreen":
                    instrumentState = InstrumentState.Ready;
                    return stateDescription;

                case "MthTeal":
                    instrumentState = InstrumentState.Starting;
                    return stateDescription;

                // Any selector not listed, including the empty initial value, maps to Stopped.
                default:
                    instrumentState = InstrumentState.Stopped;
                    return stateDescription;
            }
        }

        /// <summary>
        /// Intializes the component.
        /// </summary>
        private void Initialize()
        {
            // Disposes any previous connection and makes sure the worker runs before settings are
            // checked; when the worker itself calls Initialize, the thread already exists and is
            // not restarted.
            UnprepareOlssConnection();
            StartNotificationThread();

            var instrumentId = string.Empty;
            // A missing or empty ChemStationInstrumentID throws ArgumentException just below.
            Settings.TryGetValue("ChemStationInstrumentID", out instrumentId);
            if (string.IsNullOrEmpty(instrumentId))
            {
                throw new ArgumentException("instrumentId");
            }

            this.pcsSectionName = "PCS," + instrumentId;

            var isOnlineInstrumentString = string.Empty;
            Settings.TryGetValue("ChemStationInstrumentIsOnline", out isOnlineInstrumentString);
            // A missing ChemStationInstrumentIsOnline key leaves null and counts as online; any
            // present value other than true, ignoring case, including an empty one, means offline.
            this.isOnlineInstrument = (isOnlineInstrumentString == null || isOnlineInstrumentString.ToUpperInvariant() == "TRUE");

            var connectionUriString = string.Empty;
            Settings.TryGetValue("ConnectionURL", out connectionUriString);
            // Without a URL the method returns with no connection and an unchanged instrument, so
            // a worker with a null instrument retries Initialize every cycle.
            if (string.IsNullOrEmpty(connectionUriString))
            {
                TraceSource.TraceEvent(System.Diagnostics.TraceEventType.Information, 0, "Warning: No connection URL specified");
                return;
            }

            var term = string.Empty;
            // A missing ConnectionTicket passes null to the Connection constructor.
            Settings.TryGetValue("ConnectionTicket", out term);
            var instrument = default(Instrument);

            try
            {
                UnprepareOlssConnection();
                OlssConnection = new Connection(connectionUriString, term);
                instrument = OlssConnection.Controllers.GetCurrentInstrument(instrumentId);
                previousInitializationException = null;
            }
            catch (Exception ex)
            {
                // Only a change of exception type is traced, so a worker retrying every cycle does
                // not flood the trace; if only the instrument lookup failed, OlssConnection still
                // holds the new connection until the next call disposes it.
                if ((previousInitializationException == null) || (previousInitializationException.GetType() != (ex.GetType())))
                {
                    TraceSource.TraceException(ex);
                    previousInitializationException = ex;
                }
            }

            // A null instrument leaves olssInstrument as it was; in the worker this is null, so
            // Initialize is retried on the next cycle.
            if (instrument == null)
            {
                TraceSource.TraceVerbose("Could not obtain instrument for instrument {0} on connection {1}.", instrumentId, connectionUriString);
                return;
            }

            // Lock via OlssSyncEvents to be consistent with locking in notification thread
            TraceSource.TraceVerbose("About to set OLSS instrument for worker thread.");
            // Assigning under the OlssSyncEvents lock prevents the swap from happening in the
            // middle of UpdateOlssInstrumentState.
            lock (OlssSyncEvents)
            {
                this.olssInstrument = instrument;
                TraceSource.TraceVerbose("OLSS instrument for worker thread set.");
            }
        }

        private void UnprepareOlssConnection()
        {
            if (this.OlssConnection != null)
            {
                this.OlssConnection.Dispose();
                this.OlssConnection = null;
            }
        }

        #endregion

        #region Notification Thread Methods
        /// <summary>
        /// Starts a thread only when none exists. ExitThreadEvent is manual-reset and stays set
        /// after a stop, so it is reset first; otherwise the new thread would exit at once.
        /// </summary>
        private void StartNotificationThread()
        {
            if (olssNotificationThread == null)
            {
                TraceSource.TraceInformation("Starting notification thread");
                OlssSyncEvents.ExitThreadEvent.Reset();
                olssNotificationThread = new Thread(OlssNotificationTask);
                olssNotificationThread.IsBackground = true;
                // A background thread does not keep the process alive.
                olssNotificationThread.Priority = ThreadPriority.BelowNormal;
                olssNotificationThread.Start();
            }
        }

        /// <summary>
        /// Signals exit, waits one second, aborts the thread, waits up to 30 seconds for it to end,
        /// then clears the field so it can be started again.
        /// </summary>
        private void StopNotificationThread()
        {
            if (olssNotificationThread != null)
            {
                TraceSource.TraceInformation("Stopping notification thread");
                OlssSyncEvents.ExitThreadEvent.Set();
                Thread.Sleep(1000); // without it, the last notifications may not find a thread to notify
                olssNotificationThread.Abort();
                olssNotificationThread.Join(TimeSpan.FromSeconds(30));
                olssNotificationThread = null;
            }
        }

        /// <summary>
        /// This method is executed as a separate thread.
        /// It is responsible for reading notifications from queue and sending them to the OLSS service
        /// </summary>
        private void OlssNotificationTask()
        {
            // lastUpdate and now only feed the elapsed-seconds trace messages.
            var lastUpdate = DateTime.MinValue;
            var now = DateTime.Now;
            var runInfo = new RunInfo();
            var runStatus = new RunStatus();
            // An online instance starts as Stopped and an offline one as NotConnected; this state
            // and the lists below live only on this thread.
            var instrumentState = isOnlineInstrument ? InstrumentState.Stopped : InstrumentState.NotConnected;
            // Collects notifications whose titles are not handled below; they become run
            // parameters, ordered by priority.
            var notifications = new PrioritizedNotificationList(15);
            var isOnlineInstrumentRunning = false;

            if (!isOnlineInstrument)
            {
                runInfo.Title = OfflineCurrentRunTitle;
            }

            // Wakes on a new item, on exit, or after 60 seconds, and a timeout still runs the
            // body, so the INI file is polled and the status re-sent at least once a minute. The
            // exit event is at index 0, so WaitAny reports it when both events are set.
            while (WaitHandle.WaitAny(OlssSyncEvents.EventArray, 60000) != SyncEvents.ExitThreadEventIndex)
            {
                lock (OlssNotificationQueue)
                {
                    // INI reads run under the queue lock because they may call Execute, which
                    // takes the same lock; Monitor locks are re-entrant on the same thread.
                    ReadChangesFromChemStationIni(runInfo, ref isOnlineInstrumentRunning);

                    while (OlssNotificationQueue.Count > 0)
                    {
                        var entry = OlssNotificationQueue.Dequeue();

                        switch (entry.Title)
                        {
                            case "Wakeup":
                                TraceSource.TraceInformation("Wakeup call");
                                break;

                            case "Instrument State":
                            case "Error text":
                                // An offline instance ignores state and error notifications and
                                // keeps its own state.
                                if (!isOnlineInstrument)
                                {
                                    break;
                                }

                                TraceSource.TraceVerbose("Setting instrument state to {0}", instrumentState);
                                runInfo.Title = CSStateToOlssState(entry, ref instrumentState);
                                break;

                            case "User Name":
                                TraceSource.TraceInformation("Setting user name to {0}", entry.Message);
                                // The disconnected placeholder name from resources is stored as an
                                // empty string.
                                UpdateUserName(runInfo, entry.Message != Resources.DisconnectedUserName ? entry.Message : string.Empty);
                                break;

                            case "Reset":
                                TraceSource.TraceInformation("Parameters reset");
                                notifications.Clear();
                                runStatus.Clear();
                                break;

                            // Shutdown clears all state, including pending entries, and sets the
                            // exit event; the loop still sends one NotConnected update before
                            // WaitAny sees the exit.
                            case "Shutdown":
                                {
                                    TraceSource.TraceInformation("Shutdown");
                                    instrumentState = InstrumentState.NotConnected;
                                    UpdateUserName(runInfo, null);
                                    runInfo.Title = StatusResources.InstrumentStateNotConnected;
                                    notifications.Clear();
                                    runStatus.Clear();
                                    OlssNotificationQueue.Clear();
                                    OlssSyncEvents.ExitThreadEvent.Set();
                                }
                                break;

                            case "Current Run":
                                runStatus.CurrentRun = MessageToNumber(entry);
                                break;

                            case "Total Runs":
                                runStatus.TotalRuns = MessageToNumber(entry);
                                break;

                            case "Elapsed Seconds Current Run":
                                runStatus.CurrentRunElapsedSeconds = MessageToNumber(entry);
                                break;

                            case "Total Seconds Current Run":
                                runStatus.CurrentRunTotalSeconds = MessageToNumber(entry);
                                break;

                            default:
                                TraceSource.TraceVerbose("Notifying to OLSS: {0}, message {1}", entry.Title, entry.Message);
                                notifications.Set(entry);
                                break;
                        }
                    }
                }

                // Without an instrument the update is skipped and Initialize is retried instead.
                if (this.olssInstrument != null)
                {
                    TraceSource.TraceVerbose("Updating OLSS after {0} seconds", (now - lastUpdate).Seconds);
                    // isConnected is false only for NotConnected, which for an online instance
                    // deletes the running flag in the INI file.
                    SaveChangesToChemStationIni(runInfo, instrumentState != InstrumentState.NotConnected);

                    // We want an online instrument to always send updates. An offline instrument can suppress updates
                    // when there is an online instrument running.
                    if (this.isOnlineInstrument || !isOnlineInstrumentRunning)
                    {
                        UpdateOlssInstrumentState(runInfo, runStatus, instrumentState, notifications);
                    }

                    lastUpdate = now;
                    now = DateTime.Now;
                }
                else
                {
                    TraceSource.TraceVerbose("Trying to reconnect after {0} seconds", (now - lastUpdate).Seconds);
                    Initialize();
                }
                // The one-second pause after each cycle caps updates at about one per second;
                // notifications arriving meanwhile pile up and are sent together.
                Thread.Sleep(1000);
            }

            TraceSource.TraceVerbose("Notification thread exiting");
        }

        /// <summary>
        /// Online: picks up the offline user name written by the offline instance and wakes the
        /// worker if it changed. Offline: reads whether the online instance is running and queues a
        /// Wakeup when it is not, so offline status keeps being sent.
        /// </summary>
        private void ReadChangesFromChemStationIni(RunInfo runInfo, ref bool isOnlineInstrumentRunning)
        {
            if (this.isOnlineInstrument)
            {
                // Check for offline user name from pcs section
                string newOfflineUserName = this.GetPcsKey("OfflineUserName");
                if (this.offlineUserName != newOfflineUserName)
                {
                    this.offlineUserName = newOfflineUserName != Resources.DisconnectedUserName ? newOfflineUserName : string.Empty;
                    runInfo.UserName = GetCombinedUserName();
                    // Execute re-enters the queue lock already held by the caller and signals the
                    // new-item event, so the next cycle starts promptly.
                    this.Execute("Wakeup", string.Empty);
                }
            }
            else
            {
                // Check for online instrument
                isOnlineInstrumentRunning = this.GetPcsKey("OnlineInstrumentRunning") == "1" ? true : false;
                if (!isOnlineInstrumentRunning)
                {
                    this.Execute("Wakeup", string.Empty);
                }
            }
        }

        private void SaveChangesToChemStationIni(RunInfo runInfo, bool isConnected)
        {
            // Write to the ChemStation.ini state.
            // Online instrument: Set the online instrument running flag.
            // Offline instrument: Set the offline user name.
            if (this.isOnlineInstrument)
            {
                // Null deletes the key, so a disconnected online instance reads as not running to
                // the offline instance.
                this.SetPcsKey("OnlineInstrumentRunning", isConnected ? "1" : null);

                // Change from online host instrument to offline instrument. We want the user to know that there is an
                // offline instrument running with this name.
                if (!isConnected && !string.IsNullOrEmpty(this.offlineUserName))
                {
                    runInfo.Title = OfflineCurrentRunTitle;
                }
            }
            else
            {
                // Publishes the offline user so the online instance can show it in the combined
                // name; a null name deletes the key.
                this.SetPcsKey("OfflineUserName", this.offlineUserName);
            }
        }

        private string GetPcsKey(string keyName)
        {
            try
            {
                // A 65536-character buffer is passed as output; the API writes the value followed
                // by a null character, so the text before the first \0 is the value.
                var buffer = new string(' ', 65536);
                int resultInt = GetPrivateProfileString(this.pcsSectionName, keyName, null, buffer, 65536, this.chemStationIniFilePath);
                // A missing key and an empty value both copy zero characters and return null.
                if (resultInt != 0)
                {
                    return buffer.Split(new char[] { '\0' })[0];
                }
            }
            catch
            {
                // ignore errors
            }

            return null;
        }

        private void SetPcsKey(string keyName, string value)
        {
            try
            {
                WritePrivateProfileString(this.pcsSectionName, keyName, value, this.chemStationIniFilePath);
            }
            catch
            {
                // ignore errors
            }
        }

        /// <summary>
        /// Online: sets the online name and recombines. Offline: sets the offline name directly,
        /// and SaveChangesToChemStationIni later writes it to the INI file.
        /// </summary>
        private void UpdateUserName(RunInfo runInfo, string userName)
        {
            if (this.isOnlineInstrument)
            {
                this.onlineUserName = userName;
                runInfo.UserName = this.GetCombinedUserName();
            }
            else
            {
                this.offlineUserName = userName;
                runInfo.UserName = this.offlineUserName;
            }
        }

        /// <summary>
        /// Online null gives the offline name; online userA with offline null or userA gives userA;
        /// online userA with offline userB gives userA (Offline: userB). An empty offline name is
        /// not null, so it gives userA (Offline: ).
        /// </summary>
        private string GetCombinedUserName()
        {
            // This combines the online and offline users and provides a sensible string for the UI.
            if (this.onlineUserName == null)
            {
                return this.offlineUserName;
            }

            if (this.offlineUserName == null || this.onlineUserName == this.offlineUserName)
            {
                return this.onlineUserName;
            }

            return string.Format(CultureInfo.InvariantCulture, CombinedUserNameFormatString, this.onlineUserName, this.offlineUserName);
        }

        /// <summary>
        /// Rebuilds the run parameters in priority order and pushes run info, state and run status
        /// to the instrument status with a two-minute timeout.
        /// </summary>
        private void UpdateOlssInstrumentState(RunInfo runInfo, RunStatus runStatus, InstrumentState instrumentState, PrioritizedNotificationList notifications)
        {
            Exception e = null;

            // Using the same event increases performance
            // prevents agents thread and notification thread from stepping on toes
            // and attempting to send to OLSS at the same time.
            lock (OlssSyncEvents)
            {
                try
                {
                    runInfo.Parameters.Clear();
                    foreach (var notification in notifications.ByPriority())
                    {
                        runInfo.Parameters.Set(notification.Title, notification.Message);
                    }

                    olssInstrument.Status.Refresh();
                    if (olssInstrument.Status.CurrentRun != null)
                    {
                        string serviceUserName = null;
                        // The connected-user parameter is only carried over when the service's
                        // current run already has it, and it is then set to this connection's user
                        // name.
                        if (olssInstrument.Status.CurrentRun.Parameters.TryGet(StatusResources.OlssServiceAttributeConnectedUser, out serviceUserName))
                        {
                            runInfo.Parameters.Set(StatusResources.OlssServiceAttributeConnectedUser, this.OlssConnection.CurrentUser.UserName);
                        }
                    }

                    olssInstrument.Status.CurrentRun = runInfo;
                    olssInstrument.Status.State = instrumentState;
                    // An empty run status is sent as null.
                    olssInstrument.Status.RunStatus = runStatus.IsEmpty() ? null : runStatus;
                    olssInstrument.Status.Update(TimeSpan.FromMinutes(2));
                }
                catch (Exception ex)
                {
                    e = ex;
                }
            }

            // The exception is traced after the lock is released.
            if (e != null)
            {
                // Initialize() will be called to rectify the problem - make sure the instrument isn't lost.
                this.olssInstrument = null;

                TraceSource.TraceException(e);
            }
        }
        #endregion

        #region Helper Methods/Nested Classes

        /// <summary>
        /// The notification thread is stopped before its wait handles are closed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Stops the thread before closing its wait handles, then disposes the connection;
            // later calls do nothing.
            if (!this.disposed)
            {
                if (disposing)
                {
                    StopNotificationThread();

                    if (olssSyncEvents != null)
                    {
                        try
                        {
                            this.olssSyncEvents.Dispose();
                        }
                        catch (Exception)
                        {
                            // ignore errors
                        }
                    }

                    if (this.OlssConnection != null)
                    {
                        try
                        {
                            this.OlssConnection.Dispose();
                            this.OlssConnection = null;
                        }
                        catch (Exception)
                        {
                            // ignore errors
                        }
                    }

                    this.disposed = true;
                }
            }
        }

        #endregion

        #region Private Nested Classes

        /// <summary>
        /// Nested class encapsulates synchronization events.
        /// </summary>
        private class SyncEvents : IDisposable
        {
            #region Constants

            /// <summary>
            /// The index constants must match the array order built in the constructor; the exit
            /// event sits first so WaitAny reports it ahead of a new item.
            /// </summary>
            public const int NewItemEventIndex = 1;
            public const int ExitThreadEventIndex = 0;

            #endregion

            #region ctors

            public SyncEvents()
            {
                // Auto-reset: one worker wake consumes the signal. The manual-reset exit event
                // stays signaled until StartNotificationThread resets it.
                newItemEvent = new AutoResetEvent(false);
                exitThreadEvent = new ManualResetEvent(false);
                eventArray = new WaitHandle[]
                {
                    exitThreadEvent,
                    newItemEvent
                };
            }

            #endregion

            #region Properties

            public EventWaitHandle ExitThreadEvent
            {
                get { return exitThreadEvent; }
            }

            public EventWaitHandle NewItemEvent
            {
                get { return newItemEvent; }
            }

            public WaitHandle[] EventArray
            {
                get { return eventArray; }
            }

            #endregion

            #region Public Methods

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion

            #region Private Methods

            private void Dispose(bool disposing)
            {
                if (!this.disposed)
                {
                    if (disposing)
                    {
                        newItemEvent.Close();
                        exitThreadEvent.Close();

                        this.disposed = true;
                    }
                }
            }

            #endregion

            #region Private Fields

            private EventWaitHandle newItemEvent;
            private EventWaitHandle exitThreadEvent;
            private WaitHandle[] eventArray;

            private bool disposed;

            #endregion
        }

        #endregion
    }

}
