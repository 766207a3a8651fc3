// Stand-in for the Common Service Locator contract: the services of the host, asked for by type.
using System;

namespace Microsoft.Practices.ServiceLocation
{
    public interface IServiceLocator : IServiceProvider
    {
        /// <summary>The service of that type, or null when the host has none.</summary>
        TService GetInstance<TService>();
    }
}
