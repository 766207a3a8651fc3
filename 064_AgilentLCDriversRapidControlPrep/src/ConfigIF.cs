/*
 * Implements the configuration interface for the prep pump cluster driver on top of LCConfigIFBase
 * and four trace interfaces. OnAddServices builds the solvent type, extended solvent type, flow
 * sensor calibration and ISET1 description services from the driver storage service and registers
 * them with the provider. OnConfigChanged then reloads three of them, so it relies on
 * OnAddServices having run first. Trace queries go to ConfigIFTraceImpl, GetSubModuleDescriptions
 * adds one entry per configured pump, and the other overrides supply fixed options, the key slot,
 * display units and an auto-config resolver.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Services = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using JetBrains.Annotations;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
	/// <summary>
	/// This class implements the Rapid Control Server Config Software Interface.
	/// </summary>
	[UsedImplicitly]
	public class ConfigIF : LCConfigIFBase<PrepPumpClusterConfigBO>, IRCConfigIFChromTrace,
		IRCConfigIFAuxTrace, IRCConfigIFMonitorTrace, IRCConfigIFExpectedTrace
	{
		#region private fields

		/// <summary>
		/// Auto-configuration resolver that returns the received XML unchanged, so auto-config data
		/// is used exactly as delivered.
		/// </summary>
		private class PrepPumpClusterAutoConfigResolver : IAutoConfigResolver
		{
			public string GetConfigXml(string autoConfigXml)
			{
				// simply return the received xml;
				// if any changes are needed simply fix them. 
				return autoConfigXml;
			}
		}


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

		/// <summary>
		/// The parameterless constructor fixes the module type string to PrepPumpCluster.
		/// </summary>
		public ConfigIF() : this("PrepPumpCluster")
		{
		}

		public ConfigIF(string moduleType) : base(moduleType)
		{
		}

		/// <summary>
		/// Reloads the services created in OnAddServices; if that has not run yet the fields are
		/// null and this throws NullReferenceException.
		/// </summary>
		protected override void OnConfigChanged(bool firstSetConfigSettings)
		{
			base.OnConfigChanged(firstSetConfigSettings);

			// (re)load the solvent type definitions from config file via service
			m_solventTypeDefinitionsService.Reload();
			m_extendedSolventTypeDefinitionsService.Reload();
			m_flowSensorSolventCalibrationService.Reload();
		}

		protected override void OnAddServices(ServiceProvider provider)
		{
			base.OnAddServices(provider);

			// A direct cast, so a registered object of another type throws InvalidCastException;
			// if GetService returns null, null is passed to each service constructor.
			IDriverStorageService driverStorage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

			// Each service is kept in a field for the reloads in OnConfigChanged and also
			// registered under its interface, so other parts resolving that interface get this
			// same instance.
			m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorage);
			provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

			m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorage);
			provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

			m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorage);
			provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

			m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorage);
			provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
		}

		#region "IRCConfigIFChromTrace"

		void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
		{
			// All eight trace members of the four interfaces pass straight through to
			// ConfigIFTraceImpl; this class adds no logic of its own to them.
			ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
		}

		int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
		}

		#endregion

		#region "IRCConfigIFAuxTrace"

		void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
		}

		int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
		}

		#endregion

		#region "IRCConfigIFMonitorTrace"

		void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
		}

		int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
		}

		#endregion

		#region "IRCConfigIFExpectedTrace"

		void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
		}

		int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
		}

		#endregion

		protected override List<ConfigModuleDescriptionHelper> GetSubModuleDescriptions()
		{
			List<ConfigModuleDescriptionHelper> list = base.GetSubModuleDescriptions();

			// One description is appended per pump sub-config after the base entries; with no pump
			// sub-configs the base list is returned as it is.
			foreach (var pumpConfig in ConfigBO.Config.PumpSubConfigs.PumpSubConfig)
			{
				ConfigModuleDescriptionHelper connectHelper = new ConfigModuleDescriptionHelper();
				// Every pump entry reuses the cluster's address with an empty sub-address and a
				// shared TCPIP port, so each pump is listed on the cluster's connection; only
				// firmware revision, module ID, display name and serial number come from the
				// pump's own config.
				connectHelper.ConnectionInfo.Address = ConfigBO.Config.ConnectionInfo.Address;
				connectHelper.ConnectionInfo.SubAddress = "";
				connectHelper.ConnectionInfo.SharedPort = true;
				connectHelper.ConnectionInfo.Type = "TCPIP";
				connectHelper.ConnectionInfo.Details = "none";
				connectHelper.FirmwareRevision = pumpConfig.FirmwareRevision;
				connectHelper.ModuleID = pumpConfig.ModuleType;
				connectHelper.ModuleDisplayName = pumpConfig.ModuleDisplayType;
				connectHelper.SerialNumber = pumpConfig.SerialNumber;

				list.Add(connectHelper);
			}

			return list;
		}


		protected override IBOService BOService
		{
			get { return Services.Service; }
		}

		protected override void GetConfigOptions(IRCConfigOptions options)
		{
			// The storage name is the same constant for every instance; the expected trace graph
			// stays visible while PDA, SEC and sample identification are switched off.
			options.UniqueStorageName = "AgilentPrepPumpClusterDriver";
			options.HideExpectedTraceGraph = false;
			options.EnablePDA = false;
			options.EnableSEC = false;
			options.SampleIdentification = false;
		}

		protected override int[] GetKeySlots()
		{
			return new[] { 1200 };
		}

		protected override UnitEnum GetDisplayUnit(UnitEnum dataUnit)
		{
			// A new helper is created per call; the resulting display unit depends on both the
			// data unit and the current configuration.
			IModuleUnitHelper helper = new PrepPumpClusterModuleUnitHelperHelpers();
			return helper.GetDisplayUnit(dataUnit, ConfigBO.Config);
		}

		protected override IAutoConfigResolver GetAutoConfigResolver()
		{
			// A new resolver per call; it holds no state, so instances are interchangeable.
			return new PrepPumpClusterAutoConfigResolver();
		}
	}
}
