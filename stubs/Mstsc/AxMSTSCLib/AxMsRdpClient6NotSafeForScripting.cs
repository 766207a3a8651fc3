// Stand-in for the remote-desktop ActiveX control: a plain WinForms control without network; it reaches only this machine, logs on without checking the password, runs the remote program here as a process and raises the events of the session.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MSTSCLib;

namespace AxMSTSCLib
{
    public class AxMsRdpClient6NotSafeForScripting : Control, ISupportInitialize, ITSRemoteProgram, IMsRdpClientAdvancedSettings6
    {
        /// <summary>Disconnected by the local client.</summary>
        private const int LocalDisconnection = 1;
        /// <summary>Disconnected because another client took over the session.</summary>
        private const int RemoteDisconnectionByUser = 2;
        /// <summary>Disconnected because the session ended on the host.</summary>
        private const int RemoteDisconnectionByServer = 3;
        /// <summary>The server is not this machine, and there is no network to reach another.</summary>
        private const int HostNotFound = 0x208;

        private RemoteSession session;

        public event EventHandler OnConnecting;
        public event EventHandler OnConnected;
        public event EventHandler OnLoginComplete;
        public event EventHandler OnAuthenticationWarningDisplayed;
        public event EventHandler OnAuthenticationWarningDismissed;
        public event IMsTscAxEvents_OnConfirmCloseEventHandler OnConfirmClose;
        public event IMsTscAxEvents_OnLogonErrorEventHandler OnLogonError;
        public event IMsTscAxEvents_OnWarningEventHandler OnWarning;
        public event IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler OnRemoteProgramDisplayed;
        public event IMsTscAxEvents_OnRemoteProgramResultEventHandler OnRemoteProgramResult;
        public event IMsTscAxEvents_OnUserNameAcquiredEventHandler OnUserNameAcquired;
        public event IMsTscAxEvents_OnDisconnectedEventHandler OnDisconnected;
        public event IMsTscAxEvents_OnChannelReceivedDataEventHandler OnChannelReceivedData;
        public event IMsTscAxEvents_OnFatalErrorEventHandler OnFatalError;

        public AxHost.State OcxState { get; set; }

        public string Server { get; set; }

        public string UserName { get; set; }

        public int DesktopWidth { get; set; }

        public int DesktopHeight { get; set; }

        /// <summary>1 while connected, else 0.</summary>
        public short Connected { get; private set; }

        public int ExtendedDisconnectReason { get; private set; }

        public ITSRemoteProgram RemoteProgram
        {
            get { return this; }
        }

        public IMsRdpClientAdvancedSettings6 AdvancedSettings7
        {
            get { return this; }
        }

        bool ITSRemoteProgram.RemoteProgramMode { get; set; }

        string IMsRdpClientAdvancedSettings6.ClearTextPassword
        {
            set { }
        }

        bool IMsRdpClientAdvancedSettings6.SmartSizing { get; set; }

        bool IMsRdpClientAdvancedSettings6.EnableCredSspSupport { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>Connects to the session of the user on the server, taking it over from a client that shows it.</summary>
        public void Connect()
        {
            if (Connected == 1)
            {
                return;
            }
            Raise(() => OnConnecting?.Invoke(this, EventArgs.Empty));
            if (!IsThisMachine(Server))
            {
                Raise(() => OnDisconnected?.Invoke(this, new IMsTscAxEvents_OnDisconnectedEvent(HostNotFound)));
                return;
            }
            Connected = 1;
            var previous = RemoteSession.Connect(Server.ToUpperInvariant() + "\\" + (UserName ?? string.Empty).ToUpperInvariant(), this, out session);
            if (previous != null)
            {
                previous.Disconnected(RemoteDisconnectionByUser);
            }
            Raise(() => OnConnected?.Invoke(this, EventArgs.Empty));
            Raise(() => OnUserNameAcquired?.Invoke(this, new IMsTscAxEvents_OnUserNameAcquiredEvent(UserName)));
            Raise(() => OnLoginComplete?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>Disconnects; the session keeps running on the host.</summary>
        public void Disconnect()
        {
            if (Connected == 1)
            {
                session.Leave(this);
                Disconnected(LocalDisconnection);
            }
        }

        void ITSRemoteProgram.ServerStartProgram(string bstrExecutablePath, string bstrFilePath, string bstrWorkingDirectory, bool vbExpandEnvVarInWorkingDirectoryOnServer, string bstrArguments, bool vbExpandEnvVarInArgumentsOnServer)
        {
            if (Connected != 1)
            {
                return;
            }
            var startInfo = new ProcessStartInfo(
                bstrExecutablePath,
                vbExpandEnvVarInArgumentsOnServer ? Environment.ExpandEnvironmentVariables(bstrArguments ?? string.Empty) : bstrArguments)
            {
                WorkingDirectory = vbExpandEnvVarInWorkingDirectoryOnServer ? Environment.ExpandEnvironmentVariables(bstrWorkingDirectory ?? string.Empty) : bstrWorkingDirectory,
                UseShellExecute = false
            };
            var result = RemoteProgramResult.remoteProgramResultOk;
            Process program = null;
            if (!File.Exists(bstrExecutablePath))
            {
                result = RemoteProgramResult.remoteProgramResultFileNotFound;
            }
            else
            {
                try
                {
                    program = Process.Start(startInfo);
                }
                catch (Win32Exception)
                {
                    result = RemoteProgramResult.remoteProgramResultLaunchFailed;
                }
            }
            Raise(() => OnRemoteProgramResult?.Invoke(this, new IMsTscAxEvents_OnRemoteProgramResultEvent(bstrExecutablePath, result)));
            if (program != null)
            {
                session.Run(program);
            }
        }

        /// <summary>The session logged off on the host after its last program ended.</summary>
        internal void LoggedOff()
        {
            Disconnected(RemoteDisconnectionByServer);
        }

        internal void Disconnected(int reason)
        {
            Connected = 0;
            Raise(() => OnDisconnected?.Invoke(this, new IMsTscAxEvents_OnDisconnectedEvent(reason)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && session != null)
            {
                session.Leave(this);
            }
            base.Dispose(disposing);
        }

        private static bool IsThisMachine(string server)
        {
            return !string.IsNullOrEmpty(server)
                && (string.Equals(server, "localhost", StringComparison.OrdinalIgnoreCase)
                    || server == "127.0.0.1"
                    || server == "::1"
                    || string.Equals(server, Environment.MachineName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Raises an event on the control's thread after the current call, as the control's events come; at once while the control has no window.</summary>
        private void Raise(Action raise)
        {
            if (IsHandleCreated)
            {
                try
                {
                    BeginInvoke(raise);
                    return;
                }
                catch (InvalidOperationException)
                {
                    // the window went away meanwhile
                }
            }
            raise();
        }
    }
}
