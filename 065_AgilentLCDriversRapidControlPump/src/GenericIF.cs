/*
 * Pump-specific layer over GenericIFBase that builds, registers and reloads solvent and system
 * description services, and chooses which action item types to offer. OnAddServices builds three
 * services on one IDriverStorageService, registers them with the provider and keeps them in
 * fields. OnFirstSetConfigSettings then reloads those same instances, so it relies on
 * OnAddServices having run first, since that is the only place the fields are set.
 * OnGetItemTypeList reads the pump configuration's capability flags to choose the item types.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.Pump
{
	public class GenericIF : GenericIFBase
	{
		#region Member Variables
		/// <summary>
		/// Kept as fields so the instances registered with the provider are the ones reloaded
		/// later; they stay null until OnAddServices runs.
		/// </summary>
		ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
		IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
	    private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;
		#endregion

		#region Constructor(s) and Static Member Variables
		public GenericIF()
			:
			base("G1312A")
		{
		}

		protected override IBOService BOService
		{
			get { return Services.Service; }
		}

		/// <summary>
		/// Adds the service that are specific to the module specific BusinessObject class
		/// and the RapidControl generic IF.
		/// </summary>
		/// <param name="provider"></param>
		protected override void OnAddServices(ServiceProvider provider)
		{
			base.OnAddServices(provider);
			// All three services share this single storage service instance.
			IDriverStorageService driverStorageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
			m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorageService);
			provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);
			m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);
			m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorageService);
			provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
		}


        /// <summary>
        /// Reloads additional resources
        /// </summary>
        protected override void OnFirstSetConfigSettings()
        {
            base.OnFirstSetConfigSettings();
            m_solventTypeDefinitionsService.Reload();
            m_extendedSolventTypeDefinitionsService.Reload();

            // The cast throws InvalidCastException if the configuration object is not a
            // PumpConfig.
            var driverConfiguration = (PumpConfig)ConfigBO.Config;
            // An unspecified emulation flag counts as disabled, so the system descriptions reload
            // only when the flag is both specified and true.
            if (driverConfiguration.IsEmulationModeEnabledSpecified && driverConfiguration.IsEmulationModeEnabled)
		    {
				m_iSET1SystemDescriptionsService.Reload();
			}
        }
		#endregion

		#region Internal Methods
		/// <summary>
		/// Three item types are always returned, and each supported capability adds one more in the
		/// order checked. For example, a pump supporting only priming yields four types, ending
		/// with PrimeContainerItem.
		/// </summary>
		protected override List<Type> OnGetItemTypeList()
		{
			var items = new List<Type>();
			Agilent.LCDrivers.Pump.BusinessObjects.PumpConfig config = (Agilent.LCDrivers.Pump.BusinessObjects.PumpConfig)ConfigBO.Config;
			items.Add(typeof(Agilent.LCDrivers.RapidControl.Pump.Actions.ControlUIItem));
			items.Add(typeof(Agilent.LCDrivers.RapidControl.Pump.Actions.PowerContainerItem));
			items.Add(typeof(Agilent.LCDrivers.RapidControl.Pump.Actions.BottleFillingsItem));
            
			if (config.DeviceCapability.SupportedPumpCapabilities.IsExtendedPurgingSupported)
			{
				items.Add(typeof(Agilent.LCDrivers.RapidControl.Pump.Actions.PurgeContainerItem));
			}

		    if (config.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
		    {
		        items.Add(typeof (CapNanoPurgeContainerItem));
		    }

            if (config.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
            {
                items.Add(typeof(FastCompositionChangeContainerItem));
            }
            
            if(config.DeviceCapability.SupportedPumpCapabilities.IsPrimingSupported)
			{
				items.Add(typeof(Agilent.LCDrivers.RapidControl.Pump.Actions.PrimeContainerItem));
			}

		    if(config.DeviceCapability.SupportedPumpCapabilities.IsConditioningSupported)
		    {
                items.Add(typeof(ConditioningContainerItem));
		    }

            // Filter back-flush and automatic purge are independent of the purge checks above, so
            // several purge-related items can appear together.
            if (config.DeviceCapability.SupportedPumpCapabilities.IsFilterBackFlushSupported)
                items.Add(typeof(FilterBackFlushContainerItem));
            

            if (config.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
                items.Add(typeof (PrepPurgeContainerItem));

			return items;
		}
		#endregion
	}
}
