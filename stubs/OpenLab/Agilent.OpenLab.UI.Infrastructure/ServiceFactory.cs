// Stand-in for the control panel's service registry: the services the host registers, its event aggregator and its standard dialogs.
using System;
using System.Collections.Generic;
using Agilent.OpenLab.UI.Controls;
using Microsoft.Practices.Composite.Events;

namespace Agilent.OpenLab.UI.Infrastructure
{
    public static class ServiceFactory
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        static ServiceFactory()
        {
            Reset();
        }

        public static EventAggregator Events { get; private set; }

        public static IStandardDialogs StandardDialogs { get; set; }

        public static T Get<T>()
        {
            lock (services)
            {
                object service;
                if (!services.TryGetValue(typeof(T), out service))
                {
                    throw new InvalidOperationException("No service " + typeof(T).Name + " is registered.");
                }
                return (T)service;
            }
        }

        public static void Register<T>(T service)
        {
            lock (services)
            {
                services[typeof(T)] = service;
            }
        }

        /// <summary>Drops all services and subscriptions, as at the start of the host.</summary>
        public static void Reset()
        {
            lock (services)
            {
                services.Clear();
                Events = new EventAggregator();
                StandardDialogs = new StandardDialogs();
            }
        }
    }
}
