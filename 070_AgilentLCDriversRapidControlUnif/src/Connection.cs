/*
 * Wraps one lab device toolkit driver object to keep a single instrument link open, choosing the
 * .NET or classic connector from the application settings. Connect builds an address from a host
 * name and tries to connect. A failure, an exception or a connection timeout starts the 30-second
 * reconnect timer, and each tick retries once under the shared lock and raises ReconnectSuccess
 * when it works. Incoming protocol data of the file-received type becomes a NewModuleDetectedEvent
 * carrying a module type and serial number. After Dispose the driver reference is null, so Connect
 * returns false and Connected reports false.
 */
using System;
using Agilent.LabDeviceToolkit.IO;
using System.Timers;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.RapidControl.UnifiedControl
{
    /// <summary>
    /// Event data for a newly reported module, built from one "type:serial" identifier string.
    /// </summary>
    internal class NewModuleDetectedEvent : EventArgs
    {
        private string m_moduleType;
        private string m_serialNumber;

        public NewModuleDetectedEvent(string newModuleIdentifier)
        {
            // The identifier is split at every colon and only the first two parts are kept, so
            // "A:123" gives type "A" and serial "123", "A:1:2" gives serial "1", and a string
            // without a colon makes the read of part 1 throw.
            string[] identifiers = newModuleIdentifier.Split(':');
            this.ModuleType = identifiers[0];
            this.SerialNumber = identifiers[1];
        }

        public string ModuleType
        {
            get { return this.m_moduleType; }
            private set { this.m_moduleType = value; }
        }

        public string SerialNumber
        {
            get { return this.m_serialNumber; }
            private set { this.m_serialNumber = value; }
        }
    }

    internal class Connection : IDisposable
    {
        /// <summary>
        /// The {0} placeholder receives the host name, so for host "lc1" the classic connector gets
        /// "Device=lc1;Timeout=30".
        /// </summary>
        private const string LICOP_CONNECT_STRING = "Device={0};Timeout=30";
        private const string LICOP_NET_CONNECT_STRING = "Device={0};ControllerTimeout=30;DeviceTimeout=30;";

        private AgilentLCDevDrv m_lcDevDrv;
        /// <summary>
        /// Retry period in milliseconds. A new timer starts disabled and is only started after a
        /// failed connect or a connection timeout.
        /// </summary>
        private readonly Timer m_reconnectTimer = new Timer(30 * 1000);
        /// <summary>
        /// Guards connect, disconnect, dispose and each reconnect attempt. Monitor locks are
        /// re-entrant, so Connect and Dispose can call Disconnect while already holding this lock.
        /// </summary>
        private readonly object m_syncRoot = new object();

        private string m_hostName;

        internal event EventHandler<NewModuleDetectedEvent> NewModuleDetectedEvent;

        public Connection()
        {
            this.m_lcDevDrv = new AgilentLCDevDrv();
            // The connector type is fixed here at construction. Connect reads the same setting
            // again to pick the matching address format.
            if (ApplicationCustomization.ApplicationCustomization.Settings.LicopType == LicopTypeEnum.NETLicop)
            {
                this.m_lcDevDrv.Connection = new AgilentNETLICOPConnector();
            }
            else
            {
                this.m_lcDevDrv.Connection = new AgilentLICOPConnector();
            }
            // Dispose removes both handlers again, using the same method targets.
            this.m_lcDevDrv.Connection.ConnectionTimeout += new EventHandler<ConnectEventArgs>(this.Connection_ConnectionTimeout);
            this.m_lcDevDrv.DataReceived += new EventHandler<ComponentDataEventArgs>(this.LDT_DataReceived);

            this.m_reconnectTimer.Stop();
            this.m_reconnectTimer.Elapsed += new ElapsedEventHandler(this.ReconnectTimer_Elapsed);
        }

        private void LDT_DataReceived(object sender, ComponentDataEventArgs e)
        {
            if (e.Data is LCProtocolData)
            {
                LCProtocolData protocolData = (LCProtocolData)e.Data;
                // Only protocol data flagged as a file received from the server counts as a module
                // announcement, and its Param is passed on in the "type:serial" form.
                if (protocolData.EventType == LCProtocolData.ProtocolEventType.FileReceivedFromSrvr)
                {
                    this.FireNewModuleDetectedEvent(protocolData.Param);
                }
            }
        }

        private void FireNewModuleDetectedEvent(string newModuleIdentifier)
        {
            if (this.NewModuleDetectedEvent != null)
            {
                this.NewModuleDetectedEvent(this, new NewModuleDetectedEvent(newModuleIdentifier));
            }
        }

        #region IDisposable Architecture

        /// <summary>
        /// Detaches the handlers, disposes the timer and closes the link, then clears the driver
        /// reference so every later Connect returns false.
        /// </summary>
        public void Dispose()
        {
            lock (this.m_syncRoot)
            {
                if (this.m_lcDevDrv != null)
                {
                    this.m_lcDevDrv.Connection.ConnectionTimeout -= new EventHandler<ConnectEventArgs>(this.Connection_ConnectionTimeout);
                    this.m_lcDevDrv.DataReceived -= new EventHandler<ComponentDataEventArgs>(this.LDT_DataReceived);
                    this.m_reconnectTimer.Elapsed -= new ElapsedEventHandler(this.ReconnectTimer_Elapsed);
                    this.m_reconnectTimer.Dispose();
                    this.Disconnect();
                }
                // The cleared reference is what later calls check to tell a disposed connection
                // apart, and a second Dispose skips the cleanup block.
                this.m_lcDevDrv = null;
            }
        }

        #endregion

        public bool Connect(string hostName)
        {
            lock (this.m_syncRoot)
            {
                // Any previous link is closed and the reconnect timer stopped first, so a pending
                // retry for the old host cannot run against the new address.
                this.Disconnect();

                if (this.m_lcDevDrv == null)
                {
                    return false;
                }

                this.m_hostName = hostName;
                if (ApplicationCustomization.ApplicationCustomization.Settings.LicopType == LicopTypeEnum.NETLicop)
                {
                    this.m_lcDevDrv.Connection.Address = string.Format(LICOP_NET_CONNECT_STRING, hostName);
                }
                else
                {
                    this.m_lcDevDrv.Connection.Address = string.Format(LICOP_CONNECT_STRING, hostName);
                }

                // Returns the result of the first attempt only. A false result leaves the timer
                // running, so retries continue in the background.
                return this.OnConnect();
            }
        }

        /// <summary>
        /// Makes one connect attempt. Success stops the timer, while a failure or an exception logs
        /// the host and starts it. Both callers hold m_syncRoot and have checked that the driver is
        /// not null.
        /// </summary>
        private bool OnConnect()
        {
            try
            {
                if (this.m_lcDevDrv.Connection.Connect())
                {
                    CustomLogger.AddDebugLog(string.Format(@"ConnectLDTModule: HostName:[{0}]", m_hostName), LoggingPriorities.MediumPriority);
                    this.m_reconnectTimer.Stop();
                    return true;
                }

                CustomLogger.AddErrorLog(string.Format(@"ConnectLDTModule: HostName:[{0}]; Error:[Connection failed]", m_hostName), LoggingPriorities.MediumPriority);
                this.m_reconnectTimer.Start();
                return false;
            }
            catch (Exception ex)
            {
                CustomLogger.AddErrorLog(string.Format(@"ConnectLDTModule: HostName:[{0}]; Error:[{1}]", m_hostName, ex.Message), 
                    LoggingPriorities.MediumPriority);
                this.m_reconnectTimer.Start();
                return false;
            }
        }

        public void Disconnect()
        {
            lock (this.m_syncRoot)
            {
                if (this.m_lcDevDrv != null)
                {
                    this.m_reconnectTimer.Stop();
                    try
                    {
                        // The connector is only told to disconnect while it reports a live link.
                        // Exceptions are logged and swallowed so that Dispose and Connect can
                        // carry on.
                        if (this.m_lcDevDrv.Connection.Connected)
                        {
                            CustomLogger.AddDebugLog(string.Format(@"DisconnectLDTModule: HostName:[{0}]", m_hostName), LoggingPriorities.MediumPriority);
                            this.m_lcDevDrv.Connection.Disconnect();
                        }
                    }
                    catch (Exception ex)
                    {
                        CustomLogger.AddExceptionLog(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Called by the connector when the link times out. It closes the link, schedules retries
        /// and notifies subscribers through Disconnected, and it does not take m_syncRoot.
        /// </summary>
        private void Connection_ConnectionTimeout(object sender, ConnectEventArgs e)
        {
            if (this.m_lcDevDrv != null)
            {
                CustomLogger.AddDebugLog(string.Format(@"OnConnectionTimeout: HostName:[{0}]", m_hostName), LoggingPriorities.MediumPriority);
                this.m_lcDevDrv.Connection.Disconnect();
                this.m_reconnectTimer.Start();

                if (this.Disconnected != null)
                {
                    this.Disconnected(this, EventArgs.Empty);
                }
            }
        }

        private void ReconnectTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            bool reconnected;
            lock (this.m_syncRoot)
            {
                // A tick queued before Disconnect, Connect or Dispose stopped the timer is dropped.
                if (this.m_lcDevDrv == null || !this.m_reconnectTimer.Enabled)
                {
                    return;
                }
                // Stopping before the attempt means a failed OnConnect restarts the timer for a
                // fresh 30-second wait, and a successful one leaves it stopped.
                this.m_reconnectTimer.Stop();
                reconnected = this.OnConnect();
            }
            // The success event is raised after the lock is released, so subscribers run without
            // holding m_syncRoot.
            if (reconnected)
            {
                CustomLogger.AddDebugLog(string.Format(@"OnReconnectSuccess: HostName:[{0}]", m_hostName), LoggingPriorities.MediumPriority);
                if (this.ReconnectSuccess != null)
                {
                    this.ReconnectSuccess(this, EventArgs.Empty);
                }
            }
        }

        public AgilentLCDevDrv LCDevDrv
        {
            get { return this.m_lcDevDrv; }
        }

        /// <summary>
        /// Returns false after Dispose, and otherwise the connector's own connection state.
        /// </summary>
        public Boolean Connected
        {
            get 
            {
                if(this.m_lcDevDrv == null) return false;
                return this.m_lcDevDrv.Connection.Connected; 
            }
        }

        public string HostName
        {
            get { return this.m_hostName; }
        }

        public event EventHandler ReconnectSuccess;
        public event EventHandler Disconnected;
    }
}
