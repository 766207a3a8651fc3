// Stand-in for the parameters of a storage connection.
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.Storage
{
    public class StorageConnectionParameters
    {
        internal StorageConnectionParameters(Connection connection)
        {
            Connection = connection;
        }

        internal Connection Connection { get; private set; }
    }
}
