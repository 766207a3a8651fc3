using System;
using System.IO;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MethodMigration.Tests
{
    /// <summary>
    /// What the instrument host does with the method converter and cross-check add-on: it sets the
    /// product type in the core, creates the add-on classes from the add-on assembly by name and
    /// hands them the module, its configuration and the method folder.
    /// </summary>
    internal static class Host
    {
        public const string ConverterClass = "Agilent.ChemStation.RapidControl.MethodMigration.LC1200ChemStationMethodConverter";
        public const string CrossCheckClass = "Agilent.ChemStation.RapidControl.LC1200DriverAddOn.LC1200ChemStationMethodCrossCheck";

        public static T Create<T>(string className)
        {
            var assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Agilent.ChemStation.RapidControl.LC1200DriverAddOn.dll");
            return (T)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(assembly, className);
        }

        public static void SetProductType(string productType)
        {
            HpCore.getInstance().MainCpProxy().SetVarString("_PRODUCTTYPE$", productType);
        }

        /// <summary>The services the pump driver hands its configuration: driver storage and the solvent and ISET definitions on it.</summary>
        public static PumpConfigBO CreatePumpConfigBO()
        {
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
            return (PumpConfigBO)((IConfigBOService)Services.Service).Create(provider, "G1312A");
        }

        /// <summary>The services a detector driver hands its configuration: the driver storage.</summary>
        public static ServiceProvider CreateStorage()
        {
            var provider = new ServiceProvider();
            provider.Add(typeof(IDriverStorageService), new TransientDriverStorageService());
            return provider;
        }

        public static PumpMethodBO CreatePumpMethodBO(PumpConfigBO configBO)
        {
            return (PumpMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>The module instance the host names to the converter.</summary>
        public sealed class Module : IModuleInstanceInfo
        {
            public Module(string moduleID, int instanceNumber)
            {
                ModuleID = moduleID;
                InstanceNumber = instanceNumber;
            }

            public string ModuleID { get; private set; }

            public int InstanceNumber { get; private set; }
        }
    }
}
