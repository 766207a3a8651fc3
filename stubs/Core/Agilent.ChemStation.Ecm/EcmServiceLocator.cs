// Stand-in for the host's service locator: ServiceLocator.Current answers with the services of the ECM service host.
using System;
using Microsoft.Practices.ServiceLocation;

namespace Agilent.ChemStation.Ecm
{
    internal sealed class EcmServiceLocator : IServiceLocator
    {
        private readonly IServiceProvider services;

        public EcmServiceLocator(IServiceProvider services)
        {
            this.services = services;
        }

        public object GetService(Type serviceType)
        {
            return services.GetService(serviceType);
        }

        /// <summary>The configured service of that contract, or null when none is configured.</summary>
        public TService GetInstance<TService>()
        {
            return (TService)services.GetService(typeof(TService));
        }
    }
}
