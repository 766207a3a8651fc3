using System;
using System.Configuration.Provider;
using Agilent.OpenLab.SharedServices;

namespace Agilent.ClientServices.Olss
{
    /// <summary>
    /// Provides the application name used for shared services connections
    /// </summary>
    public class OlssApplicationIdentityProvider : ProviderBase
    {
        /// <summary>
        /// Create a new OlssApplicationIdentityProvider
        /// </summary>
        public OlssApplicationIdentityProvider(String applicationName)
        {
            // Sets a static value, so the last provider constructed decides the name for every
            // later connection.
            Connection.ApplicationName = applicationName;
        }
    }
}
