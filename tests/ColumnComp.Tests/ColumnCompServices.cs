using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ColumnComp.Tests
{
    /// <summary>
    /// The services the column compartment driver hands its configuration: the driver data storage.
    /// </summary>
    internal sealed class ColumnCompServices : IServiceProvider
    {
        private readonly IDriverStorageService m_storage = new TransientDriverStorageService();

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IDriverStorageService) ? m_storage : null;
        }

        /// <summary>A configuration business object of a column compartment, through the part's service.</summary>
        public static ColumnCompConfigBO CreateConfigBO(string moduleType)
        {
            return (ColumnCompConfigBO)((IConfigBOService)Services.Service).Create(new ColumnCompServices(), moduleType);
        }
    }
}
