using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.OpenLab.SharedServices;
using Agilent.ChemStation.RemoteClient.Properties;
using Agilent.OpenLab.BufferedActivityLog;

namespace Agilent.ChemStation.RemoteClient
{
    /// <summary>The enumeration of return codes from the client.</summary>
	public enum ReturnCode
	{
        /// <summary>Normal return from Terminal Server</summary>
        NoError = 0,
        /// <summary>User canceled the connection from Terminal Server</summary>
        AbortedByUser = 0x40000003,
        /// <summary>Unexpected exception processing command line arguments</summary>
        SyntaxError = 0x4000000A, 
        /// <summary>Unexpected exception thrown</summary>
        UnexpectedException = 0x40000009,
        /// <summary>Unable to connect to OLSS server</summary>
        NoOlssConnection = 0x40000064,
        /// <summary>Could not execute ChemStation program</summary>
        FailedProgramExecution = 0x40000065,
        /// <summary>Could not record connection on the OLSS server</summary>
        NoOlssUpdate = 0x40000066,
        /// <summary>Instrument is not found</summary>
        NoOlssInstrument = 0x40000067, 
        /// <summary>A Remote Controller is not registered on the instrument's server</summary>
        NoOlssController = 0x40000068,
        /// <summary>Normal return if connection is taken over</summary>
        DisconnectTakeover = 0x40000069,
        /// <summary>Normal return if displaced by server</summary>
        DisconnectByServer = 0x4000006a,
        /// <summary>Failed to authenticate the user's credentials</summary>
        FailedAuthentication = 0x4000006b,
        /// <summary>Failed connecting with remote destination</summary>
        FailedConnection = 0x4000006c,
        /// <summary>Normal return of the client</summary>
        Success = NoError,
        /// <summary>Connecting started and not yet succeeded; left so if it never does</summary>
        TryConnectFailed = FailedConnection,
        /// <summary>Connected with remote destination, session running</summary>
        ConnectSuccess = 0x4000006d,
        /// <summary>Disconnected by a remote user while connected: the session was taken over and stays locked for that user</summary>
        DisconnectSuccessLock = DisconnectTakeover,
        /// <summary>Disconnected by the server while connected: the session ended and the instrument is unlocked</summary>
        DisconnectSuccessUnlock = DisconnectByServer,
        /// <summary>Logged off before the connection was completed</summary>
        DisconnectSuccessLogoff = NoError,
        /// <summary>The user dismissed the authentication warning, canceling the connection</summary>
        AuthenticationWarningDismissed = AbortedByUser
    };

    /// <summary>
    /// Opens the remote session for one command, marking the instrument as in use on the services
    /// server while it runs, and owns the cached server connection.
    /// </summary>
    internal class TscExecutor : IDisposable
    {
        /// <summary>The ID of the OLSS instrument we are to create or connect to.</summary>
        public string OlssInstrumentId { get; set; }
        /// <summary>The URL of the OLSS server that hosts the instrument.</summary>
        public string ServerUrl { get; set; }
        /// <summary>The ticket for the OLSS connection, if UserName and Password are not set.</summary>
        public string LoginId { get; set; }
        /// <summary>Name of the user to connect to OLSS server, if LoginId is not set.</summary>
        public string UserName { get; set; }
        /// <summary>Password of the user to connect to OLSS server, if LoginId is not set.</summary>
        public string PassWord { get; set; }

        /// <summary>The program to run on the instrument, createnewinstrument, launchsetupwizard, or synconfigfromolss.</summary>
        public string Command { get; set; }
        /// <summary>The optional name of the AIC registered with OLSS to run the client on.</summary>
        public string Aic { get; set; }
        /// <summary>The path to the folder containing the executable files for the program.</summary>
        public string Path { get; set; }
        /// <summary>The user name on the instrument.</summary>
        public string TsUser { get; set; }
        /// <summary>The password for the user on the instrument, if credentials not stored in vault.</summary>
        public string TsPassword { get; set; }
        /// <summary>The clear text password for the user on the instrument, used if TsPassword is not set.</summary>
        public string TsCleartextPassword { get; set; }
        /// <summary>The text to put into the lock screen title.</summary>
        public string Title { get; set; }
        /// <summary>Whether to elevate the execution to admin rights if the Windows security is set to that.</summary>
        public bool Elevated { get; set; }
        /// <summary>The optional name of an AIC registered with OLSS, for OLSS to launch the client on.</summary>
        public string RemoteController { get; set; }

        /// <summary>Initializes a new instance of the Agilent.ChemStation.RemoteClient.TscExecutor with all default parameters (not suitable!).</summary>
        public TscExecutor()
        {
        }

        /// <summary>Setting of the instrument.</summary>
        public const string ChemStationInstrumentId = "ChemStationInstrumentID";

        /// <summary>Setting of the instrument.</summary>
        public const string ChemStationInstrumentUser = "ChemStationInstrumentUserName";

        /// <summary>Setting of the instrument.</summary>
        public const string ChemStationInstrumentPassword = "ChemStationInstrumentUserEncryptedPassword";
        
