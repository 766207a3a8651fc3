// Stand-in for the ECM service host: creates the configured services (constructor arguments are other services, or the host itself as IServiceProvider) on first request and all of them at the core's pre-macro start, where it also registers the CP commands of services that have RegisterCommands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Agilent.ChemStation.Runtime.ServiceModel;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Ecm
{
    public class EcmServices : IServiceProvider
    {
        private static readonly object sync = new object();
        private static EcmServices instance;

        private readonly List<KeyValuePair<Type, Type>> configured = new List<KeyValuePair<Type, Type>>();
        private readonly Dictionary<Type, Type> implementations = new Dictionary<Type, Type>();
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private readonly HashSet<Type> creating = new HashSet<Type>();

        private EcmServices(ServiceConfiguration configuration)
        {
            foreach (var service in configuration.Services)
            {
                configured.Add(service);
                implementations[service.Key] = service.Value;
            }
            var core = HpCore.getInstance();
            core.GetObjectKeeper().Add("EcmServices", this);
            core.PreMacroStartEvent += RegisterCommands;
            Microsoft.Practices.ServiceLocation.ServiceLocator.SetLocatorProvider(() => new EcmServiceLocator(this));
        }

        public static EcmServices Instance
        {
            get
            {
                lock (sync)
                {
                    if (instance == null)
                    {
                        instance = new EcmServices(ServiceConfiguration.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ServiceConfiguration.FileName)));
                    }
                    return instance;
                }
            }
        }

        /// <summary>The service of that contract (created on first request), or null when none is configured.</summary>
        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IServiceProvider))
            {
                return this;
            }
            lock (sync)
            {
                object service;
                if (services.TryGetValue(serviceType, out service))
                {
                    return service;
                }
                Type implementation;
                if (!implementations.TryGetValue(serviceType, out implementation))
                {
                    return null;
                }
                if (!creating.Add(serviceType))
                {
                    throw new InvalidOperationException("Services depend on each other: " + serviceType);
                }
                try
                {
                    service = Create(implementation);
                }
                finally
                {
                    creating.Remove(serviceType);
                }
                services[serviceType] = service;
                return service;
            }
        }

        private object Create(Type implementation)
        {
            var constructors = implementation.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (!parameters.All(p => p.ParameterType == typeof(IServiceProvider) || implementations.ContainsKey(p.ParameterType)))
                {
                    continue;
                }
                var arguments = parameters.Select(p => GetService(p.ParameterType)).ToArray();
                return constructor.Invoke(arguments);
            }
            throw new InvalidOperationException("No constructor of " + implementation + " can be served.");
        }

        private void RegisterCommands(object sender, CoreEventArgs e)
        {
            foreach (var service in configured)
            {
                var instance = GetService(service.Key);
                var method = service.Value.GetMethod("RegisterCommands", new[] { typeof(object), typeof(CoreEventArgs) });
                if (method != null)
                {
                    method.Invoke(instance, new[] { sender, e });
                }
            }
        }
    }
}
