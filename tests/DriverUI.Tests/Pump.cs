/*
 * Builds pump configuration and method business objects for the UI tests. The configuration gets a
 * service provider holding driver storage plus the solvent type, flow sensor calibration and
 * system description services built over that storage.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace DriverUI.Tests
{
    /// <summary>
    /// Pump business objects, as the pump driver creates them from the part's service, with the
    /// pump services registered on top of driver storage.
    /// </summary>
    internal static class Pump
    {
        public const string ModuleType = "G1312A";

        /// <summary>
        /// Each call makes a new storage, so configurations created by separate calls share none.
        /// </summary>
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

        /// <summary>
        /// The method is built from the configuration's Config, so a configuration must exist
        /// first.
        /// </summary>
        public static PumpMethodBO CreateMethodBO(PumpConfigBO configBO)
        {
            return (PumpMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }
    }
}
