// Stand-in for the shared-services application registry; each application keeps its settings on the server.
using System.Collections.Generic;

namespace Agilent.OpenLab.SharedServices.Services
{
    public class ApplicationRepository
    {
        /// <summary>The application registered under the current application name.</summary>
        public IEnumerable<Entity> All
        {
            get { return new[] { SharedServicesServer.Application(Connection.ApplicationName) }; }
        }

        /// <summary>The application registered under the key; null when there is none.</summary>
        public Application Find(string uniqueKey)
        {
            return SharedServicesServer.FindApplication(uniqueKey);
        }
    }
}
