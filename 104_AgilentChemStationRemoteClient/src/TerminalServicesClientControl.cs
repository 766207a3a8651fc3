/*
 * Hosts the Remote Desktop ActiveX client in a form, connects to one host in RemoteApp mode,
 * starts a program there and turns the control's events into a single ExitCode. The constructor
 * only stores settings. Showing the form triggers ConnectToAic, and completing the login launches
 * the program. Logon, fatal, remote-program, authentication and disconnect events each record a
 * code. Closing is deferred to a one-second timer tick, so it happens outside the ActiveX event
 * handler. A second one-second timer retries Connect after one particular disconnect reason.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Drawing;

using AxMSTSCLib;
using MSTSCLib;

namespace Agilent.ChemStation.RemoteClient
{
    [System.CLSCompliant( false )]
    public class TerminalServicesClientControl : Form
    {
        /// <summary>
        /// Exit codes carry a category in their top three bits: 0x40000000 marks client codes and
        /// 0x60000000 marks RDP codes. Codes whose top bits match 0xC0000000 count as system codes
        /// and are passed through. ErrorCodeMask keeps the low 29 bits.
        /// </summary>
        public const int ClientErrorCodePrefix = unchecked((int)0x40000000);
        public const int RdpErrorCodePrefix = unchecked((int)0x60000000);
        public const uint SystemErrorCodePrefix = unchecked((uint)0xC0000000);
        public const int ErrorCodeMask = unchecked((int)0x1fffffff);

        private readonly string _hostPCName;
        private readonly string _userAccount;
        private readonly string _userPassword;
        private readonly string _titleBar;
        private readonly string _startDirectory;
        private readonly string _startProgram;
        private readonly string _startArguments;
        private readonly bool _autoClose;
        private readonly bool _elevated;
        /// <summary>
        /// The constructor always overwrites this initial value.
        /// </summary>
        private readonly bool _commandLinePasswordEncrypted = true;

        /// <summary>
        /// Deadline in DateTime ticks after which the disengage timer closes the form; zero means
        /// no close has been requested.
        /// </summary>
        private long _disengageEndTicks = 0;

        /// <summary>
        /// Only the constructor assigns this, always as "HIDE", so SetWindowState and OnLogonError
        /// take their HIDE branches.
        /// </summary>
        private readonly string _startShowMode;

        private AxMsRdpClient6NotSafeForScripting axMsTscAx1;
        private System.Windows.Forms.Timer Timer_ToDisengageCOMCallStack;
        private Button Connect;
        private Button Disconnect;
        private Button btnLaunch;
        private System.Windows.Forms.Timer Timer_RetriggerConnect;
        private System.ComponentModel.IContainer components = null;

        internal TerminalServicesClientControl( string hostPCName, string userAccount, string userPassword, string titleBar, string startDirectory, string startProgram, string startArguments, bool autoClose, bool elevated, bool commandLinePasswordEncrypted )
        {
            // Overwritten by ConnectToAic when the form is shown.
            ExitCode = (int)ReturnCode.Success;
            _hostPCName = hostPCName;
            _userAccount = userAccount;
            _userPassword = userPassword;
            _titleBar = titleBar;
            _startProgram = startProgram;
            _startDirectory = startDirectory;
            _startArguments = startArguments;
            _autoClose = autoClose;
            _elevated = elevated;
            _commandLinePasswordEncrypted = commandLinePasswordEncrypted;

            InitializeComponent();

            // Must be assigned before SetWindowState below, which switches on it.
            _startShowMode = "HIDE" ;

            // The buttons are never shown, so their click handlers run only if something else
            // makes them visible.
            btnLaunch.Visible = (false);
            Connect.Visible = (false);
            Disconnect.Visible = (false);

            SetWindowState();
        }

        public static int RdpError( int errorCode )
        {
            // Zero and system codes stay unchanged; everything else keeps its low 29 bits under
            // the RDP prefix. For example 0xB09 becomes 0x60000B09, and -2 (0xFFFFFFFE) becomes
            // 0x7FFFFFFE.
            return ( ( errorCode == 0 ) || IsSystemError( errorCode ) ) ? errorCode : ( ( errorCode & ErrorCodeMask ) | RdpErrorCodePrefix );
        }

        public static bool IsSystemError( int errorCode )
        {
            // Only the top three bits are compared: 0xC0000005 & 0xE0000000 gives 0xC0000000, so
            // it counts, while 0xE0000001 gives 0xE0000000, so it does not.
            return ( ( errorCode & (unchecked( (int)0xE0000000 ))) == unchecked( (int)SystemErrorCodePrefix ) );
        }

        internal int ExitCode { get; set; }

        private void FormShown( object sender, EventArgs e )
        {
            Text = _titleBar;
            // ConnectToAic returns early if the control already reports a connection, so a
            // repeated Shown event does not reconnect.
            ConnectToAic();
        }

        private void ConnectClick(object sender, EventArgs e)
        {
            axMsTscAx1.Connect();
        }

        private void DisconnectClick(object sender, EventArgs e)
        {
            axMsTscAx1.Disconnect();
        }

        private void LaunchButtonClick(object sender, EventArgs e)
        {
            // Same launch call as in OnLoginComplete, skipped when no program is configured.
            if (!String.IsNullOrEmpty(_startProgram))
            {
                ITSRemoteProgram rp = axMsTscAx1.RemoteProgram;
                rp.ServerStartProgram(_startProgram, null, _startDirectory, true, _startArguments, true);
            }
        }

        private void OnFatalError(object sender, IMsTscAxEvents_OnFatalErrorEvent e)
        {
            Program.TscLogger.Error( "Fatal Error {0}", e.errorCode );
            // A deadline 10 ticks ahead is one microsecond, so the first one-second timer tick
            // after the event closes the form.
            ExitCode = RdpError( e.errorCode );
            Timer_ToDisengageCOMCallStack.Enabled = true;
            _disengageEndTicks = DateTime.Now.Ticks + 10;
        }

        private void OnLogonError( object sender, IMsTscAxEvents_OnLogonErrorEvent e )
        {
            // A zero code makes the window visible and then sends Tab and Enter as synthesized key
            // presses. SendInput delivers input to the window that has focus, so the form is shown
            // first.
            if( e.lError == 0 )
            {
                Program.TscLogger.Info( "Quitting logon screen" );
                if( _startShowMode == "HIDE" )
                {
                    WindowState = ( FormWindowState.Normal );
                    Size = new Size( 400, 300 );
                    CenterToScreen();
                    Show();
                    WindowState = ( FormWindowState.Normal );
                }
                else if( _startShowMode == "MIN" )
                {
                    WindowState = ( FormWindowState.Normal );
                }

                // With the scan-code flag set, Windows takes the key from wScan and ignores wVk,
                // so wScan decides which key is pressed.
                NativeMethods.INPUT input = new NativeMethods.INPUT();
                input.type = (uint)1 /* INPUT_KEYBOARD */;
                input.mkhi.ki.wVk = (short)VirtualKeyShort.TAB;
                input.mkhi.ki.wScan = (short)0x0F;
                input.mkhi.ki.time = 0;
                input.mkhi.ki.dwFlags = (uint)KEYEVENTF.SCANCODE;

                // Press the Tab key.
                uint events = NativeMethods.SendInput( 1, ref input, Marshal.SizeOf( typeof( NativeMethods.INPUT ) ) );
                if( events != 1 )
                {
                    Program.TscLogger.Error( "Failed to send key" );
                }

                // Adding the key-up flag to the same struct releases the key that was just
                // pressed; SendInput returns the number of events inserted, 1 on success.
                input.mkhi.ki.dwFlags |= (uint)KEYEVENTF.KEYUP;
                events = NativeMethods.SendInput( 1, ref input, Marshal.SizeOf( typeof( NativeMethods.INPUT ) ) );
                if( events != 1 )
                {
                    Program.TscLogger.Error( "Failed to send key up" );
                }

                input.mkhi.ki.wVk = (short)VirtualKeyShort.RETURN;
                input.mkhi.ki.wScan = (short)0x1C;
                input.mkhi.ki.time = 0;
                input.mkhi.ki.dwFlags = (uint)KEYEVENTF.SCANCODE;

                // Press the "ENTER" key
                events = NativeMethods.SendInput( 1, ref input, Marshal.SizeOf( typeof( NativeMethods.INPUT ) ) );
                if( events != 1 )
                {
                    Program.TscLogger.Error( "Failed to send key" );
                }

                input.mkhi.ki.dwFlags |= (uint)KEYEVENTF.KEYUP;
                events = NativeMethods.SendInput( 1, ref input, Marshal.SizeOf( typeof( NativeMethods.INPUT ) ) );
                if( events != 1 )
                {
                    Program.TscLogger.Error( "Failed to send key up" );
                }
            }
            else if( ( e.lError == -2 ) || ( e.lError == -5 ) )
            {
                // These two codes are only logged; ExitCode stays as it is and logon continues.
                Program.TscLogger.Info( "Continue logon" );
            }
            else
            {
                // Any other code ends the session attempt: it is stored with the RDP prefix, and
                // the form closes on the next timer tick.
                ExitCode = RdpError( e.lError );
                Program.TscLogger.Error( "Logon Error {0}, returning {1}", e.lError.ToString( "X", CultureInfo.InvariantCulture ), ExitCode.ToString( "X", CultureInfo.InvariantCulture ) );
                Timer_ToDisengageCOMCallStack.Enabled = true;
                _disengageEndTicks = DateTime.Now.Ticks + 10;
            }
        }

        private void OnWarning( object sender, IMsTscAxEvents_OnWarningEvent e )
        {
            Program.TscLogger.Info( "Connection Warning {0}", e.warningCode );
        }

        private void OnRemoteProgramResult( object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e )
        {
            Program.TscLogger.Info( "Remote Program {0} Result {1}", e.bstrRemoteProgram, e.lError.ToString( "X" ) );
            // Any result other than Ok is stored as an RDP code and closes the form; a successful
            // result changes nothing.
            if( e.lError != RemoteProgramResult.remoteProgramResultOk )
            {
                ExitCode = RdpError( (int)e.lError );
                Timer_ToDisengageCOMCallStack.Enabled = true;
                _disengageEndTicks = DateTime.Now.Ticks + 10;
            }
        }

        private void OnUserNameAcquired( object sender, IMsTscAxEvents_OnUserNameAcquiredEvent e )
        {
            Program.TscLogger.Info( "User Name Acquired {0}", e.bstrUserName );
        }

        private void OnAuthenticationWarningDisplayed( object sender, EventArgs e )
        {
            Program.TscLogger.Info( "Authentication Warning Displayed {0}", e );
        }

        private void OnAuthenticationWarningDismissed( object sender, EventArgs e )
        {
            Program.TscLogger.Info( "AuthenticationWarning Dismissed {0}", e );
            // Sets a client-prefixed code but does not close the form. A later disconnect keeps
            // this code, because OnDisconnected rewrites only ConnectSuccess and TryConnectFailed.
            ExitCode = ClientErrorCodePrefix | (int)ReturnCode.AuthenticationWarningDismissed;
        }

        private void OnRemoteProgramDisplayed( object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e )
        {
            Program.TscLogger.Info( "Remote Program Displayed {0}", e.uDisplayInformation.ToString( "X", CultureInfo.InvariantCulture ) );
        }

        private void OnChannelReceiveData( object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e )
        {
            Program.TscLogger.Info( "Virtual Channel {0} Data Received {1}", e.chanName, e.data );
        }

        private void OnConnecting( object sender, EventArgs e )
        {
            Program.TscLogger.Info( "Connecting {0}", e.ToString() );
        }

        private void OnConnected( object sender, EventArgs e )
        {
            Program.TscLogger.Info( "Connected {0}", e.ToString() );
            // OnDisconnected uses this value to tell a session that had connected from one that
            // never did.
            ExitCode = (int)ReturnCode.ConnectSuccess;
        }

        private void OnLoginComplete( object sender, EventArgs e )
        {
            Program.TscLogger.Info( "Login Complete {0}", e.ToString() );

            // Reapplies the start mode, so with HIDE the form is minimized and hidden again after
            // OnLogonError showed it.
            SetWindowState();

            // Launch process
            if (!String.IsNullOrEmpty(_startProgram))
            {
                ITSRemoteProgram rp = axMsTscAx1.RemoteProgram;
                Program.TscLogger.Info( "Starting Program {0} {1}", _startProgram, _startArguments );
                // With a null or empty _startProgram, the session stays connected and nothing is
                // launched.
                rp.ServerStartProgram(_startProgram, null, _startDirectory, true, _startArguments, true);
            }
        }

        private bool OnConfirmClose( object sender, IMsTscAxEvents_OnConfirmCloseEvent e )
        {
            Program.TscLogger.Info( "Confirm Close {0}", e.ToString() );
            return true;
        }

        /// <summary>
        /// Event to close form
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            Program.TscLogger.Info("Form Closing {0}", e.CloseReason);
        }

        private void OnDisconnected( object sender, IMsTscAxEvents_OnDisconnectedEvent e )
        {
            Program.TscLogger.Info( "Disconnected {0}, extended disconnect reason {1}", e.discReason, axMsTscAx1.ExtendedDisconnectReason );

            // A disconnect reason is translated only while ExitCode still reads ConnectSuccess or
            // TryConnectFailed, so a logon, fatal, remote-program or authentication code recorded
            // earlier is kept.
            if( ( ExitCode == (int)ReturnCode.ConnectSuccess ) || ( ExitCode == (int)ReturnCode.TryConnectFailed ) )
            {
                // This reason starts the reconnect timer and returns before the auto-close step,
                // so the form stays open and Connect is tried again one second later.
                if (e.discReason == 0x0b09)
                {
                    Timer_RetriggerConnect.Enabled = true;
                    return;
                }

                switch( e.discReason )
                {
                    // Reason 2 gives DisconnectSuccessLock after a successful connect, reason 3
                    // gives DisconnectSuccessUnlock, and either reason without a prior connect
                    // gives DisconnectSuccessLogoff.
                    case 2:
                        {
                            ExitCode = (int)( ( ExitCode == (int)ReturnCode.ConnectSuccess ) ? ReturnCode.DisconnectSuccessLock : ReturnCode.DisconnectSuccessLogoff );
                        }
                        break;
                    case 3:
                        {
                            ExitCode = (int)( ( ExitCode == (int)ReturnCode.ConnectSuccess ) ? ReturnCode.DisconnectSuccessUnlock : ReturnCode.DisconnectSuccessLogoff );
                        }
                        break;
                    default:
                        {
                            // Other reasons become RDP codes, e.g. 0x108 becomes 0x60000108.
                            ExitCode = RdpError( e.discReason );
                        }
                        break;
                }
            }
            // Auto-close applies whatever code was recorded; without it the form stays open after
            // a disconnect.
            if( _autoClose )
            {
                Timer_ToDisengageCOMCallStack.Enabled = true;
                _disengageEndTicks = DateTime.Now.Ticks + 10;
            }
        }

        private void OnTimeTickToDisengageComCallStack( object sender, EventArgs e )
        {
            Program.TscLogger.Info( "Disengage Timer Trigger {0}", e.ToString() );

            // The form closes only once a deadline is set and has passed; this handler never
            // disables the timer, so it keeps ticking every second until then.
            if( ( _disengageEndTicks != 0 ) && ( _disengageEndTicks < DateTime.Now.Ticks ) )
            {
                Close();
            }
        }

        private void OnTimeTickToReconnect(object sender, EventArgs e)
        {
            Program.TscLogger.Info("Reconnect Timer Trigger {0}", e.ToString());

            // avoid repeatedly triggering
            Timer_RetriggerConnect.Enabled = false;

            // If the attempt fails with the same reason again, OnDisconnected re-enables the
            // timer, so retries repeat once a second for as long as that reason recurs.
            axMsTscAx1.Connect();
        }

        private void SetWindowState()
        {
            // HIDE minimizes the form and then hides it; any unrecognized mode falls through to
            // Normal.
            switch (_startShowMode)
            {
                case "MIN":
                    WindowState = (FormWindowState.Minimized);
                    break;

                case "MAX":
                    WindowState = (FormWindowState.Maximized);
                    break;

                case "HIDE":
                    WindowState = (FormWindowState.Minimized);
                    Hide();
                    break;

                default: // NORMAL
                    WindowState = (FormWindowState.Normal);
                    break;
            }
        }

        private void ConnectToAic()
        {
            // When the control reports 1, the session is treated as connected: ExitCode is set and
            // no settings are changed.
            if( axMsTscAx1.Connected == 1 )
            {
                Program.TscLogger.Info( "Already connected!" );
                ExitCode = (int)ReturnCode.ConnectSuccess;
                return;
            }

            // Stays TryConnectFailed unless OnConnected, or a later event, changes it.
            ExitCode = (int)ReturnCode.TryConnectFailed;

            // The elevated flag is only logged; the connection proceeds exactly as without it.
            if( _elevated )
            {
                Program.TscLogger.Error("Elevated mode not supported!");
            }

            // The remote desktop size follows the primary screen's working area, which leaves out
            // the taskbar.
            axMsTscAx1.DesktopWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            axMsTscAx1.DesktopHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            axMsTscAx1.Server = _hostPCName;
            axMsTscAx1.UserName = _userAccount;

            ITSRemoteProgram progs = axMsTscAx1.RemoteProgram;
            progs.RemoteProgramMode = ( true );

            IMsRdpClientAdvancedSettings6 adv = axMsTscAx1.AdvancedSettings7;
            // The password is decrypted only when the command line marked it encrypted. Invalid
            // Base64 or a wrong key throws here, inside the Shown handler, before Connect is
            // reached.
            adv.ClearTextPassword = _commandLinePasswordEncrypted ? Encryption.DecryptString(_userPassword) : _userPassword;
            adv.SmartSizing = ( true );
            adv.EnableCredSspSupport = true;

            Program.TscLogger.Info("Connecting to {0} with user {1}", axMsTscAx1.Server, axMsTscAx1.UserName);

            // Connect returns before the session is up; progress arrives through the events wired
            // in InitializeComponent.
            axMsTscAx1.Connect();
        }

        protected override void Dispose( bool disposing )
        {
            // The components container owns both timers, so disposing it stops and releases them.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the RDP control, the two one-second timers and the three buttons, and takes the
        /// control's initial state and layout from the form's resources. It subscribes every
        /// handler above, then hooks Shown and FormClosing; BeginInit and EndInit bracket the
        /// control setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TerminalServicesClientControl ) );
            axMsTscAx1 = new AxMsRdpClient6NotSafeForScripting();
            Timer_ToDisengageCOMCallStack = new System.Windows.Forms.Timer( components );
            Connect = new Button();
            Disconnect = new Button();
            btnLaunch = new Button();
            Timer_RetriggerConnect = new System.Windows.Forms.Timer( components );
            ( (System.ComponentModel.ISupportInitialize)( axMsTscAx1 ) ).BeginInit();
            SuspendLayout();
            // 
            // axMsTscAx1
            // 
            resources.ApplyResources( axMsTscAx1, "axMsTscAx1" );
            axMsTscAx1.Name = "axMsTscAx1";
            axMsTscAx1.OcxState = ( (AxHost.State)( resources.GetObject( "axMsTscAx1.OcxState" ) ) );
            axMsTscAx1.OnConfirmClose += new IMsTscAxEvents_OnConfirmCloseEventHandler( OnConfirmClose );
            axMsTscAx1.OnLogonError += new IMsTscAxEvents_OnLogonErrorEventHandler( OnLogonError );
            axMsTscAx1.OnWarning += new IMsTscAxEvents_OnWarningEventHandler( OnWarning );
            axMsTscAx1.OnAuthenticationWarningDisplayed += new EventHandler( OnAuthenticationWarningDisplayed );
            axMsTscAx1.OnConnecting += new EventHandler( OnConnecting );
            axMsTscAx1.OnRemoteProgramDisplayed += new IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler( OnRemoteProgramDisplayed );
            axMsTscAx1.OnConnected += new EventHandler( OnConnected );
            axMsTscAx1.OnRemoteProgramResult += new IMsTscAxEvents_OnRemoteProgramResultEventHandler( OnRemoteProgramResult );
            axMsTscAx1.OnUserNameAcquired += new IMsTscAxEvents_OnUserNameAcquiredEventHandler( OnUserNameAcquired );
            axMsTscAx1.OnAuthenticationWarningDismissed += new EventHandler( OnAuthenticationWarningDismissed );
            axMsTscAx1.OnLoginComplete += new EventHandler( OnLoginComplete );
            axMsTscAx1.OnDisconnected += new IMsTscAxEvents_OnDisconnectedEventHandler( OnDisconnected );
            axMsTscAx1.OnChannelReceivedData += new IMsTscAxEvents_OnChannelReceivedDataEventHandler( OnChannelReceiveData );
            axMsTscAx1.OnFatalError += new IMsTscAxEvents_OnFatalErrorEventHandler( OnFatalError );
            // 
            // Timer_ToDisengageCOMCallStack
            // 
            Timer_ToDisengageCOMCallStack.Interval = 1000;
            Timer_ToDisengageCOMCallStack.Tick += new EventHandler( OnTimeTickToDisengageComCallStack );
            // 
            // Connect
            // 
            resources.ApplyResources( Connect, "Connect" );
            Connect.Name = "Connect";
            Connect.UseVisualStyleBackColor = true;
            Connect.Click += new EventHandler( ConnectClick );
            // 
            // Disconnect
            // 
            resources.ApplyResources( Disconnect, "Disconnect" );
            Disconnect.Name = "Disconnect";
            Disconnect.UseVisualStyleBackColor = true;
            Disconnect.Click += new EventHandler( DisconnectClick );
            // 
            // btnLaunch
            // 
            resources.ApplyResources( btnLaunch, "btnLaunch" );
            btnLaunch.Name = "btnLaunch";
            btnLaunch.UseVisualStyleBackColor = true;
            btnLaunch.Click += new EventHandler( LaunchButtonClick );
            // 
            // Timer_RetriggerConnect
            // 
            Timer_RetriggerConnect.Interval = 1000;
            Timer_RetriggerConnect.Tick += new EventHandler( OnTimeTickToReconnect );
            // 
            // TerminalServicesClientControl
            // 
            resources.ApplyResources( this, "$this" );
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add( btnLaunch );
            Controls.Add( Disconnect );
            Controls.Add( Connect );
            Controls.Add( axMsTscAx1 );
            Name = "TerminalServicesClientControl";
            Shown += new EventHandler( FormShown );
            FormClosing += new FormClosingEventHandler( OnFormClosing );
            ( (System.ComponentModel.ISupportInitialize)( axMsTscAx1 ) ).EndInit();
            ResumeLayout( false );
        }
    }
}
