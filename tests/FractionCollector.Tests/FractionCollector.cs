using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Xunit;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FractionCollector.Tests
{
    /// <summary>
    /// The fraction collector business objects as the driver creates them: the services of the
    /// part's Services.Service factory, with the well plate service on top of the driver storage
    /// the host hands in.
    /// </summary>
    internal static class FractionCollector
    {
        public const string ModuleType = "G1364C";

        public static ServiceProvider CreateServices()
        {
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(IWellPlateService), new WellPlateService(storage));
            return provider;
        }

        public static FractionCollectorConfigBO CreateConfigBO()
        {
            return (FractionCollectorConfigBO)((IConfigBOService)Services.Service).Create(CreateServices(), ModuleType);
        }

        public static FractionCollectorMethodBO CreateMethodBO(FractionCollectorConfigBO configBO)
        {
            return (FractionCollectorMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }
    }
}
