/*
 * Keeps the user's sign-in to the shared-services server in step with an IOlssApi connection and
 * tells listeners when it changes. Each change goes through ChangeAuthentication: a ticket login,
 * a name and password login, assigning Credentials or signing out. ChangeAuthentication raises
 * AuthenticationChanging, runs the change, refreshes the cached AuthenticationInfo and then raises
 * AuthenticationChanged. Raising AuthenticationChanged also synchronizes the repository and traces
 * the system state, and it happens even when the change fails. A failed connect leaves the service
 * disconnected. The one exception is the name and password login, which puts back the previous
 * credentials if the user was signed in before.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Agilent.ClientServices.Authentication;
using Agilent.ClientServices.Diagnostics;
using Agilent.Diagnostics;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.SharedServices.Security;
using Agilent.OpenLab.SharedServices.Common;

namespace Agilent.ClientServices.Olss
{
    /// <summary>
    /// Manages authentication of the current user to remote services
    /// </summary>
    public class OlssAuthenticationService : IAuthenticationService
    {
        #region Types
        /// <summary>
        /// Holds the live connection; IsAuthenticated, Credentials and the cached info are all read
        /// from it.
        /// </summary>
        private readonly IOlssApi olssApi;
        /// <summary>
        /// Synchronized after every authentication change attempt, successful or not.
        /// </summary>
        private readonly IRepositorySync repositorySync;
        /// <summary>
        /// Manages authentication of the current user to remote services
        /// </summary>
        public OlssAuthenticationService(IOlssApi olssApi, IRepositorySync repositorySync)
        {
            if (olssApi == null)
            {
                throw new ArgumentNullException("olssApi");
            }
            if (repositorySync == null)
            {
                throw new ArgumentNullException("repositorySync");
            }
            this.olssApi = olssApi;
            this.repositorySync = repositorySync;
            // Traces the authentication state each time a system state dump is raised, to
            // whichever trace source the event supplies.
            SystemStateManager.SystemState += (source, eventArgs) => LogSystemState(eventArgs.TraceSource);
        }

        #endregion

        #region Properties

        public string ServiceName
        {
            get
            {
                return Agilent.ClientServices.Olss.Properties.Resources.AuthenticationServiceName;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// This method will Authenticate the user with a login ticket
        /// </summary>
        public void Authenticate(string hostUrl, string tenantKey, string loginId)
        {
            if (String.IsNullOrEmpty(hostUrl))
            {
                throw new ArgumentException("hostUrl is null or empty.", "hostUrl");
            }

            if (String.IsNullOrEmpty(loginId))
            {
                throw new ArgumentException("loginId is null or empty.", "loginId");
            }

            // new Uri throws for a relative or malformed URL before any event is raised.
            var uri = new Uri(hostUrl);
            // The login id is handed to the connection as a ticket value, not as a user name.
            ChangeAuthentication(() => olssApi.Connect(uri, loginId));
        }

        /// <summary>
        /// This method will Authenticate the user with the OlssClient Credential dialog
        /// </summary>
        public Boolean Authenticate()
        {
            Boolean result = false;

            using (var t = Tracer.Enter(traceSource, LoggingActivities.Authenticate))
            {
                try
                {
                    var eventArgs = new CredentialRequestEventArgs();

                    // Handlers run synchronously, and whatever they do to the connection is
                    // observed afterwards through IsAuthenticated.
                    OnCredentialRequest(eventArgs);

                    // True only when the request was not canceled and a connection is up
                    // afterwards; a connection that was already up before the request also counts.
                    result = !eventArgs.Canceled && IsAuthenticated;
                    if (IsAuthenticated)
                    {
                        traceSource.TraceEvent(TraceEventType.Information, 0, "Login succeeded.");
                    }
                    else
                    {
                        traceSource.TraceEvent(TraceEventType.Information, 0, "Not logged in.");
                    }
                }
                catch (Exception ex)
                {
                    traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
                    // The error is traced and rethrown unchanged.
                    throw;
                }
            }
            
            return result;
        }

        /// <summary>
        /// This method will Authenticate the user with provided string inputs,
        /// and if there is no CredentialRequest providers.
        /// </summary>
        public void Authenticate(
            string hostUrl,
            string tenantKey,
            string userName,
            string password)
        {
            if (String.IsNullOrEmpty(hostUrl))
            {
                throw new ArgumentException("hostUrl is null or empty.");
            }

            // Both server checks run before any state changes, so invalid input throws with the
            // current session untouched.
            var loginRequired = olssApi.IsLoginRequired(new Uri(hostUrl));
            if (loginRequired && String.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is null or empty.");
            }

            var domain = (userName ?? String.Empty).Split(new string[] { "\\", "/" }, StringSplitOptions.RemoveEmptyEntries);
            var domainRequired = olssApi.IsDomainRequired(new Uri(hostUrl));
            // When a domain is needed the name must split into exactly two parts: "lab\jdoe"
            // passes, while "jdoe" and "a/b/c" are rejected.
            if (domainRequired && domain.Length != 2)
            {
                throw new ArgumentException("userName must be of format 'domain/user'.");
            }

            var hostUri = new Uri(hostUrl);

            // Store old credentials in case we fail to authenticate
            var oldCredentials = Credentials.GetNewCredential();
            // Read before signing out, because Unauthenticate disconnects and IsAuthenticated
            // would then be false.
            var oldIsAuthenticated = IsAuthenticated;

            try
            {
                if (IsAuthenticated)
                {
                    // Signing out raises its own Changing and Changed pair, so listeners see two
                    // transitions for one login.
                    Unauthenticate();
                }

                // Leave credentials empty if we're not supposed to login
                if (!loginRequired)
                {
                    // Prevent user name from being sent in, e.g. when launching a wizard
                    if (!String.IsNullOrEmpty(userName))
                    {
                        // Without a login the separators are stripped and the rest is kept as a
                        // display name: "lab\jdoe" becomes "labjdoe", which
                        // UpdateAuthenticationInfo shows instead of the server's full name.
                        userName = userName.Replace("\\", String.Empty).Replace("/", String.Empty);
                        backingUserFullName = userName;
                    }
                    else
                        backingUserFullName = null;
                }

                ChangeAuthentication(() => olssApi.Connect(hostUri, userName, password));

                // in case the login succeeded, dispose the old session
                oldCredentials.Dispose();
            }
            catch (SharedServicesException ex)
            {
                traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
                // re-establish the old credentials on exception
                if (oldIsAuthenticated)
                {
                    // Restores the earlier session through the Credentials setter, which raises
                    // another Changing and Changed pair; if the user was not signed in before, the
                    // failed attempt leaves the service disconnected.
                    Credentials = oldCredentials;
                }

                throw;
            }
            catch (Exception ex)
            {
                traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
                // re-establish the old credentials on exception
                if (oldIsAuthenticated)
                {
                    // Same restore as above, for failures other than shared-services errors.
                    Credentials = oldCredentials;
                }

                throw;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Raised after every change attempt, failed ones included, once the repository has been
        /// synchronized.
        /// </summary>
        public event EventHandler<EventArgs> AuthenticationChanged;
        /// <summary>
        /// Raised before each change is attempted.
        /// </summary>
        public event EventHandler<EventArgs> AuthenticationChanging;

        /// <summary>
        /// This event is raised when a client needs to show a dialog to request credentials.
        /// </summary>
        public event EventHandler<CredentialRequestEventArgs> CredentialRequest;
        #endregion

        #region Api
        /// <summary>
        /// Get information about the current authentication status
        /// </summary>
        public IAuthenticationInfo AuthenticationInfo
        {
            get
            {
                // Built on first read if no change has filled the cache yet; after that,
                // ChangeAuthentication keeps it current.
                if (authenticationInfo == null)
                {
                    UpdateAuthenticationInfo();
                }

                return authenticationInfo;
            }
        }

        /// <summary>
        /// Get or set the authentication credentials.
        /// </summary>
        public IAuthenticationCredential Credentials
        {
            get
            {
                IAuthenticationCredential credentials = null;
                // A new wrapper around whatever connection olssApi holds now, built on each read
                // and not cached.
                credentials = new OlssAuthenticationCredential(olssApi.Connection);
                return credentials;
            }
            set
            {
                var credentials = value as OlssAuthenticationCredential;
                if (credentials == null)
                {
                    // Only this service's own credential type is accepted, because its connection
                    // is taken over directly.
                    throw new ArgumentOutOfRangeException("value");
                }

                ChangeAuthentication(() => olssApi.Connect(credentials));
            }
        }

        public ICollection<string> GetDomainNames(Uri hostUrl)
        {
            // Copies the server's domain list into a new collection that the caller may modify.
            var domains = new Collection<string>();
            var names = Agilent.OpenLab.SharedServices.Security.Authentication.GetAvailableDomains(hostUrl);
            foreach (var name in names)
            {
                domains.Add(name);
            }
            return domains;
        }

        /// <summary>
        /// Display name set by a no-login sign-in; when not empty it replaces the server-reported
        /// full name.
        /// </summary>
        private string backingUserFullName;

        public bool IsAuthenticated
        {
            get {
                return olssApi.IsConnected;
            }
        }

        /// <summary>
        /// Neither password reauthentication nor the try-style login is available here; both always
        /// throw.
        /// </summary>
        public void Reauthenticate(string password)
        {
            throw new NotSupportedException();
        }

        public bool TryAuthenticate(string hostUrl, string tenantKey, string userName, string password)
        {
            throw new NotSupportedException();
        }

        public void Unauthenticate()
        {
            // Goes through ChangeAuthentication so that listeners and the repository see the
            // sign-out.
            ChangeAuthentication(() => olssApi.Disconnect());
        }
        #endregion

        #region protected methods
        protected void OnAuthenticationChanged(EventArgs ea)
        {
            // Repository synchronization and state tracing come before any listener is called.
            repositorySync.Synchronize();
            LogSystemState(traceSource);
            if (AuthenticationChanged != null)
            {
                // Each handler is called on its own, so one that throws is traced and the rest
                // still run.
                foreach (var eh in AuthenticationChanged.GetInvocationList())
                {
                    try
                    {
                        eh.DynamicInvoke(this, ea);
                    }
                    catch (Exception ex)
                    {
                        traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
                    }
                }
            }
        }

        protected void OnAuthenticationChanging(EventArgs ea)
        {
            if (AuthenticationChanging != null)
            {
                // As with AuthenticationChanged, a throwing handler is traced and cannot stop the
                // change.
                foreach (var eh in AuthenticationChanging.GetInvocationList())
                {
                    try
                    {
                        eh.DynamicInvoke(this, ea);
                    }
                    catch (Exception ex)
                    {
                        traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
                    }
                }
            }
        }

        protected void OnCredentialRequest(CredentialRequestEventArgs eventArgs)
        {
            // Copied to a local so that an unsubscribe between the null check and the call cannot
            // cause a null reference; handler exceptions reach the caller.
            var handler = CredentialRequest;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
        #endregion

        #region private methods
        private void LogSystemState(TraceSource traceSource)
        {
            // Any failure while gathering state is traced and swallowed, so logging never breaks
            // the event that asked for it.
            try
            {
                object[] traceData1 =
                {
                    new MessageTraceRecord(Agilent.ClientServices.Olss.Properties.DiagnosticsResources.SystemStateAuthenticationInfo),
                    new AuthenticationInfoTraceRecord(this.AuthenticationInfo),
                };

                traceSource.TraceData(TraceEventType.Verbose, 0, traceData1);

                Connection c = olssApi.Connection;
                // Server details are only queried while connected.
                if (c != null && olssApi.IsConnected)
                {
                    object[] traceData2 =
                    {
                        new MessageTraceRecord("OlssServerInfo"),
                        new OlssServerInfoTraceRecord(c.GetServerInfo())
                    };
                    traceSource.TraceData(TraceEventType.Verbose, 0, traceData2);
                }
            }
            catch (Exception e)
            {
                traceSource.TraceException(e);
            }
        }

        private void UpdateAuthenticationInfo()
        {
            // When signed out the info is a placeholder with the disconnected display name and
            // empty values.
            if (!olssApi.IsConnected)
            {
                authenticationInfo = new AuthenticationInfo(string.Empty, Agilent.ClientServices.Olss.Properties.Resources.DisconnectedUserName, string.Empty, string.Empty, string.Empty);
                return;
            }

            var fullName =  olssApi.Connection.CurrentUser.FullName ?? string.Empty;

            if (!String.IsNullOrEmpty(backingUserFullName))
            {
                fullName = backingUserFullName;
            }

            authenticationInfo = new AuthenticationInfo(
                olssApi.Connection.CurrentUser.UserName ?? string.Empty,
                fullName,
                olssApi.Connection.ConnectionString,
                string.Empty,
                olssApi.TicketValue ?? string.Empty);
        }

        private void ChangeAuthentication(System.Action changeAction)
        {
            // Raised while the old connection is still in place.
            OnAuthenticationChanging(new EventArgs());

            try
            {
                changeAction();
                UpdateAuthenticationInfo();
            }
            catch (Exception ex)
            {
                // On failure the connection is dropped and the info is reset to the signed-out
                // placeholder before rethrowing, so a failed change never leaves a half-open
                // session cached.
                traceSource.TraceException(ex);

                olssApi.Disconnect();
                UpdateAuthenticationInfo();
                throw;
            }
            finally
            {
                // Raised in finally, so listeners and repository sync run after failures as well
                // as successes.
                OnAuthenticationChanged(new EventArgs());
            }
        }
        #endregion

        #region Data
        /// <summary>
        /// Named like the trace source in OlssApi, so one trace configuration entry covers both.
        /// </summary>
        private static TraceSource traceSource = new System.Diagnostics.TraceSource("Agilent.Openlab");
        /// <summary>
        /// Cache behind AuthenticationInfo; null until the first read or change.
        /// </summary>
        private IAuthenticationInfo authenticationInfo;
        #endregion
    }

}
