using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Sampler.Tests
{
    /// <summary>
    /// The services the sampler driver hands its configuration: driver data storage and the
    /// wellplate types kept in it, as the driver builds them.
    /// </summary>
    internal sealed class SamplerServices : IServiceProvider
    {
        private readonly IDriverStorageService m_storage = new TransientDriverStorageService();
        private IWellPlateService m_wellPlateService;

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IDriverStorageService))
            {
                return m_storage;
            }
            if (serviceType == typeof(IWellPlateService))
            {
                return m_wellPlateService ?? (m_wellPlateService = new WellPlateService(m_storage));
            }
            return null;
        }

        /// <summary>A configuration business object of the G1313A autosampler, through the part's service.</summary>
        public static SamplerConfigBO CreateConfigBO()
        {
            return (SamplerConfigBO)((IConfigBOService)Services.Service).Create(new SamplerServices(), "G1313A");
        }
    }
}
