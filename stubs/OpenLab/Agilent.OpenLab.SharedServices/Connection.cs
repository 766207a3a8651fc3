// Stand-in for the shared-services client connection; it opens a session on the in-process SharedServicesServer.
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.OpenLab.SharedServices.Security;
using Agilent.OpenLab.SharedServices.Services;
using Agilent.OpenLab.Storage;

namespace Agilent.OpenLab.SharedServices
{
    public class Connection : IDisposable
    {
        private readonly SharedServicesServer.Account account;
        private string ticket;

        /// <summary>Connects without credentials (a server that needs no login).</summary>
        public Connection(string connectionString)
        {
            ConnectionString = connectionString;
            ConnectionUri = new Uri(connectionString);
            account = SharedServicesServer.LoginRequired
                ? SharedServicesServer.Login(string.Empty, string.Empty)
                : SharedServicesServer.Anonymous();
            Open();
        }

        public Connection(string connectionString, string userName, string password)
            : this(connectionString, userName, null, password)
        {
        }

        public Connection(string connectionString, string userName, string domain, string password)
        {
            ConnectionString = connectionString;
            ConnectionUri = new Uri(connectionString);
            var name = string.IsNullOrEmpty(domain) ? userName : domain + "/" + userName;
            account = SharedServicesServer.Login(name, password);
            Open();
        }

        /// <summary>Connects with a ticket of an open session.</summary>
        public Connection(string connectionString, string ticketValue)
        {
            ConnectionString = connectionString;
            ConnectionUri = new Uri(connectionString);
            var tickets = new TicketContainer(ticketValue);
            account = SharedServicesServer.Redeem(tickets.Get(SessionTicketKey));
            Open();
        }

        internal const string SessionTicketKey = "session";

        public static string ApplicationName { get; set; }

        /// <summary>Whether the server at the address answers.</summary>
        public static bool Test(Uri connectionUri)
        {
            // Apart from the null check, the address is ignored in this stub, which answers from
            // SharedServicesServer.Reachable; the library's Test instead tries to reach the server
            // at connectionUri.
            return connectionUri != null && SharedServicesServer.Reachable;
        }

        public string ConnectionString { get; private set; }

        public Uri ConnectionUri { get; private set; }

        public ConnectionState State
        {
            get { return ticket != null && SharedServicesServer.Reachable ? ConnectionState.Connected : ConnectionState.Disconnected; }
        }

        public UserSession CurrentUser { get; private set; }

        public string LicenseServer
        {
            get { return SharedServicesServer.LicenseServer; }
        }

        public StorageSettings Storage { get; private set; }

        public InstrumentControllerRepository Controllers { get; private set; }

        public InstrumentRepository Instruments { get; private set; }

        public SecurityManagement Security { get; private set; }

        public ProjectRepository Projects { get; private set; }

        public ApplicationRepository Applications { get; private set; }

        public Entity Root { get; private set; }

        public TicketContainer GetTicketContainer()
        {
            var container = new TicketContainer();
            if (ticket != null)
            {
                container.Set(SessionTicketKey, ticket);
            }
            return container;
        }

        public ServerInfo GetServerInfo()
        {
            return new ServerInfo(ConnectionUri.Host);
        }

        public void Dispose()
        {
            SharedServicesServer.EndSession(ticket);
            ticket = null;
        }

        internal bool HasPermission(string key)
        {
            return account.Permissions.Contains(key);
        }

        internal IEnumerable<Permission> EffectivePermissions
        {
            get { return account.Permissions.Select(p => new Permission(p)).ToArray(); }
        }

        private void Open()
        {
            ticket = SharedServicesServer.IssueTicket(account);
            CurrentUser = new UserSession(account.UserName, account.FullName, account.UserId);
            Storage = new StorageSettings(this);
            Controllers = new InstrumentControllerRepository(this);
            Instruments = new InstrumentRepository(this);
            Security = new SecurityManagement(this);
            Projects = new ProjectRepository(this);
            Applications = new ApplicationRepository();
            Root = new Entity("Root");
        }
    }
}
