using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.ModuleAccess;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Services = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ControlInterfaces;
using JetBrains.Annotations;
using EventLogEntryType = System.Diagnostics.EventLogEntryType;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
	/// <summary>
	/// Implementation of the module control interface.
	/// </summary>
	[UsedImplicitly]
	public class ControlIF : ControlIFBase<PrepPumpClusterConfigBO,
		PrepPumpClusterMethodBO, PrepPumpClusterStatusBO, PrepPumpClusterModuleAccess>
	{
		/// <summary>
		/// CTOR.
		/// No special action here.
		/// (Cannot reference items which are not already initialized)
		/// </summary>
		public ControlIF()
			: base("PrepPumpCluster")
		{
		}

		/// <summary>
		/// Business objects are resolved through the shared Services.Service.
		/// </summary>
		protected override IBOService BOService
		{
			get { return Services.Service; }
		}

		#region Event handler methods

		/// <summary>
		/// Services must be registered before OnConfigChanged runs, because that method calls
		/// Reload on these fields and a null field would throw.
		/// </summary>
		protected override void OnAddServices(ServiceProvider provider)
		{
			base.OnAddServices(provider);

			IDriverStorageService driverStorage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

			m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorage);
			provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

			m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorage);
			provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

			m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorage);
			provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

			m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorage);
			provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
		}



		/// <summary>
		/// Called when config settings have been changed.
		/// </summary>
		/// <param name="firstSetConfigSettings"></param>
		protected override void OnConfigChanged(bool firstSetConfigSettings)
		{
			// The base handler runs first, so the config is already applied before the definitions
			// are read again from storage.
			base.OnConfigChanged(firstSetConfigSettings);

			// (re)load the solvent type definitions from config file via service
			m_solventTypeDefinitionsService.Reload();
			m_extendedSolventTypeDefinitionsService.Reload();
			// As in ConfigIF, the ISET1 descriptions service is not reloaded on config change.
			m_flowSensorSolventCalibrationService.Reload();
		}
		#endregion

		#region LCControlIFBase Implementation

		/// <summary>
		/// Creates the module access object.
		/// </summary>
		/// <returns></returns>
		protected override PrepPumpClusterModuleAccess CreateModuleAccess()
		{
			// Module access is built from the current config; m_LCDevDrv comes from the base
			// class.
			return new PrepPumpClusterModuleAccess(m_LCDevDrv, ConfigBO.Config);
		}

		protected override IModuleUnitHelper OnGetModuleUnitHelper()
		{
			return new PrepPumpClusterModuleUnitHelperHelpers();
		}
		#endregion

		/// <summary>
		/// Merge configuration changes initiated from AutoConfig
		/// </summary>
		/// <param name="newConfig"></param>
		protected override void OnMergeConfigChanges(PrepPumpClusterConfigBO newConfig)
		{
			// No cluster-specific merge is done; only the base merge of the AutoConfig result is
			// applied.
			base.OnMergeConfigChanges(newConfig);
		}

		#region private fields
		/// <summary>
		/// SolventTypeDefinitionsService - for shared access to solvent type definitions
		/// from all actions and UI parts
		/// </summary>
		private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;

		/// <summary>
		/// ExtendedSolventTypeDefinitionsService - for shared access to extended solvent type definitions
		/// from all actions and UI parts.
		/// </summary>
		private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;

		/// <summary>
		/// FlowSensorSolventCalibratinoDefinitionsService - for shared access to FlowSensor
		/// solvent calibration definitions from all actions and UI parts
		/// </summary>
		private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;

		/// <summary>
		/// iset1SystemDescriptionsService - for shared access to ISET1 System definitions
		/// from all actions and UI parts
		/// </summary>
		private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;
		#endregion
	}
}
