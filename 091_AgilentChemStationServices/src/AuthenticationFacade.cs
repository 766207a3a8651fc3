/*
 * Gates a desktop session behind sign-in, using the injected authentication, authorization and
 * audit-trail services for startup login, user change, logout and session locking. Startup first
 * tries command-line credentials through CommandLineCredentialsProvider, then an interactive login
 * whose failure leads to disconnected mode, a retry or a shutdown request. Each sign-in starts or
 * stops a keyboard and mouse monitor, whose Elapsed event, like LockSession, opens a lock dialog
 * on its own STA thread. Closing that dialog posts UnlockButton_Click to the main form, which
 * signs in again under a modal helper and relocks on failure; a ManualResetEvent makes a relock
 * wait until the helper has closed.
 */
namespace Agilent.ChemStation.Services
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Threading;
	using System.Diagnostics;
	using Agilent.ChemStation;
	using Agilent.ChemStation.AuthorizationService;
	using Agilent.ChemStation.Common;
	using Agilent.ChemStation.Facades;
	using Agilent.ChemStation.Services;
	using Agilent.ChemStation.Services.Properties;
	using System.Web.ClientServices.Providers;
	using System.Windows.Forms;

	using hpcoreApi;
	using Agilent.ChemStation.Configuration;
	using Agilent.ClientServices.Authentication;
	using Agilent.ClientServices.Authorization;
	using Agilent.ClientServices.AuditTrail;
	using Agilent.Diagnostics;

	public class AuthenticationFacade : Component, IAuthenticationFacade
	{

		IServiceProvider services;
		/// <summary>
		/// Stays null until the HookMonitor property first builds it.
		/// </summary>
		HookMonitor hookMonitor;
		/// <summary>
		/// Starts unsignaled. UnlockButton_Click resets it before its helper dialog and sets it
		/// after that dialog closes; a relock from the helper waits on it in RunDialog, so the new
		/// lock dialog opens only once the helper is gone.
		/// </summary>
		ManualResetEvent helperWindow = new ManualResetEvent(false);

		public AuthenticationFacade(IServiceProvider services)
		   : base()
		{
			this.services = services;
			HPCore.ShutdownEvent += delegate(object sender, CoreEventArgs evarg) {
				if (AuthenticationService.IsAuthenticated)
				{
					AuthenticationService.Unauthenticate();
				}
			};
			AuthenticationService.AuthenticationChanged += AuthenticationService_AuthenticationChanged;
			// Answers the service's credential requests through the registered credentials
			// provider, looked up on each request; a null result marks the request canceled.
			AuthenticationService.CredentialRequest += delegate(object sender, CredentialRequestEventArgs eventArgs) {
				IClientFormsAuthenticationCredentialsProvider credentialsProvider = this.services.GetService(typeof(IClientFormsAuthenticationCredentialsProvider)) as IClientFormsAuthenticationCredentialsProvider;
				ClientFormsAuthenticationCredentials credentials = credentialsProvider.GetCredentials();
				eventArgs.Canceled = credentials == null;
			};
		}

		public bool MustAuthenticate
		{
			get
			{
				// For example, MandatoryLogin true with EnterDisconnectedMode true gives false, so
				// Logout then signs out without exiting.
				return Settings.Default.MandatoryLogin && !Settings.Default.EnterDisconnectedMode;
			}
		}

		public bool Login()
		{
			// Exceptions from Authenticate reach the caller; Startup and UnlockButton_Click catch
			// them.
			return AuthenticationService.Authenticate();
		}

		public bool ChangeUser()
		{
			// Null here tells the catch block that the first copy failed, leaving nothing to
			// restore.
			IAuthenticationCredential oldCredentials = null;
			try
			{
				while (true)
				{
					// Taken before each login attempt so the current user can be put back if the
					// new one is rejected.
					oldCredentials = AuthenticationService.Credentials.GetNewCredential();
					// A failed or canceled login ends the loop, and the saved credential is
					// restored after it.
					if (!(Login() && AuthenticationService.IsAuthenticated))
					{
						break;
					}
					// A signed-in user without access to this instrument is refused: the old
					// credential comes back, a message is shown and the prompt repeats.
					if (AuthorizationService.IsInstrumentAccessPermitted(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().InstrumentNumber))
					{

						oldCredentials.Dispose();
						return true;
					}
					AuthenticationService.Credentials = oldCredentials;
					MessageBox.Show(
					   String.Format(CultureInfo.CurrentCulture, "Only a privileged user can log on to this session."),
					   Application.ProductName,
					   MessageBoxButtons.OK,
					   MessageBoxIcon.Hand,
					   MessageBoxDefaultButton.Button1,
					   0
					);
				}
				AuthenticationService.Credentials = oldCredentials;
			}
			catch (Exception ex)
			{
				traceSource.TraceException(ex);
				if (oldCredentials != null)
				{
					try
					{
						AuthenticationService.Credentials = oldCredentials;
					}
					catch (Exception restoreEx)
					{
						traceSource.TraceException(restoreEx);
					}
				}
			}
			// Reached after a failed login and after any exception, so only an accepted new user
			// returns true.
			return false;

		}
		#region IAuthenticationFacade members

		public void LockSession(bool privately)
		{
			string lockType = privately ? "Private" : "Non private";
			traceSource.TraceInformation("{0} session lock.", lockType);
			// fromModal is false here, so RunDialog opens the lock dialog without waiting on
			// helperWindow.
			LockSession(privately, false);
		}

		/// <summary>
		/// Logs the user out, after asking for confirmation if requested.
		/// </summary>
		/// <param name="confirm"> ask for confirmation or not true / false </param>
		public void Logout(bool confirm)
		{
			bool logout = true;
			if (confirm && MessageBox.Show(Resources.MsgBox_Logout_Text, Application.ProductName, MessageBoxButtons.YesNo,
					   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0) != DialogResult.Yes)
			{
				logout = false;
			}
			if (logout)
			{
				AuthenticationService.Unauthenticate();
				// The application exits only when login is enforced; otherwise the user stays in
				// it, signed out.
				if (!AuthenticationService.IsAuthenticated && MustAuthenticate)
				{
					CSApplication.Exit();
				}
			}
		}

		public string WhoAmI()
		{
			return AuthenticationService.AuthenticationInfo.Identity;
		}

		public void Startup()
		{
			var fetcher = new CommandLineCredentialsProvider(AuthenticationService);
			try
			{
				// Signs in directly when the command line holds a server URL and login ID; errors
				// are only traced, and the interactive path below still runs.
				fetcher.GetCredentials();
			}
			catch (Exception ex)
			{
				traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
			}

			if (!AuthenticationService.IsAuthenticated)
			{
				if (Settings.Default.MandatoryLogin)
				{
					// Stays true when Login returns without a user, such as after a canceled
					// prompt; only an exception clears it, and shutdown has then already been
					// requested.
					bool loginSucceeded = true;
					try
					{
						Login();
					}
					catch (Exception ex)
					{
						string failed = String.Format(CultureInfo.CurrentCulture, Resources.LoginFailed, ex.Message);
						MessageBox.Show(
						   failed,
						   Application.ProductName,
						   MessageBoxButtons.OK,
						   MessageBoxIcon.Hand,
						   MessageBoxDefaultButton.Button1,
						   0
						);
						OnShutdownRequest(new EventArgs());
						loginSucceeded = false;
					}

					if (loginSucceeded && !AuthenticationService.IsAuthenticated)
					{
						if (Settings.Default.EnterDisconnectedMode)
						{
							DialogResult r1 = MessageBox.Show(
							   String.Format(CultureInfo.CurrentCulture, Resources.AskForDisconnected, AuthenticationService.ServiceName),
							   Application.ProductName,
							   MessageBoxButtons.YesNoCancel,
							   MessageBoxIcon.Question,
							   MessageBoxDefaultButton.Button1,
							   0
							);
							// Yes continues unauthenticated and writes an audit entry if an audit
							// service is registered; No calls Startup again for a new attempt;
							// Cancel requests shutdown.
							switch (r1)
							{
								case DialogResult.Yes:
									if (AuditTrailService != null)
									{
										// Uses the invariant culture, so the audit text does not
										// vary with the user's locale.
										string eventDescription = String.Format(CultureInfo.InvariantCulture,
										   Resources.EnterDisconnectedModeAuditTrailDescription, Environment.MachineName, DateTime.Now);
										AuditTrailService.AddSystemEntry(eventDescription, "ChemStation.EnterDisconnectedMode");
									}
									break;
								case DialogResult.No:
									Startup();
									break;
								case DialogResult.Cancel:
									OnShutdownRequest(new EventArgs());
									break;
								default:
									break;
							}
						}
						else
						{
							DialogResult r2 = MessageBox.Show(
							   String.Format(CultureInfo.CurrentCulture, Resources.AskForShutdown, AuthenticationService.ServiceName),
							   Application.ProductName,
							   MessageBoxButtons.RetryCancel,
							   MessageBoxIcon.Question,
							   MessageBoxDefaultButton.Button1,
							   0
							);
							// Retry restarts the whole sequence through a recursive Startup call;
							// Cancel requests shutdown.
							switch (r2)
							{
								case DialogResult.Abort:
									break;
								case DialogResult.Retry:
									Startup();
									break;
								case DialogResult.Cancel:
									OnShutdownRequest(new EventArgs());
									break;
								default:
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Raised when startup gives up; the facade itself does not exit.
		/// </summary>
		public event EventHandler<EventArgs> ShutdownRequest;

		#endregion

		#region Private objects
		private static TraceSource traceSource = new TraceSource("Agilent.ChemStation.Facades");

		private static IHPCore HPCore
		{
			get
			{
				return HpCore.getInstance();
			}
		}

		/// <summary>
		/// Builds the monitor once, watching keyboard and mouse and raising Elapsed on the main
		/// form's thread through SynchronizingObject. Each Elapsed locks the session, private or
		/// not according to TimebasedSessionLockPrivate.
		/// </summary>
		private HookMonitor HookMonitor
		{
			get
			{
				if (hookMonitor == null)
				{
					hookMonitor = new HookMonitor();
					hookMonitor.MonitorKeyboard = true;
					hookMonitor.MonitorMouse = true;
					hookMonitor.SynchronizingObject = CSApplication.MainForm;

					hookMonitor.Elapsed += delegate(object o, System.Timers.ElapsedEventArgs args)
					{
						bool locked = Settings.Default.TimebasedSessionLockPrivate;
						string lockType = locked ? "Private" : "Non private";
						traceSource.TraceInformation("{0} automatic session lock.", lockType);
						LockSession(locked, false);
					};
				}
				return hookMonitor;
			}
		}

		private IAuthorizationService AuthorizationService
		{
			get
			{
				// The cast passes null through but throws if the registered object has another
				// type.
				return (IAuthorizationService)services.GetService(typeof(IAuthorizationService));
			}
		}

		private IAuthenticationService AuthenticationService
		{
			get
			{
				return (IAuthenticationService)services.GetService(typeof(IAuthenticationService));
			}
		}

		private IAuditTrailService AuditTrailService
		{
			get
			{
				// Gives null when no audit service is registered, which Startup checks.
				return services.GetService(typeof(IAuditTrailService)) as IAuditTrailService;
			}
		}
		#endregion


		protected virtual void OnShutdownRequest(EventArgs ea)
		{
			if (ShutdownRequest != null)
			{
				ShutdownRequest(this, ea);
			}
		}

		private void StartHookMonitor()
		{
			// Minutes become milliseconds: 15 gives 15 * 60 * 1000 = 900000.
			HookMonitor.Interval = Settings.Default.AutoLogoutMinutes * 60 * 1000;
			HookMonitor.Enabled = true;
		}

		private void StopHookMonitor()
		{
			HookMonitor.Enabled = false;
		}


		private void AuthenticationService_AuthenticationChanged(object sender, EventArgs e)
		{
			// Only a sign-in changes the monitor; a sign-out leaves it as it is.
			if (AuthenticationService.IsAuthenticated)
			{
				// Make sure we are using an updated auto-lock value
				Settings.Default.Reload();
				// Auto-lock runs only for a positive minute count with login required; the default
				// of 0 stops it.
				if (0 < Settings.Default.AutoLogoutMinutes && Settings.Default.IsLoginRequired)
				{
					StartHookMonitor();
				}
				else
				{
					StopHookMonitor();
				}
			}
		}


		/// <summary>
		/// Runs on the main form's thread once RunDialog ends. A modal helper dialog blocks the
		/// main form while the sign-in runs in its Shown handler; success keeps the new sign-in,
		/// failure restores the old credential and locks again.
		/// </summary>
		private void UnlockButton_Click(object sender, EventArgs e)
		{
			EventHandler showEvent = null;
			using (ModalHelperDialog modalDialog = new ModalHelperDialog())
			{

				helperWindow.Reset();

				modalDialog.Shown += showEvent = (o, args) =>
				{
					// Shown comes again when the dialog is made visible below (under Mono), so the
					// sign-in runs only on the first one.
					modalDialog.Shown -= showEvent;
					try
					{
						IAuthenticationCredential oldCredentials = AuthenticationService.Credentials.GetNewCredential();
						IAuthenticationInfo oldAuthenticationInfo = AuthenticationService.AuthenticationInfo;

						// The helper is hidden while the login prompt is up and shown again in
						// finally, whatever the outcome.
						modalDialog.Visible = false;
						bool loggedIn;
						try
						{
							loggedIn = Login() && AuthenticationService.IsAuthenticated;
						}
						catch (Exception ex)
						{
							traceSource.TraceException(ex);
							loggedIn = false;
						}
						finally
						{
							modalDialog.Visible = true;
						}

						// A private lock accepts the same user, or another user holding both the
						// change-user privilege and access to this instrument; && binds tighter
						// than ||, so this reads sameUser || (privilege && access).
						if (isPrivateLock)
						{
							bool sameUser =
							   AuthenticationService.AuthenticationInfo.CompareTo(oldAuthenticationInfo) == 0;
							loggedIn = loggedIn && (sameUser || AuthorizationService.IsPermitted(Privileges.ENABLE_ChangeUser) &&
							   AuthorizationService.IsInstrumentAccessPermitted(hpcoreApi.HpCore.getInstance().InstrumentNumber));
						}

						// Reloaded so a changed BreakSessionLock takes effect; when true, the
						// session unlocks even after a failed login.
						Settings.Default.Reload();
						loggedIn = loggedIn || Settings.Default.BreakSessionLock;

						if (loggedIn)
						{
							oldCredentials.Dispose();
						}
						else
						{
							try
							{
								AuthenticationService.Credentials = oldCredentials;
							}
							catch (Exception ex)
							{
								traceSource.TraceException(ex);
							}
							finally
							{
								// fromModal true makes the new lock thread wait on helperWindow,
								// which is set only after ShowDialog below returns.
								LockSession(isPrivateLock, true);
							}
						}
					}
					finally
					{
						// Closing ends ShowDialog, on success and failure alike.
						modalDialog.Close();
					}
				};
				modalDialog.ShowDialog(CSApplication.MainForm);
				helperWindow.Set();
			}
		}

		/// <summary>
		/// Set while a lock thread is pending or running, so further lock requests, from the timer
		/// or a caller, are ignored until RunDialog's finally clears it.
		/// </summary>
		private bool lockSessionBlockReentrance;
		/// <summary>
		/// Kept from the last lock so the unlock applies the same privacy rule and relocks with the
		/// same kind.
		/// </summary>
		private bool isPrivateLock;

		private void LockSession(bool privately, bool fromModal)
		{
			if (!lockSessionBlockReentrance)
			{
				lockSessionBlockReentrance = true;
				isPrivateLock = privately;
				// Restarted only by AuthenticationChanged on a later sign-in.
				StopHookMonitor();
				// A foreground STA thread running its own message loop, so the process stays alive
				// while the lock dialog is up.
				var thread = new Thread(RunDialog);
				thread.SetApartmentState(ApartmentState.STA);
				thread.IsBackground = false;
				thread.Name = "LockSession";
				thread.Start(new object[] { privately, fromModal });
			}
		}

		private void RunDialog(object data)
		{
			try
			{
				// The two-element array built in LockSession: privacy first, then fromModal.
				var parameters = data as object[];
				bool privately = (bool)parameters[0];
				bool fromModal = (bool)parameters[1];

				if (fromModal)
				{
					helperWindow.WaitOne();
					helperWindow.Reset();
				}

				using (LockDialog lockDialog =
					new Agilent.ChemStation.Services.LockDialog(CSApplication.MainForm))
				{
					lockDialog.PrivateLock = privately;
					lockDialog.UserDisplayName = AuthenticationService.AuthenticationInfo.UserDisplayName;
					lockDialog.UserName = AuthenticationService.AuthenticationInfo.UserName;
					lockDialog.Text = CSApplication.MainForm.Text;
					try
					{
						lockDialog.Owner = CSApplication.MainForm;
						// Blocks this thread in a message loop until the dialog closes.
						Application.Run(lockDialog);
					}
					catch (Exception ex)
					{
						traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
					}
					finally
					{
						lockDialog.EnableThreadWindows();
					}
				}
			}
			finally
			{
				// Cleared before the unlock is posted, so a relock from UnlockButton_Click is
				// accepted; the post happens even if the dialog failed.
				lockSessionBlockReentrance = false;
				CSApplication.MainForm.BeginInvoke(new System.EventHandler(UnlockButton_Click));
			}
		}
	}

	/// <summary>
	/// Signs in without a prompt from the server URL, tenant key and login ID given on the command
	/// line.
	/// </summary>
	class CommandLineCredentialsProvider : IClientFormsAuthenticationCredentialsProvider
	{
		private IAuthenticationService authenticationService;

		public CommandLineCredentialsProvider(IAuthenticationService authenticationService)
		{

			if (authenticationService == null)
			{
				throw new ArgumentNullException("authenticationService");
			}
			this.authenticationService = authenticationService;
		}

		public ClientFormsAuthenticationCredentials GetCredentials()
		{
			ClientFormsAuthenticationCredentials ret_val = null;
			// Both the server URL and login ID must be non-empty, while the tenant key may be
			// empty; otherwise nothing happens and null is returned.
			if (!string.IsNullOrEmpty(CSApplication.CommandLine.ServerUrl)
			   && !string.IsNullOrEmpty(CSApplication.CommandLine.LoginID))
			{
				authenticationService.Authenticate(
				   CSApplication.CommandLine.ServerUrl,
				   CSApplication.CommandLine.TenantKey,
				   CSApplication.CommandLine.LoginID
				);
				// Carries the signed-in user name, a null password and false for remember-me.
				ret_val = new ClientFormsAuthenticationCredentials(
				   authenticationService.AuthenticationInfo.UserName, null, false);
				TrySaveSettings();
			}
			return ret_val;
		}


		/// <summary>
		/// Stores host, tenant and domain of this sign-in in user-scoped settings; any failure,
		/// such as a HostUrl that is not an absolute URI, is traced and swallowed.
		/// </summary>
		private void TrySaveSettings()
		{
			try
			{
				Settings.Default.RecentAuthenticationHostUrl = new Uri(authenticationService.AuthenticationInfo.HostUrl);
				Settings.Default.RecentAuthenticationTenantKey = authenticationService.AuthenticationInfo.TenantKey;
				Settings.Default.RecentAuthenticationUserDomain = authenticationService.AuthenticationInfo.UserNameDomain;
				Settings.Default.Save();
			}
			catch (Exception ex)
			{
				traceSource.TraceException(ex);
			}
		}

		private static TraceSource traceSource = new TraceSource("Agilent.ChemStation.Facades");
	}
}
