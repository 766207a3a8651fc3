// Stand-in for the control panel's connection pool: the shared-services connection the host logged in with.
using System;
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.UI.Infrastructure
{
    public static class ConnectionPool
    {
        private static Connection connection;

        public static Connection GetConnection()
        {
            if (connection == null)
            {
                throw new InvalidOperationException("The control panel is not connected.");
            }
            return connection;
        }

        public static void SetConnection(Connection value)
        {
            connection = value;
        }
    }
}