        /// <summary>The shown Command line for this program.</summary>
        public readonly string CommandLineUsage = "Usage: TerminalServicesClient [/olssinstrumentid:<OLSS instrument ID>\n" +
                                                  "                          /serverurl:<URL of OLSS server>\n" +
                                                  "                          [/loginid:<ticket for connection to OLSS> |\n" + 
                                                  "                           /username:<login name to OLSS> /password:<password>]]\n" + 
                                                  "                          [/command:<command for to execute, launchinstrument with launchs, else SetupWizard>]\n" + 
                                                  "                          [/remotecontroller:<name of the AIC>\n" +  
                                                  "                         execute <parameters for command>\n";

        Connection _olssConnectionCached;

        Instrument _olssInstrumentCached;

        /// <summary>Disposes of resources owned by this object.</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the connection is disposed; the cached instrument and controller come from
                // it and are not released separately.
                if (_olssConnectionCached != null)
                {
                    _olssConnectionCached.Dispose();
                }
            }
        }

        public void Execute(string executeParameters)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The instrument is marked as in use before the session window starts, so the server
            // shows the user for the whole time the remote program runs.
            LockSession();

            // The stored password is passed when set, otherwise the clear text one; the last
            // argument tells the control which of the two it got.
            var tsHost = new TerminalServicesClientControl(this.Aic, this.TsUser, this.TsPassword ?? this.TsCleartextPassword, this.Title, this.Path, System.IO.Path.Combine(this.Path, "SetupWizardLauncher.exe"), this.GetOlssArguments() + this.GetAicArgument() + " /command:" + this.Command + " execute " + executeParameters, true, this.Elevated, this.TsPassword != null );
            Application.Run(tsHost);
            var exitCode = tsHost.ExitCode;

            // After a takeover the in-use mark is left alone, because it now names the user who
            // took over; clearing it would remove their mark.
            if(exitCode == (int)ReturnCode.DisconnectTakeover && OlssInstrument != null)
            {
                string controllingUser = null;
                OlssInstrument.Status.Refresh();
                if (OlssInstrument.Status.CurrentRun != null)
                    OlssInstrument.Status.CurrentRun.Parameters.TryGet(Resources.OlssServiceAttributeConnectedUser, out controllingUser);
                // The message is only shown when the server names someone other than this user; an
                // empty or own name means there is nothing to report.
                if (!string.IsNullOrEmpty(controllingUser) && controllingUser != UserName)
                {
                    tsHost.Activate();
                    tsHost.BringToFront();
                    // The message box follows the window's reading direction so right-to-left
                    // languages display correctly.
                    bool rightToLeft = tsHost.RightToLeft == RightToLeft.Yes;
                    var text = string.Format(System.Globalization.CultureInfo.InvariantCulture, Resources.String_Disconnect_User, controllingUser, OlssInstrument.Name);
                    MessageBox.Show(text, Resources.String_Disconnect_Title, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, rightToLeft ? MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading : 0);
                }
            }
            else
                UnlockSession();
            // Only exit codes outside normal end, user cancel, takeover and server displacement
            // count as failures; they are logged and raised.
            if(exitCode != (int)ReturnCode.NoError &&
              exitCode != (int)ReturnCode.AbortedByUser &&
              exitCode != (int)ReturnCode.DisconnectTakeover &&
              exitCode != (int)ReturnCode.DisconnectByServer)

            {
                // Without an instrument ID there is nothing to log against, but the failure is
                // still thrown.
                if (OlssInstrument != null)
                {
                    var log = new BufferedActivityLog(this.OlssConnection, OlssInstrument);
                    log.LogMessage("ChemStation", EventLevel.Warning, Resources.String_Disconnect_Title, Resources.String_Disconnect + exitCode.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                var e = new InvalidOperationException("Failed to execute command " + Command);
                // The exit code travels with the exception so the caller can return it as the
                // process result.
                e.Data["TerminalServicesClientReturnCode"] = exitCode;
                throw e;
            }
        }

        private Instrument OlssInstrument
        {
            get
            {
                // An ID of "0" is treated as no instrument, the same as an empty one.
                if (_olssInstrumentCached == null && !string.IsNullOrEmpty(OlssInstrumentId) && OlssInstrumentId != "0")
                {
                    try
                    {
                        // A non-numeric ID makes the parse throw; that is reported as the
                        // instrument not being found, like a lookup failure.
                        _olssInstrumentCached = OlssConnection.Instruments.GetInstrument(int.Parse(OlssInstrumentId, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    catch (Exception e)
                    {
                        e.Data["TerminalServicesClientReturnCode"] = e.Data["TerminalServicesClientReturnCode"] ?? (int)ReturnCode.NoOlssInstrument;
                        throw;
                    }
                }
                return _olssInstrumentCached;
            }
            set
            {
                _olssInstrumentCached = value;
            }
        }

        private Connection OlssConnection
        {
            get
            {
                if (_olssConnectionCached == null)
                {
                    try
                    {
                        // A login ticket takes precedence; user name and password are only used
                        // when no ticket is given.
                        if (string.IsNullOrEmpty(LoginId))
                        {
                            if (string.IsNullOrEmpty(this.UserName))
                                _olssConnectionCached = new Connection(this.ServerUrl); // uses default credentials
                            else
                            {
                                string[] userDomain = this.UserName.Split('\\');
                                _olssConnectionCached = userDomain.GetLength(0) == 1
                                    ? new Connection(this.ServerUrl, this.UserName, this.PassWord) // encrypted/decrypted in OlssConnection
                                    : new Connection(this.ServerUrl, userDomain[1], userDomain[0], this.PassWord);
                            }
                        }
                        else
                            _olssConnectionCached = new Connection(this.ServerUrl, LoginId);
                    }
                    catch (Exception e)
                    {
                        // Any failure to connect, including bad credentials, is tagged as no
                        // server connection for the exit code.
                        e.Data["TerminalServicesClientReturnCode"] = (int)ReturnCode.NoOlssConnection;
                        throw;
                    }
                }
                return _olssConnectionCached;
            }
        }

        private InstrumentController _olssLocalControllerCached;

        private InstrumentController OlssLocalController
        {
            get
            {
                if (_olssLocalControllerCached == null)
                {
                    // SingleOrDefault throws if more than one registered controller reports a
                    // local network location; no local one gives the not-registered error below.
                    _olssLocalControllerCached = OlssConnection.Controllers.GetAllControllers().SingleOrDefault(p => p.NetworkLocation.IsLocal);
                    if(_olssLocalControllerCached == null)
                    {
                        var e = new InvalidOperationException("Not running on registered AIC");
                        e.Data["TerminalServicesClientReturnCode"] = (int)ReturnCode.NoOlssController;
                        throw e;
                    }
                }
                return _olssLocalControllerCached;
            }
        }

        private string GetOlssArguments()
        {
            // These arguments let the remote launcher reach the same server instrument; the
            // password is never passed on.
            return " /olssinstrumentid:" + this.OlssInstrumentId +
                   " /loginid:" + QuoteString(this.LoginId) +
                   " /serverurl:" + this.ServerUrl +
                   " /username:" + QuoteString(this.UserName);
        }

        private string GetAicArgument()
        {
            return string.IsNullOrEmpty(this.RemoteController) ? string.Empty : " /remotecontroller:" + QuoteString(this.RemoteController);
        }
       
        private void LockSession()
        {
            if (OlssInstrument != null)
            {
                // A new instrument does not exist on the server yet, so nothing is marked for it.
                if (Command == "createnewinstrument")
                {
                    // do not write to OLSS if the instrument has not been created
                }
                else
                {
                    Program.TscLogger.Info("Setting controlling user parameter to {0} on instrument", UserName);// do not translate log entry
                    // The status is refreshed first so only the connected user parameter changes
                    // and the other run fields from the server are kept.
                    OlssInstrument.Status.Refresh();
                    if (OlssInstrument.Status.CurrentRun == null)
                        OlssInstrument.Status.CurrentRun = new RunInfo();
                    OlssInstrument.Status.CurrentRun.Parameters.Set(Resources.OlssServiceAttributeConnectedUser, UserName);
                    // The in-use mark is written with a ten minute lifetime, while clearing it
                    // below uses an unlimited one.
                    OlssInstrument.Status.Update(TimeSpan.FromMinutes(10));
                }
            }
        }

        private void UnlockSession()
        {
            if (OlssInstrument != null)
            {
                if (Command == "createnewinstrument")
                {
                    // do not write to OLSS if the instrument has not been created
                }
                else
                {
                    Program.TscLogger.Info("Setting controlling user attribute to empty on instrument");// do not translate log entry
                    OlssInstrument.Status.Refresh();
                    if (OlssInstrument.Status.CurrentRun == null)
                        OlssInstrument.Status.CurrentRun = new RunInfo();
                    OlssInstrument.Status.CurrentRun.Parameters.Set(Resources.OlssServiceAttributeConnectedUser, string.Empty);
                    OlssInstrument.Status.Update(TimeSpan.MaxValue);
                }
            }
        }

        /// <summary>Quotes a string because as per http://blogs.msdn.com/b/twistylittlepassagesallalike/archive/2011/04/23/everyone-quotes-arguments-the-wrong-way.aspx despite being a CommandLineToArgvW inverse.
        /// the only only way (and currently the wrong one) to go about it is to add the trailing space in the outer quotes.</summary>
        /// <param name="quoteThis">The string that would be used to separate parameters in a command call that is supposed to be parsed by Windows CommandLineToArgvW(), Microsoft's C/C++ start-up code when writing a sane application, and even by their fairly crazy command processor.</param>
        private static string QuoteString(string quoteThis)
        {
            // The trailing space is inside the result, so callers can append the next argument
            // straight after it.
            return "\"" + quoteThis + "\" ";
        }
    }
}
