// Stand-in for the storage settings a shared-services connection names.
using System.Collections.Generic;
using Agilent.OpenLab.Storage;

namespace Agilent.OpenLab.SharedServices
{
    public class StorageSettings
    {
        internal StorageSettings(Connection connection)
        {
            Params = new Dictionary<string, string>();
            ConnectionParameters = new StorageConnectionParameters(connection);
        }

        /// <summary>The storage parameters; the stand-in server has no storage server, so it names none.</summary>
        public IDictionary<string, string> Params { get; private set; }

        public StorageConnectionParameters ConnectionParameters { get; private set; }
    }
}
