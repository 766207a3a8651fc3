using System;
using Agilent.DriverBase.DriverBaseBO;

namespace ColumnCompDrivers.Tests
{
    /// <summary>
    /// The services the host hands the cluster's business objects: the driver data storage.
    /// </summary>
    internal sealed class DriverServices : IServiceProvider
    {
        private readonly IDriverStorageService m_storage = new TransientDriverStorageService();

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IDriverStorageService) ? m_storage : null;
        }
    }
}
