/*
 * Builds the list of external action item types the sampler offers and registers a well-plate
 * service next to the base services. OnAddServices runs the base registration first, then reads
 * the driver storage service from the same provider and hands it to a new WellPlateService
 * registered as IWellPlateService. OnGetItemTypeList reads the current sampler configuration once.
 * It starts from three items that every sampler gets and appends further items for each capability
 * or installed-hardware flag that is set.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Sampler.Actions;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Collections.Generic;


namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// Sampler Generic IF with G1313A as default id
    /// </summary>
    public class GenericIF : Agilent.LCDrivers.RapidControl.RCDriverBase.GenericIFBase
    {
        /// <summary>
        /// Constructor
        /// </summary> 
        public GenericIF()
            : base("G1313A")
        {
        }

        /// <summary>
        /// Return sampler BO Service
        /// </summary>
        protected override IBOService BOService
        {
            // Supplies the shared sampler business-object service to the base class, the same
            // service ConfigIF returns.
            get { return Services.Service; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            // The base call must come first, because the storage service looked up on the next
            // line is read from this same provider.
            base.OnAddServices(provider);

            IDriverStorageService storageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(IWellPlateService), new WellPlateService(storageService));
        }

        /// <summary>
        /// Sampler RapidControl External Actions 
        /// </summary>
        protected override List<System.Type> OnGetItemTypeList()
        {
            //Common External Action
            List<System.Type> items = new List<System.Type>();

            // The cast assumes the configuration object is a SamplerConfig; any other type throws
            // InvalidCastException here.
            SamplerConfig config = (SamplerConfig)ConfigBO.Config;

            //Support External Actions
            items.Add(typeof(ControlUIItem));
            items.Add(typeof(ResetInjectorItem));
            items.Add(typeof(HomeArmItem));

            if (config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                items.Add(typeof(ReleaseVialItem));
            }

            // Both checks must pass: a model that supports a thermostat but has none installed
            // gets no thermostat item.
            if (config.DeviceCapability.SupportedSamplerCapabilities.IsThermostatSupported && config.IsThermostatInstalled)
            {
                items.Add(typeof(ThermostatContainerItem));
            }

            if (config.IsTrayIlluminationInstalled)
            {
                items.Add(typeof(IlluminationContainerItem));
            }
            if (config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                items.Add(typeof(EditWellplateTypesItem));
                items.Add(typeof(AssignWellplatesItem));
            }

            // The four cleaning and priming items are added or left out together, each start
            // action with its matching stop action.
            if (config.FlexCubeInstalled)
            {
                items.Add(typeof(FlexcubeAutoCleanItem));
                items.Add(typeof(FlexcubeAutocleanStopActionItem));
                items.Add(typeof(FlexcubePrimeItem));
                items.Add(typeof(FlexcubePrimeStopActionItem));
            }

            if (config.IsParkSupported)
            {
                items.Add(typeof(ParkPositionContainerItem));
            }

            // Items appear in the order they were added, with the three unconditional ones first.
            return items;
        }
    }
}
