// Stand-in for the shared-services security policy of a connection.
using System.Collections.Generic;
using System.Linq;

namespace Agilent.OpenLab.SharedServices.Security
{
    public class SecurityManagement
    {
        private readonly Connection connection;

        internal SecurityManagement(Connection connection)
        {
            this.connection = connection;
        }

        public bool IsLoginRequired
        {
            get { return SharedServicesServer.LoginRequired; }
        }

        public int AutoLogoutMinutes
        {
            get { return SharedServicesServer.AutoLogoutMinutes; }
        }

        public IEnumerable<Permission> GetAllPermissions()
        {
            return new[] { new Permission("Instrument_Run") };
        }
    }
}
