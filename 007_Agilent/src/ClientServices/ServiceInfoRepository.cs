/*
 * Keeps at most one service description per name under a lock on the collection, with SetService
 * replacing any older entry of the same name. Readers get snapshot copies, so they can enumerate
 * without holding the lock.
 */
namespace Agilent.ClientServices
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// The service descriptions known to this client, by name.
    /// </summary>
    public class ServiceInfoRepository : IServiceInfoRepository
    {
        private readonly Collection<ServiceInfo> services = new Collection<ServiceInfo>();

        public ICollection<ServiceInfo> Services
        {
            get
            {
                lock (services)
                {
                    // A copy taken under the lock; later changes do not appear in it.
                    return services.ToList();
                }
            }
        }

        /// <summary>
        /// The service of that name, or null.
        /// </summary>
        public ServiceInfo GetService(string name)
        {
            lock (services)
            {
                // Names are compared with ordinal string equality.
                return services.FirstOrDefault(s => s.Name == name);
            }
        }

        public void SetService(ServiceInfo service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            lock (services)
            {
                var existing = services.FirstOrDefault(s => s.Name == service.Name);
                if (existing != null)
                {
                    // A replaced service moves to the end of the order that Services returns.
                    services.Remove(existing);
                }
                services.Add(service);
            }
        }

        /// <summary>
        /// Two repositories are equal when they hold equal services.
        /// </summary>
        public bool Equals(IServiceInfoRepository other)
        {
            if (other == null)
            {
                return false;
            }

            var mine = Services;
            var theirs = other.Services;
            // Order does not matter: the counts must be equal and each of this repository's
            // services must equal some service in the other.
            return mine.Count == theirs.Count && mine.All(s => theirs.Any(o => s.Equals(o)));
        }
    }
}
