/*
 * Launches external ChemStation helper programs to create, edit, update, delete and start
 * instruments, and turns their exit codes into log entries or exceptions. Each public operation
 * reads the ChemStation instrument id from the instrument's attributes, builds switches for the
 * login ticket, server and remote controller, and passes them to ExecuteCommand. ExecuteCommand
 * picks a remote-desktop client or a local launcher, and LaunchLocalApplication runs it while
 * pumping the UI message loop. HandleExitCode then maps the result through the ErrorMessages
 * table, the system message tables, or a hex fallback. ExecutionStartTime and ExecutionTimer are
 * static and shared by every launch, so they only make sense for one launch at a time on the UI
 * thread.
 */
namespace Agilent.OpenLab.UI.ChemStation
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Input;

    using Agilent.OpenLab.SharedServices;
    using Agilent.OpenLab.SharedServices.Utilities;
    using SharedServices.Common;
    using UI.Controls;
    using UI.Infrastructure;
    using UI.Instruments;
    using Storage;

    /// <summary>
    /// Names some of the exit codes that ExecuteCommand can return or that this class checks for.
    /// Each value also appears as a key in ErrorMessages, and only NoError counts as success.
    /// </summary>
    public enum ReturnCode
    {
        NoError                             = 0,
        UserAbort                           = unchecked((int)0x40000003),
        InstrumentNumberMissing             = unchecked((int)0x40000010),
        InvalidInstrumentNumber             = unchecked((int)0x40000011),
        FailedProgramExecution              = unchecked((int)0x40000065),
        WorkstationNotLocal                 = unchecked((int)0x40000080),
        ServerTimeout                       = unchecked((int)0x40000081)
    }

    /// <summary>
    /// Static utility class for interaction with ChemStation
    /// </summary>
    public static class ChemStationInvoker
    { 
        /// <summary>
        /// Attribute key on an instrument that holds its ChemStation id. Once it is removed, the
        /// instrument is treated as unconfigured.
        /// </summary>
        public const string ChemStationInstrumentId                 = "ChemStationInstrumentID";
        /// <summary>
        /// Attribute key on a controller that holds the ChemStation program folder, read by
        /// GetProgramPathForController.
        /// </summary>
        public const string ChemStationInstallLocation              = "ChemStationProgramPath";
        /// <summary>
        /// Key prefix, not a full key: ExecuteCommand appends the user id, so id "3" reads the
        /// attribute "ChemStationInstrumentUserName3".
        /// </summary>
        public const string ChemStationInstrumentUserName           = "ChemStationInstrumentUserName";
        /// <summary>
        /// Key prefix, completed with the user id in the same way as the user-name key.
        /// </summary>
        public const string ChemStationInstrumentUserEncryptedPassword    = "ChemStationInstrumentUserEncryptedPassword";
        /// <summary>
        /// Expected value of the top two bits for client-side error codes; IsClientError compares
        /// the masked exit code against it.
        /// </summary>
        const uint ClientErrorCodePrefix                            = 0x40000000;
        /// <summary>
        /// Keeps only the top two bits of an exit code. For example, 0x40000011 masks to 0x40000000
        /// and counts as a client error, while 0x80000000 masks to itself and does not.
        /// </summary>
        const uint ClientErrorCodePrefixMask                        = 0xC0000000;

        /// <summary>
        /// Length of the post-launch window in which ExecutionTimer fires once.
        /// ExecutionTimeRemainSeconds hard-codes the same 2 seconds.
        /// </summary>
        const int  ExecutionTimeOutMilliSeconds                     = 2000;

        /// <summary>
        /// Maps exit codes to user-facing text for HandleExitCode. Every key here has the top bits
        /// 01, so IsClientError accepts all of them; codes outside this table fall back to system
        /// message lookup or hex.
        /// </summary>
        static readonly Dictionary<int, string> ErrorMessages       = new Dictionary<int, string>(50)
                                                                          {
                                                                              {unchecked((int)0x40000001), Properties.Resources.String_NoChangeAccessedInstrument},
                                                                              {unchecked((int)0x40000002), Properties.Resources.String_NoAdminRights},
                                                                              {unchecked((int)0x40000003), Properties.Resources.String_UserAbort},
                                                                              {unchecked((int)0x40000004), Properties.Resources.String_ConsoleAllocationFailed},
                                                                              {unchecked((int)0x40000009), Properties.Resources.String_UnexpectedException},
                                                                              {unchecked((int)0x4000000A), Properties.Resources.String_SyntaxError},
                                                                              {unchecked((int)0x4000000B), Properties.Resources.String_InstrumentTypeMissing},
                                                                              {unchecked((int)0x4000000C), Properties.Resources.String_InvalidInstrumentType},
                                                                              {unchecked((int)0x4000000D), Properties.Resources.String_InstrumentNameMissing},
                                                                              {unchecked((int)0x4000000E), Properties.Resources.String_DuplicateInstrumentName},
                                                                              {unchecked((int)0x4000000F), Properties.Resources.String_InvalidInstrumentName},
                                                                              {unchecked((int)0x40000010), Properties.Resources.String_InstrumentNumberMissing},
                                                                              {unchecked((int)0x40000011), Properties.Resources.String_InvalidInstrumentNumber},
                                                                              {unchecked((int)0x40000012), Properties.Resources.String_InstrumentTemplateMissing},
                                                                              {unchecked((int)0x40000013), Properties.Resources.String_InvalidInstrumentTemplate},
                                                                              {unchecked((int)0x40000014), Properties.Resources.String_InstrumentTemplateNotFound},
                                                                              {unchecked((int)0x40000015), Properties.Resources.String_CfgFileNotFound},
                                                                              {unchecked((int)0x40000016), Properties.Resources.String_CreateInstrumentFolderFailed},
                                                                              {unchecked((int)0x40000064), Properties.Resources.String_NoOlssConnection},
                                                                              {unchecked((int)0x40000065), Properties.Resources.String_FailedProgramExecution},
                                                                              {unchecked((int)0x40000066), Properties.Resources.String_NoOlssUpdate},
                                                                              {unchecked((int)0x40000067), Properties.Resources.String_NoOlssInstrument},
                                                                              {unchecked((int)0x40000068), Properties.Resources.String_NoOlssAIC},
                                                                              {unchecked((int)0x4000006B), Properties.Resources.String_FailedAuthentication},
                                                                              {unchecked((int)0x4000006C), Properties.Resources.String_FailedConnection},
                                                                              {unchecked((int)0x40000081), Properties.Resources.String_ProgramExecutionTimeout},
                                                                              {unchecked((int)0x40000080), Properties.Resources.String_ProgramExecutionNotLocal},

                                                                              // Remote Desktop client errors
                                                                              {unchecked((int)0x60000001), "The remote session is locked and the RemoteApp program cannot be launched. The user must enter their credentials to unlock the session, and then launch the RemoteApp program."},
                                                                              {unchecked((int)0x60000002), "The RemoteApp program returned a protocol error"},
                                                                              {unchecked((int)0x60000003), "The RemoteApp program is not in the approved list of the RD Session Host server."},
                                                                              {unchecked((int)0x60000004), "The network path to the RemoteApp program was denied."},
                                                                              {unchecked((int)0x60000005), "The RemoteApp program file was not found."},
                                                                              {unchecked((int)0x60000006), "The RemoteApp program failed to launch."},
                                                                              {unchecked((int)0x60000007), "The RemoteApp program cannot be launched because the session is currently displaying the secure desktop."},

                                                                              //  Public Cryptography Protocol Negotiation errors
                                                                              {unchecked((int)0x60000904), "Socket closed."},
                                                                              {unchecked((int)0x60000C08), "Decompression error."},
                                                                              {unchecked((int)0x60000108), "Connection timed out."},
                                                                              {unchecked((int)0x60000C06), "Decryption error."},
                                                                              {unchecked((int)0x60000104), "DNS name lookup failure."},
                                                                              {unchecked((int)0x60000508), "DNS lookup failed."},
                                                                              {unchecked((int)0x60000B06), "Encryption error."},
                                                                              {unchecked((int)0x60000604), "Windows Sockets gethostbyname call failed."},
                                                                              {unchecked((int)0x60000208), "Host not found error."},
                                                                              {unchecked((int)0x60000408), "Internal error."},
                                                                              {unchecked((int)0x60000906), "Internal security error."},
                                                                              {unchecked((int)0x60000A06), "Internal security error."},
                                                                              {unchecked((int)0x60000506), "The encryption method specified is not valid."},
                                                                              {unchecked((int)0x60000804), "Bad IP address specified."},
                                                                              {unchecked((int)0x60000606), "Server security data is not valid."},
                                                                              {unchecked((int)0x60000406), "Security data is not valid."},
                                                                              {unchecked((int)0x60000308), "The IP address specified is not valid."},
                                                                              {unchecked((int)0x60000808), "License negotiation failed."},
                                                                              {unchecked((int)0x60000908), "Licensing time-out."},
                                                                              {unchecked((int)0x60000106), "Out of memory."},
                                                                              {unchecked((int)0x60000206), "Out of memory."},
                                                                              {unchecked((int)0x60000306), "Out of memory."},
                                                                              {unchecked((int)0x60000706), "Failed to unpack server certificate."},
                                                                              {unchecked((int)0x60000204), "Windows Sockets connect failed."},
                                                                              {unchecked((int)0x60000404), "Windows Sockets recv call failed."},
                                                                              {unchecked((int)0x60000704), "Time-out occurred."},
                                                                              {unchecked((int)0x60000608), "Internal timer error."},
                                                                              {unchecked((int)0x60000304), "Windows Sockets send call failed."},

                                                                              // Public Welcome Screen errors

                                                                              { unchecked((int)0x60000B07) , "The account is disabled." },
                                                                              { unchecked((int)0x60000E07) , "The account is expired." },
                                                                              { unchecked((int)0x60000D07) , "The account is locked out." },
                                                                              { unchecked((int)0x60000C07) , "The account is restricted." },
                                                                              { unchecked((int)0x60001B07) , "The received certificate is expired." },
                                                                              { unchecked((int)0x60000160) , "The policy does not support delegation of credentials to the target server." },
                                                                              { unchecked((int)0x60002107) , "The server authentication policy does not allow connection requests using saved credentials. The user must enter new credentials." },
                                                                              { unchecked((int)0x60000807) , "Login failed." },
                                                                              { unchecked((int)0x60001807) , "No authority could be contacted for authentication. The domain name of the authenticating party could be wrong, the domain could be unreachable, or there might have been a trust relationship failure." },
                                                                              { unchecked((int)0x60000A07) , "The specified user has no account." },
                                                                              { unchecked((int)0x60000F07) , "The password is expired." },
                                                                              { unchecked((int)0x60001207) , "The user password must be changed before logging on for the first time." },
                                                                              { unchecked((int)0x60001707) , "Delegation of credentials to the target server is not allowed unless mutual authentication has been achieved." },
                                                                              { unchecked((int)0x60002207) , "The smart card is blocked." },
                                                                              { unchecked((int)0x60001C07) , "An incorrect PIN was presented to the smart card." },

                                                                              // Remote Services Server Errors

                                                                              { unchecked((int)0x7FFFFFFE) , "Winlogon is continuing with the logon process." },
                                                                              { unchecked((int)0x7FFFFFFD) , "Winlogon is ending silently." },
                                                                              { unchecked((int)0x7FFFFFFA) , "Winlogon is displaying the No Permissions dialog box." },
                                                                              { unchecked((int)0x7FFFFFF9) , "Winlogon is displaying the Disconnect Refused dialog box." },
                                                                              { unchecked((int)0x7FFFFFFC) , "Winlogon is displaying the Reconnect dialog box." },
                                                                              { unchecked((int)0x7FFFFFFF) , "The user was denied access." },
                                                                              { unchecked((int)0x6000006E) , "The user name and authentication information are valid, but authentication was blocked due to restrictions on the user account, such as time-of-day restrictions." },
                                                                              { unchecked((int)0x6000006D) , "The attempted logon is not valid. This is due to either an incorrect user name or incorrect authentication information." },
                                                                              { unchecked((int)0x60000224) , "The password is expired. The user must update their password to continue logging on." }
                                                                          };

        /// <summary>
        /// Set when a process is launched. The static constructor sets it 2001 ms in the past, so
        /// nothing counts as recently launched at startup.
        /// </summary>
        internal static DateTime ExecutionStartTime { get; set; }

        /// <summary>
        /// Whole seconds left in the 2-second post-launch window. The cast truncates: 0.4 s after
        /// launch gives 2, 1.5 s gives 1, 2.5 s gives 0, and later values go negative.
        /// </summary>
        internal static int ExecutionTimeRemainSeconds
        { 
            get
            {
                // At startup the start time is 2.001 s old, so the cast yields 2 and the result is
                // 0.
                return 2 - (int)(DateTime.Now - ExecutionStartTime).TotalSeconds;
            }
        }

        /// <summary>
        /// A WinForms timer, so its Tick runs on the UI thread's message loop.
        /// LaunchLocalApplication keeps that loop running with DoEvents.
        /// </summary>
        static readonly System.Windows.Forms.Timer ExecutionTimer   = new System.Windows.Forms.Timer();

        /// <summary>
        /// Initializes the <see cref="ChemStationInvoker"/> class.
        /// </summary>
        static ChemStationInvoker()
        {
            // Backdates the start time by one millisecond past the timeout, so
            // ExecutionTimeRemainSeconds starts at 0 rather than counting down from type
            // initialization.
            ExecutionStartTime = DateTime.Now - TimeSpan.FromMilliseconds(ExecutionTimeOutMilliSeconds + 1);
            // Fires once per launch: it stops itself and then asks WPF to re-query the CanExecute
            // state of commands after the 2-second window ends.
            ExecutionTimer.Tick += (sender, e) =>
            {
                ExecutionTimer.Stop();
                CommandManager.InvalidateRequerySuggested();
            };
        }

        /// <summary>
        /// Removes the ChemStation instrument. The id serves both as the command argument and as
        /// the suffix for the remote credential keys. Passing null to HandleExitCode means a
        /// failure throws but changes no instrument status.
        /// </summary>
        public static void DeleteInstrument(string chemStationInstrumentId, InstrumentController chemStationController)
        {
            // waitForExit is false, so if the helper is still running after 60 seconds this
            // returns 0 and counts as success.
            int exitCode = ExecuteCommand("deleteinstrument", chemStationInstrumentId, GetAicArgument(chemStationController), 
                                          chemStationInstrumentId, chemStationController, false);
            HandleExitCode(exitCode, null);
        }

        /// <summary>
        /// Pushes the instrument's current name to ChemStation. It does nothing when the instrument
        /// has no ChemStation id attribute.
        /// </summary>
        public static void UpdateInstrument(Instrument instrument)
        {
            string chemStationId = null;

            if (instrument.Attributes.TryGet<string>(ChemStationInstrumentId, out chemStationId))
            {
                // The arguments are the id, a space and the quoted name, for example 5 "HPLC 1" .
                // The id is read again with Get as the credential-key suffix, which gives the same
                // value TryGet returned.
                int exitCode = ExecuteCommand("updateinstrument", chemStationId + " " + QuoteString(instrument.Name), 
                    GetAicArgument(instrument.Controller),
                                              instrument.Attributes.Get<string>(ChemStationInstrumentId),
                                              instrument.Controller, false);
                HandleExitCode(exitCode, null);
            }
        }

        /// <summary>
        /// Starts the ChemStation instrument with the extra /a switch after its id, once
        /// AllowUserChange approves. If the user declines, nothing is launched and no exception is
        /// raised.
        /// </summary>
        public static void LaunchInstrument(Instrument instrument, Connection connection)
        {
            if (AllowUserChange(instrument, connection))
            {
                int exitCode = ExecuteCommand("launchinstrument", instrument.Attributes.Get<string>(ChemStationInstrumentId) + " /a ",
                    GetOlssArguments(instrument, connection) + GetAicArgument(instrument.Controller),
                    instrument.Attributes.Get<string>(ChemStationInstrumentId), instrument.Controller, false);
                // The instrument is passed so that any failure marks it Offline before the
                // exception is thrown.
                HandleExitCode(exitCode, instrument);
            }
        }

        /// <summary>
        /// Same as LaunchInstrument but without the /a switch after the id. A failure likewise
        /// marks the instrument Offline.
        /// </summary>
        public static void LaunchInstrumentOffline(Instrument instrument, Connection connection)
        {
            if (AllowUserChange(instrument, connection))
            {
                int exitCode = ExecuteCommand("launchinstrument", instrument.Attributes.Get<string>(ChemStationInstrumentId),
                    GetOlssArguments(instrument, connection) + GetAicArgument(instrument.Controller),
                    instrument.Attributes.Get<string>(ChemStationInstrumentId), instrument.Controller, false);
                HandleExitCode(exitCode, instrument);
            }
        }

        /// <summary>
        /// Edits the ChemStation instrument if it already has an id, otherwise creates one. Both
        /// paths wait for the helper process to exit.
        /// </summary>
        public static void ConfigureInstrument(Instrument instrument, Connection connection)
        {
            string chemStationId = null;
            // Stays 0 if neither branch runs, so HandleExitCode then does nothing.
            int exitCode = 0;
            if (instrument.Attributes.TryGet<string>(ChemStationInstrumentId, out chemStationId))
            {
                exitCode = ExecuteCommand("editinstrument", chemStationId,
                                    GetOlssArguments(instrument, connection) + GetAicArgument(instrument.Controller), chemStationId, 
                                    instrument.Controller, true);
                // A missing or invalid instrument number means ChemStation no longer knows this
                // id. The attribute is dropped and the status reset so the next call takes the
                // create path, and HandleExitCode below still throws for that code.
                if (exitCode == unchecked((int)0x40000011) || exitCode == unchecked((int)0x40000010))
                {
                    instrument.Attributes.Remove(ChemStationInstrumentId);
                    instrument.Status.CurrentRun.Title = Properties.Resources.String_InstrumentNotConfigured;
                    // TimeSpan.MaxValue is passed to Status.Update, the same argument
                    // HandleExitCode uses when it marks an instrument Offline.
                    instrument.Status.Update(TimeSpan.MaxValue);
                    instrument.Update();
                }
            }
            else if (AllowInitialConfiguration(instrument.Controller, connection))
            {
                // A new instrument has no id yet, so "0" is used as the credential-key suffix. The
                // quoted name and driver key follow one another, each with its own trailing space.
                exitCode = ExecuteCommand("createnewinstrument",
                                QuoteString(instrument.Name) + QuoteString(instrument.Driver.UniqueKey),
                                GetOlssArguments(instrument, connection) + GetAicArgument(instrument.Controller), "0",
                                instrument.Controller, true);
            }
            HandleExitCode(exitCode, null);
        }

        /// <summary>
        /// True when the controller is either remote-capable or on the local machine. These are
        /// exactly the two cases ExecuteCommand can launch; any other controller gets the not-local
        /// code.
        /// </summary>
        public static bool CanBeControlled(InstrumentController controller)
        {
            return controller.CanBeControlledRemotely || controller.NetworkLocation.IsLocal;
        }

        /// <summary>
        /// Casts the entity to Instrument, so any other entity type throws InvalidCastException. It
        /// refreshes the status first so the value is current.
        /// </summary>
        public static string GetConnectedUser(Entity entity)
        {
            var instrument = (Instrument)entity;
            string connectedUserName = null;

            instrument.Status.Refresh();
            if (instrument.Status.CurrentRun != null)
            {
                // Returns null when there is no current run or the run has no connected-user
                // parameter.
                instrument.Status.CurrentRun.Parameters.TryGet<string>(Properties.Resources.OlssServiceAttributeConnectedUser, out connectedUserName);
            }

            return connectedUserName;
        }

        /// <summary>
        /// Display name for the /username switch: FullName if set, otherwise the login UserName.
        /// </summary>
        static string GetConnectingUserFullName(Connection connection)
        {
            string userName = connection.CurrentUser.FullName;
            if (string.IsNullOrEmpty(userName))
            {
                userName = connection.CurrentUser.UserName;
            }

            return userName;
        }

        /// <summary>
        /// Login name that AllowUserChange compares against the connected user reported by the
        /// instrument status.
        /// </summary>
        static string GetConnectingUserName(Connection connection)
        {
            string userName = connection.CurrentUser.UserName;
            if (string.IsNullOrEmpty(userName))
            {
                userName = connection.CurrentUser.UserName;
            }

            return userName;
        }

        /// <summary>
        /// Decides whether the current user may start an instrument. Only remote-capable
        /// controllers are checked; local ones always return true.
        /// </summary>
        static bool AllowUserChange(Instrument instrument, Connection connection)
        {
            bool modify = true;

            if (instrument.Controller.CanBeControlledRemotely)
            {
                // The instrument is looked up again through the connection by Id, so the
                // connected-user check runs on that copy rather than on the caller's object.
                Instrument i = connection.Instruments.GetInstrument(instrument.Id);
                string connectedUser = GetConnectedUser(i); 
                if (!string.IsNullOrEmpty(connectedUser) && connectedUser != GetConnectingUserName(connection)) // On the same client there can be multiple tabs with instruments - make sure to not show warning in this case.
                {
                    // Users with the take-over permission are asked a Yes/No question and may
                    // proceed only on Yes. Users without it are informed and refused.
                    if (connection.Projects.Root.DoesUserHavePermissions(new SharedServices.Security.Permission("cs_CS:TAKE_OVER_SESSION_RUN")))
                    {
                        modify = ServiceFactory.StandardDialogs.ShowConfirmationDialog(MessageBoxMode.YesNo, Properties.Resources.String_WGAICControlledByOtherUser, connectedUser) ==
                                 MessageBoxDialogResult.Yes;
                    }
                    else
                    {
                        ServiceFactory.StandardDialogs.ShowInformationDialog(Properties.Resources.String_WGAICNoTakeoverPrivilege, connectedUser);
                        modify = false;
                    }
                }
            }

            return modify;
        }

        /// <summary>
        /// Always returns true, so ConfigureInstrument always takes the create path for an
        /// instrument without an id.
        /// </summary>
        static bool AllowInitialConfiguration(InstrumentController controller, Connection connection)
        {
            return true;
        }

        /// <summary>
        /// Returns normally for 0, only logs for a user abort, and throws InvalidOperationException
        /// for any other code. When an instrument is given, it is set Offline before the exception
        /// is thrown.
        /// </summary>
        static void HandleExitCode(int exitCode, Instrument instrument )
        {
            string message;
            switch (exitCode)
            {
                case 0:
                    break;

                case unchecked((int)0x40000003):  // User abort
                    Logger.Warning("Program execution aborted by user");
                    break;

                default:
                    Logger.Error("Failed to execute ChemStation command, error code " + exitCode.ToString(CultureInfo.InvariantCulture));
                    if(instrument != null)
                    {
                        instrument.Status.State = InstrumentState.Offline;
                        instrument.Status.Update(TimeSpan.MaxValue);
                    }

                    // Example: 0x40000065 is a client code with a table entry, so its resource
                    // text is thrown. 0x40000005 is a client code but has no entry, so it falls
                    // through to the system lookup and then to hex "40000005".
                    if (IsClientError(exitCode) && ErrorMessages.TryGetValue(exitCode, out message))
                    {
                        throw new InvalidOperationException(message);
                    }
                    else if (NtErrorMessage(exitCode, out message))
                    {
                        // System message text is prefixed with ": " and inserted into the
                        // CommandReturnedError format.
                        throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.String_CommandReturnedError, ": " + message));
                    }
                    else
                    {
                        // Last resort: the code as eight uppercase hex digits, so -1 becomes
                        // "FFFFFFFF".
                        throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.String_CommandReturnedError, 
                            exitCode.ToString("X8", CultureInfo.CurrentCulture)));
                    }
            }
        }

        /// <summary>
        /// The unchecked cast to uint keeps the bit pattern of negative codes, so the mask test
        /// sees the real top bits.
        /// </summary>
        static bool IsClientError(int exitCode)
        {
            return (unchecked((uint)exitCode) & ClientErrorCodePrefixMask) == ClientErrorCodePrefix;
        }

        /// <summary>
        /// Reads the ChemStation program folder from the controller. It throws
        /// SharedServicesException when the attribute is missing or empty, which stops a command
        /// before anything is launched.
        /// </summary>
        static string GetProgramPathForController(InstrumentController controller)
        {
            string programPath;
            controller.Attributes.TryGet<string>(ChemStationInstallLocation, out programPath);

            if (string.IsNullOrEmpty(programPath))
            {
                throw new SharedServicesException(Properties.Resources.String_ChemStationNotInstalled);
            }

            return programPath;
        }

        /// <summary>
        /// Builds the command line and chooses how to run it. Remote-capable controllers go through
        /// TerminalServicesClient.exe from the current directory, with remote machine, credentials,
        /// window title and program path as switches. Local controllers run SetupWizardLauncher.exe
        /// from the ChemStation folder. Any other controller gets 0x40000080 without launching
        /// anything.
        /// </summary>
        static int ExecuteCommand(string command, string arguments, string olssArguments, string userId, InstrumentController controller, bool waitForExit)
        {
            // The /command part is appended after the OLSS and remote switches, so the command and
            // its arguments always come last on the command line.
            arguments = " /command:" + command + " execute " + arguments;

            if (controller.CanBeControlledRemotely)
            {
                olssArguments += " /aic:";
                olssArguments += QuoteString(controller.NetworkLocation.MachineName);
                olssArguments += " /tsuser:";
                // The credential attributes are looked up by prefix plus userId. Get is used here,
                // not TryGet.
                olssArguments += QuoteString(controller.Attributes.Get<string>(ChemStationInstrumentUserName + userId));
                olssArguments += " /tspassword:";
                olssArguments += QuoteString(controller.Attributes.Get<string>(ChemStationInstrumentUserEncryptedPassword + userId));
                olssArguments += " /title:";
                olssArguments += QuoteString(Properties.Resources.String_ConnectionWindowTitle);
                olssArguments += " /path:";
                // GetProgramPathForController can throw here, so a controller without a program
                // path fails before the remote client starts.
                olssArguments += QuoteString(GetProgramPathForController(controller));
                return LaunchLocalApplication("TerminalServicesClient.exe", olssArguments + arguments, Directory.GetCurrentDirectory(), waitForExit);
            }

            if (controller.NetworkLocation.IsLocal)
            {
                return LaunchLocalApplication("SetupWizardLauncher.exe", olssArguments + arguments, GetProgramPathForController(controller), waitForExit);
            }

            Logger.Error("Cannot execute command " + command + " on non-local, non-remotable machine");
            return unchecked((int)0x40000080);
        }

        /// <summary>
        /// Starts the program with no console window and waits on the UI thread by calling DoEvents
        /// and sleeping 100 ms per loop, so the UI keeps responding. When waitForExit is false it
        /// gives up after 60 seconds and returns 0 while the process may still be running;
        /// otherwise it returns the process exit code.
        /// </summary>
        static int LaunchLocalApplication(string applicationName, string arguments, string applicationPath, bool waitForExit)
        {
            var startInfo = new System.Diagnostics.ProcessStartInfo(Path.Combine(applicationPath, applicationName), arguments)
            {
                WorkingDirectory = applicationPath,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            Logger.VerboseAt("ExecuteCommand", "Launching application {0} in {1}",
                             applicationName, applicationPath);

            var proc = System.Diagnostics.Process.Start(startInfo);

            // Resets the shared start time and restarts the timer, so ExecutionTimeRemainSeconds
            // counts down from 2 again for this launch.
            ExecutionStartTime = DateTime.Now;

            ExecutionTimer.Interval = ExecutionTimeOutMilliSeconds;
            ExecutionTimer.Start();

            // Because DoEvents runs here, UI handlers can run during the wait, including ones that
            // call back into this class.
            while (!proc.HasExited)
            {
                Application.DoEvents();
                Thread.Sleep(100);

                if (!waitForExit)
                {
                    // Measured from ExecutionStartTime, which was set just after the process
                    // started.
                    if (DateTime.Now - ExecutionStartTime > TimeSpan.FromSeconds(60))
                    {
                        return 0;
                    }
                }
            }

            return proc.ExitCode;
        }

        /// <summary>
        /// Login switches for the helper programs. The instrument id uses invariant digits, the
        /// ticket and user display name are quoted, and the connection string is appended as is.
        /// </summary>
        static string GetOlssArguments(Instrument instrument, Connection connection)
        {
            return  " /olssinstrumentid:" + instrument.Id.ToString(CultureInfo.InvariantCulture) +
                    " /loginid:" + QuoteString(GetOlssTicket(connection)) +
                    " /serverurl:" + connection.ConnectionString +
                    " /username:" + QuoteString(GetConnectingUserFullName(connection));
        }

        /// <summary>
        /// Starts from the connection's ticket container and adds the storage connection's tickets.
        /// If that step throws any exception, the failure is logged and only the connection's
        /// tickets are returned.
        /// </summary>
        static string GetOlssTicket(Connection connection)
        {
            TicketContainer ticketContainer = connection.GetTicketContainer();
            try
            {
                using (var storage = new StorageConnection(connection.Storage.ConnectionParameters))
                {
                    ticketContainer.AddAllTickets(storage.GetTicketContainer());
                }
            }
            catch (Exception)
            {
                Logger.WarningAt("GetOlssTicket", "Could not retrieve storage ticket.");
            }

            // The container's ToString form is what gets passed, quoted, as the /loginid value.
            return ticketContainer.ToString();
        }

        /// <summary>
        /// Quotes a value as one argument using the Windows backslash-and-quote rules, then adds a
        /// trailing space so quoted values can be chained. Null becomes "" followed by a space.
        /// </summary>
        static string QuoteString(string quoteThis)
        {
            // Each quote gets a backslash, and any backslashes before it are doubled. For example,
            // a"b becomes a\"b, and x\"y becomes x\\\"y.
            string escaped = Regex.Replace(quoteThis ?? string.Empty, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote. For
            // example, C:\dir\ becomes C:\dir\\ and the final result is "C:\dir\\" followed by a
            // space.
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\" ";
        }

        /// <summary>
        /// For remote-capable controllers this adds the quoted controller name; for local ones it
        /// adds nothing.
        /// </summary>
        static string GetAicArgument(InstrumentController controller)
        {
            if (!controller.CanBeControlledRemotely)
            {
                return string.Empty;
            }
               
            return " /remotecontroller:" + QuoteString(controller.Name);
        }

        /// <summary>
        /// Looks up system text for a code that is not in the ErrorMessages table. It returns true
        /// only when FormatMessage wrote at least one character, and message holds the buffer text
        /// in either case, which is empty on failure.
        /// </summary>
        static bool NtErrorMessage(int errorCode, out string message)
        {
            var buffer = new StringBuilder(1000);
            // FROM_HMODULE together with FROM_SYSTEM searches ntdll's message table and then the
            // system table. Language 0 means the default lookup order. The text is limited to the
            // 1000-character buffer. Where kernel32 lacks these (Mono), no text is found.
            uint messageLength = 0;
            try
            {
                // IGNORE_INSERTS leaves any %n placeholders in the text as they are, which is why
                // the arguments parameter can be null.
                messageLength = NativeMethods.FormatMessage(
                    NativeMethods.FORMAT_MESSAGE_FROM_HMODULE | NativeMethods.FORMAT_MESSAGE_FROM_SYSTEM | NativeMethods.FORMAT_MESSAGE_IGNORE_INSERTS,
                    NativeMethods.LoadLibrary("ntdll.dll"),
                    unchecked((uint)errorCode), 
                    0,
                    buffer,
                    (uint)buffer.Capacity,
                    null);
            }
            catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException)
            {
            }

            message = buffer.ToString();

            return messageLength != 0;
        }
    }

    /// <summary>
    /// Win32 imports used by NtErrorMessage. CharSet.Unicode binds to the wide-character entry
    /// points so the StringBuilder receives UTF-16 text.
    /// </summary>
    static class NativeMethods
    {
        internal const int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
        internal const int FORMAT_MESSAGE_ARGUMENT_ARRAY = 0x00002000;
        internal const int FORMAT_MESSAGE_FROM_HMODULE = 0x00000800;
        internal const int FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;

        /// <summary>
        /// Returns the number of characters written, not counting the terminator, and 0 on failure.
        /// nSize is counted in characters.
        /// </summary>
        [DllImport("kernel32.dll", CharSet=CharSet.Unicode, SetLastError=true)]
        internal extern static uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, [Out] StringBuilder lpBuffer,
                                       uint nSize, string[] arguments);

        /// <summary>
        /// Returns a module handle for the message source.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal extern static IntPtr LoadLibrary(string lpFileName);

    }
}
