// Stand-in for the Common Service Locator: Current is the locator that the host program set with SetLocatorProvider.
using System;

namespace Microsoft.Practices.ServiceLocation
{
    public static class ServiceLocator
    {
        private static ServiceLocatorProvider currentProvider;

        /// <summary>The host's locator; throws while the host has set none.</summary>
        public static IServiceLocator Current
        {
            get
            {
                var provider = currentProvider;
                if (provider == null)
                {
                    throw new InvalidOperationException("No service locator provider has been set.");
                }
                return provider();
            }
        }

        public static void SetLocatorProvider(ServiceLocatorProvider newProvider)
        {
            currentProvider = newProvider;
        }
    }
}
