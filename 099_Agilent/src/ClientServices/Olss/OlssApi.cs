/*
 * Adapts the shared-services Connection to the IOlssApi interface so callers can be tested against
 * a substitute. Each Connect overload replaces the held Connection. The new one is built from a
 * URL plus credentials or a ticket value, or taken from an existing credential. Disconnect
 * disposes and clears it. HostUrl, TicketValue and IsConnected all read that one Connection, and
 * report null or false while none is held. The login and domain checks forward to the static
 * Authentication helpers, so they can be reached through the interface too.
 */
using System;
using System.Diagnostics;
using Agilent.OpenLab.Storage;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.SharedServices.Security;
using Agilent.Diagnostics;

namespace Agilent.ClientServices.Olss
{
    /// <summary>
    /// Wraps an IRemoteConnection which requires an actual supporting architecture.
    /// Encapsulates IRemoteConnecton to allow for testability.
    /// </summary>
    public class OlssApi : IOlssApi, IEquatable<IOlssApi>
    {
        #region Trace Source
        /// <summary>
        /// Only used to note a failed storage ticket lookup.
        /// </summary>
        private static readonly TraceSource TraceSource = new TraceSource("Agilent.Openlab");
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public OlssApi()
        {
            // nothing here
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the connection wrapped by this class.
        /// </summary>
        public Connection Connection { get; private set; }

        /// <summary>
        /// Implements IOlssApi.HostUrl
        /// </summary>
        public Uri HostUrl
        {
            get
            {
                Uri url = null;

                if (Connection != null)
                {
                    url = Connection.ConnectionUri;
                }

                return url;
            }
        }

        /// <summary>
        /// Implements IOlssApi.TicketValue
        /// </summary>
        public string TicketValue
        {
            get
            {
                string ticket = null;

                if (Connection != null)
                {
                    // Starts from the tickets the connection itself holds; the storage ticket is
                    // merged in below so the returned string carries both.
                    TicketContainer tc = Connection.GetTicketContainer();

                    try
                    {
                        // A new storage connection is opened from the connection's storage
                        // parameters on every read and disposed as soon as its tickets are copied.
                        using (StorageConnection sc = new StorageConnection(Connection.Storage.ConnectionParameters))
                        {
                            tc.AddAllTickets(sc.GetTicketContainer());
                        }
                    }
                    catch (Exception)
                    {
                        // A storage failure is only traced, and the result then holds just the
                        // connection's own tickets instead of the whole read failing.
                        TraceSource.TraceVerbose("Could not retrieve storage ticket.");
                    }

                    ticket = tc.ToString();
                }

                return ticket;
            }
        }

        /// <summary>
        /// Implements IOlssApi.IsConnected
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return Connection != null && Connection.State == ConnectionState.Connected;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Implements IOlssApi.Connect with username
        /// </summary>
        public void Connect(Uri hostUrl, string userName, string password)
        {
            if (hostUrl == null)
            {
                throw new ArgumentNullException(nameof(hostUrl));
            }

            // Splitting on either slash and dropping empty parts turns "lab\jdoe" or "lab/jdoe"
            // into ["lab", "jdoe"] and "jdoe" into ["jdoe"]; index 0 is then the domain and index
            // 1 the user.
            var splitUserName = new string[0];

            if (!string.IsNullOrEmpty(userName))
            {
                splitUserName = userName.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            }

            // Servers that need no login get a connection without credentials, and the name and
            // password are ignored.
            if (!Agilent.OpenLab.SharedServices.Security.Authentication.IsLoginRequired(hostUrl))
            {
                Connection = new Connection(hostUrl.AbsoluteUri);

                return;
            }

            if (!Agilent.OpenLab.SharedServices.Security.Authentication.IsDomainRequired(hostUrl))
            {
                // Without a domain requirement a qualified name loses its domain: "lab\jdoe"
                // connects as "jdoe".
                if (splitUserName.Length == 1)
                {
                    Connection = new Connection(hostUrl.AbsoluteUri, splitUserName[0], password);
                }
                else
                {
                    Connection = new Connection(hostUrl.AbsoluteUri, splitUserName[1], password);
                }

                return;
            }

            if (splitUserName.Length == 1)
            {
                Connection = new Connection(hostUrl.AbsoluteUri, splitUserName[0], password);
            }
            else
            {
                // With a domain required and a qualified name, user and domain are passed
                // separately, so "lab\jdoe" becomes user "jdoe" in domain "lab".
                Connection = new Connection(hostUrl.AbsoluteUri, splitUserName[1], splitUserName[0], password);
            }
        }

        /// <summary>
        /// Implments IOlssApi.Connect with credential
        /// </summary>
        public void Connect(OlssAuthenticationCredential credential)
        {
            if (credential == null)
            {
                throw new ArgumentNullException(nameof(credential));
            }

            // Reuses the connection held by the credential instead of opening a new one.
            Connection = credential.Connection;
        }

        /// <summary>
        /// Implements IOlssApi.Connect with ticketValue
        /// </summary>
        public void Connect(Uri hostUrl, string ticketValue)
        {
            if (hostUrl == null)
            {
                throw new ArgumentNullException(nameof(hostUrl));
            }

            // The ticket value stands in for user name and password.
            Connection = new Connection(
                hostUrl.AbsoluteUri,
                ticketValue);
        }

        /// <summary>
        /// Implments IOlssApi.Disconnect
        /// </summary>
        public void Disconnect()
        {
            if (Connection != null)
            {
                // Disposed and then cleared, so IsConnected, HostUrl and TicketValue report false
                // or null right afterwards.
                Connection.Dispose();
                Connection = null;
            }
        }

        /// <summary>
        /// Exposed on the instance, along with IsDomainRequired, so callers holding only IOlssApi
        /// can query the server.
        /// </summary>
        public bool IsLoginRequired(Uri hostUrl)
        {
            return Agilent.OpenLab.SharedServices.Security.Authentication.IsLoginRequired(hostUrl);
        }

        public bool IsDomainRequired(Uri hostUrl)
        {
            return Agilent.OpenLab.SharedServices.Security.Authentication.IsDomainRequired(hostUrl);
        }

        #region IEquatable Members

        public bool Equals(IOlssApi other)
        {
            // Equality is decided by OlssApiComparer rather than by reference.
            var comparer = new OlssApiComparer();
            return comparer.Equals(this, other);
        }

        #endregion
        #endregion
    }
}
