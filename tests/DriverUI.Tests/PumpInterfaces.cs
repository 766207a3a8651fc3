/*
 * Pump variants of the driver base's configuration, process and generic interfaces for the tests.
 * The configuration and process interfaces use the part service as their BO service. After the
 * base services they register the same solvent, flow sensor and system description services as
 * Pump.CreateServices, over the driver storage found in the provider. The generic interface offers
 * four action item types.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.RapidControl.DataInterfaces;

namespace DriverUI.Tests
{
    /// <summary>
    /// The configuration, process and generic interfaces of a pump on the driver base, as a driver
    /// declares them (the pump driver is not in the build yet).
    /// </summary>
    internal sealed class PumpConfigIF : LCConfigIFBase<PumpConfigBO>
    {
        /// <summary>
        /// This module type becomes the module type of the default configuration.
        /// </summary>
        public PumpConfigIF() : base(Pump.ModuleType)
        {
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            // The base goes first because the driver storage read on the next line is looked up in
            // the provider the base has filled.
            base.OnAddServices(provider);
            var storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
        }

        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            // The unique storage name this interface's configuration reports.
            options.UniqueStorageName = "AgilentPumpDriver";
        }

        protected override int[] GetKeySlots()
        {
            return new[] { 109200 };
        }

        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            // The resolver turns auto-configuration results into a PumpConfig using this
            // interface's service provider and the part service.
            return new PumpResolver(ServiceProvider, Services.Service);
        }

        private sealed class PumpResolver : AutoConfigResolver<PumpConfig>
        {
            public PumpResolver(IServiceProvider serviceProvider, IBOService service) : base(serviceProvider, service)
            {
            }
        }
    }

    internal sealed class PumpProcessIF : LCProcessIFBase<PumpConfigBO, PumpMethodBO>
    {
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            // Same order and services as the configuration interface, so process-side business
            // objects find the same services.
            base.OnAddServices(provider);
            var storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
        }
    }

    internal sealed class PumpGenericIF : GenericIFBase
    {
        public PumpGenericIF() : base(Pump.ModuleType)
        {
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override List<Type> OnGetItemTypeList()
        {
            // GetAllItems yields one item per listed type, so this list sets the item count of
            // four.
            return new List<Type> { typeof(SetErrorMethodItem), typeof(ClearErrorMethodItem), typeof(IdentifyDeviceItem), typeof(IntensityTestItem) };
        }
    }
}
