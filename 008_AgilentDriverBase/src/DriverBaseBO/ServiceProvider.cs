/*
 * Implements IServiceProvider as a dictionary keyed by service type. The copy constructor copies
 * the entries, so registrations can then change independently while the service instances
 * themselves stay shared.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
    public class ServiceProvider : IServiceProvider
    {
        #region private member 

        private readonly Dictionary<Type, Object> m_services = new Dictionary<Type, object>();

        #endregion

        #region c'tor
        
        public ServiceProvider()
        {
        }

        public ServiceProvider(ServiceProvider src)
        {
            foreach (var entry in src.m_services)
            {
                Add(entry.Key, entry.Value); 
            }
        }
        #endregion

        public void Add(Type serviceType, object service)
        {
            // Indexer assignment replaces an earlier registration for the same type instead of
            // throwing as Dictionary.Add would.
            m_services[serviceType] = service;
        }
        
        public object GetService(Type serviceType)
        {
            object item;
            // Unregistered types yield null, as the IServiceProvider contract expects.
            if (m_services.TryGetValue(serviceType, out item))
                return item;
            return null;
        }
    }
}
