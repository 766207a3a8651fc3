using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Services = Agilent.LCDrivers.Vwd.BusinessObjects.Services;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VwdRid.Tests
{
    /// <summary>
    /// The services the detector drivers hand their configuration: the driver data storage.
    /// </summary>
    internal sealed class DriverServices : IServiceProvider
    {
        private readonly IDriverStorageService m_storage = new TransientDriverStorageService();

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IDriverStorageService) ? m_storage : null;
        }

        /// <summary>A configuration business object of the given detector type, through the part's service.</summary>
        public static VwdConfigBO CreateVwdConfigBO(string moduleType)
        {
            return (VwdConfigBO)((IConfigBOService)Services.Service).Create(new DriverServices(), moduleType);
        }

        /// <summary>A configuration business object of the G1362A refractive index detector, through the part's service.</summary>
        public static RidConfigBO CreateRidConfigBO()
        {
            return (RidConfigBO)((IConfigBOService)Agilent.LCDrivers.Rid.BusinessObjects.Services.Service).Create(new DriverServices(), "G1362A");
        }
    }
}
