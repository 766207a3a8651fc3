// Stand-in for the shared-services server itself: an in-process store of accounts, sessions, instruments, settings and the activity log that the client classes of this stub talk to.
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.OpenLab.SharedServices.Common;

namespace Agilent.OpenLab.SharedServices
{
    /// <summary>
    /// The server state. It starts without accounts; an account exists only once someone adds it.
    /// </summary>
    public static class SharedServicesServer
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, string> tickets = new Dictionary<string, string>(StringComparer.Ordinal);
        private static readonly List<Instrument> instruments = new List<Instrument>();
        private static readonly List<Entity> applications = new List<Entity>();
        private static readonly List<string> activityLog = new List<string>();
        private static readonly List<string> domains = new List<string>();

        static SharedServicesServer()
        {
            Reset();
        }

        /// <summary>Whether a user name and password are needed to connect.</summary>
        public static bool LoginRequired { get; set; }

        /// <summary>Whether user names must be given as domain/user.</summary>
        public static bool DomainRequired { get; set; }

        /// <summary>Whether the server answers at all.</summary>
        public static bool Reachable { get; set; }

        /// <summary>Session lock after this many idle minutes (0: never).</summary>
        public static int AutoLogoutMinutes { get; set; }

        /// <summary>The license server the shared services name.</summary>
        public static string LicenseServer { get; set; }

        public static IList<string> Domains { get { return domains; } }

        /// <summary>Entries written to the server's activity log, as "level|description|reason".</summary>
        public static IList<string> ActivityLog { get { lock (sync) { return activityLog.ToArray(); } } }

        /// <summary>Adds or replaces an account with the permissions it is granted.</summary>
        public static void AddUser(string userName, string password, string fullName, params string[] permissions)
        {
            lock (sync)
            {
                accounts[userName] = new Account(userName, password, fullName, permissions);
            }
        }

        /// <summary>Adds an instrument attached to a controller on this machine.</summary>
        public static Instrument AddInstrument(string chemStationInstrumentId, string name)
        {
            var instrument = new Instrument(name);
            instrument.Attributes.Set("ChemStationInstrumentID", chemStationInstrumentId);
            lock (sync)
            {
                instrument.Id = instruments.Count + 1;
                instruments.Add(instrument);
            }
            return instrument;
        }

        /// <summary>Registers an application under its unique key.</summary>
        public static Application AddApplication(string uniqueKey, string name)
        {
            var application = new Application(uniqueKey, name);
            lock (sync)
            {
                applications.Add(application);
            }
            return application;
        }

        internal static Application FindApplication(string uniqueKey)
        {
            lock (sync)
            {
                return applications.OfType<Application>().FirstOrDefault(a => a.UniqueKey == uniqueKey);
            }
        }

        /// <summary>Clears all server state back to a fresh server.</summary>
        public static void Reset()
        {
            lock (sync)
            {
                accounts.Clear();
                tickets.Clear();
                instruments.Clear();
                applications.Clear();
                activityLog.Clear();
                domains.Clear();
                LoginRequired = true;
                DomainRequired = false;
                Reachable = true;
                AutoLogoutMinutes = 0;
                LicenseServer = "localhost";
            }
        }

        internal static Account Login(string userName, string password)
        {
            lock (sync)
            {
                CheckReachable();
                Account account;
                if (!accounts.TryGetValue(userName ?? string.Empty, out account) || account.Password != (password ?? string.Empty))
                {
                    throw new SharedServicesException("The user name or password is incorrect.");
                }
                return account;
            }
        }

        internal static Account Anonymous()
        {
            CheckReachable();
            return new Account(string.Empty, string.Empty, string.Empty, new string[0]);
        }

        internal static string IssueTicket(Account account)
        {
            lock (sync)
            {
                var ticket = Guid.NewGuid().ToString("N");
                tickets[ticket] = account.UserName;
                return ticket;
            }
        }

        internal static Account Redeem(string ticket)
        {
            lock (sync)
            {
                CheckReachable();
                string userName;
                Account account;
                if (ticket == null || !tickets.TryGetValue(ticket, out userName))
                {
                    throw new SharedServicesException("The ticket is not valid.");
                }
                if (userName.Length == 0)
                {
                    return Anonymous();
                }
                if (!accounts.TryGetValue(userName, out account))
                {
                    throw new SharedServicesException("The ticket is not valid.");
                }
                return account;
            }
        }

        internal static void EndSession(string ticket)
        {
            lock (sync)
            {
                if (ticket != null)
                {
                    tickets.Remove(ticket);
                }
            }
        }

        internal static IEnumerable<Instrument> Instruments
        {
            get { lock (sync) { return instruments.ToArray(); } }
        }

        internal static Entity Application(string name)
        {
            lock (sync)
            {
                var application = applications.Find(a => a.Name == name);
                if (application == null)
                {
                    application = new Entity(name);
                    applications.Add(application);
                }
                return application;
            }
        }

        internal static void Log(EventLevel level, string description, string reason)
        {
            lock (sync)
            {
                activityLog.Add(level + "|" + description + "|" + reason);
            }
        }

        private static void CheckReachable()
        {
            if (!Reachable)
            {
                throw new SharedServicesException("The shared services server can't be reached.");
            }
        }

        internal sealed class Account
        {
            public Account(string userName, string password, string fullName, string[] permissions)
            {
                UserName = userName;
                Password = password;
                FullName = fullName;
                Permissions = new HashSet<string>(permissions, StringComparer.Ordinal);
                UserId = Guid.NewGuid();
            }

            public string UserName { get; private set; }
            public string Password { get; private set; }
            public string FullName { get; private set; }
            public Guid UserId { get; private set; }
            public HashSet<string> Permissions { get; private set; }
        }
    }
}
