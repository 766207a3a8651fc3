/*
 * Registers a fraction collector driver with Rapid Control on top of GenericIFBase, passing its
 * model string to the base constructor. During service setup it adds a well plate service backed
 * by the driver storage service that the provider already holds. It then builds the list of item
 * types shown to the user from the current configuration. Some items are always listed and others
 * depend on the thermostat and illumination settings.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Infragistics.Win.UltraWinExplorerBar;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.DriverItems;
using Agilent.LCDrivers.FractionCollector.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.FractionCollector.Actions;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// The class represents the Rapid Control Front-end Plugin driver.
    /// It re-implements some of standard Rapid Control APIs making it
    /// appear like a regular standalone driver to Rapid Control
    /// </summary>
    public class GenericIF : GenericIFBase
    {
        #region Instance Methods

        public GenericIF()
            : base("G1364C")
        {
        }

        /// <summary>
        /// Provides the Fraction Collector business object service.
        /// </summary>
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>Provides actions to perform after instantiation.</summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            //call the base class
            base.OnAddServices(provider);

            //add well plate service
            IDriverStorageService storageService =
                (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            // The storage service is looked up after the base call, so the well plate service is
            // built on whatever the provider holds by then.
            provider.Add(typeof(IWellPlateService), new WellPlateService(storageService));
        }

        protected override List<Type> OnGetItemTypeList()
        {
            List<Type> itemTypeList = new List<Type>();

            // The cast throws if the configuration object is not a FractionCollectorConfig.
            FractionCollectorConfig fractionCollectorConfig = (FractionCollectorConfig)ConfigBO.Config;

            // ControlUIItem is added when either container below will be added. For example, with
            // illumination only, the list gets ControlUIItem and IlluminationContainerItem but no
            // ThermostatContainerItem.
            if ((fractionCollectorConfig.DeviceCapability.SupportedFractionCollectorCapabilities
                .IsThermostatSupported && fractionCollectorConfig.IsThermostatInstalled)
                || fractionCollectorConfig.IsTrayIlluminationInstalled)
            {
                itemTypeList.Add(typeof(ControlUIItem));
            }

            // These four items do not depend on the configuration, so the list is never empty.
            itemTypeList.Add(typeof(ResetFractionCollectorItem));
            itemTypeList.Add(typeof(ResetFractionVolumeItem));
            itemTypeList.Add(typeof(ResetFunnelTrayVolumeItem));
            itemTypeList.Add(typeof(MoveNeedleContainerItem));

            if (fractionCollectorConfig.DeviceCapability.SupportedFractionCollectorCapabilities
                .IsThermostatSupported && fractionCollectorConfig.IsThermostatInstalled)
            {
                itemTypeList.Add(typeof(ThermostatContainerItem));
            }

            if (fractionCollectorConfig.IsTrayIlluminationInstalled)
            {
                itemTypeList.Add(typeof(IlluminationContainerItem));
            }

            // The order of the returned list follows the order of these adds, with
            // EditWellplateTypesItem last.
            itemTypeList.Add(typeof(EditWellplateTypesItem));

            return itemTypeList;
        }
        #endregion Instance Methods
    }
}
