using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Xunit;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pump.Tests
{
    /// <summary>
    /// The pump business objects as the pump driver creates them: the services of the part's
    /// Services.Service factory, with the solvent and ISET services registered on top of the
    /// driver storage the host hands in.
    /// </summary>
    internal static class Pump
    {
        public const string ModuleType = "G1312A";

        public static ServiceProvider CreateServices()
        {
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
            return provider;
        }

        public static PumpConfigBO CreateConfigBO()
        {
            return (PumpConfigBO)((IConfigBOService)Services.Service).Create(CreateServices(), ModuleType);
        }

        public static PumpMethodBO CreateMethodBO(PumpConfigBO configBO)
        {
            return (PumpMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }
    }
}
