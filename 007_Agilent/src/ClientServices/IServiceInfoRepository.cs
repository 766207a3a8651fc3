/*
 * Store of ServiceInfo entries, read by name or as a whole collection, set as whole objects, and
 * equatable to other repositories.
 */
namespace Agilent.ClientServices
{
    using System;
    using System.Collections.Generic;

    public interface IServiceInfoRepository : IEquatable<IServiceInfoRepository>
    {
        ICollection<ServiceInfo> Services { get; }

        ServiceInfo GetService(string name);

        void SetService(ServiceInfo service);
    }
}
