/*
 * Provides the cluster's process interface on top of the LC base class. It registers three solvent
 * and calibration services, plus the system description service, in the host's service provider,
 * all built on the driver storage service that the provider already holds. The three services kept
 * in fields are reloaded whenever the configuration changes. OnAddServices must therefore run
 * before the first OnConfigChanged.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Services = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
	/// <summary>
	/// The process interface the host creates for the cluster: the cluster method's defaults,
	/// validation and run time, with the services the cluster's pump part asks for, as the other
	/// interfaces of the driver register them.
	/// </summary>
	public class ProcessIF : LCProcessIFBase<PrepPumpClusterConfigBO, PrepPumpClusterMethodBO>
	{
		/// <summary>
		/// Kept only so OnConfigChanged can reload them; they stay null until OnAddServices runs.
		/// </summary>
		private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
		private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
		private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;

		protected override IBOService BOService
		{
			// The shared business object service of the prep pump cluster.
			get { return Services.Service; }
		}

		protected override void OnAddServices(ServiceProvider provider)
		{
			// The base registers its services first; the driver storage service is then read from
			// the same provider.
			base.OnAddServices(provider);

			IDriverStorageService driverStorage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

			m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorage);
			provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

			m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorage);
			provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

			m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorage);
			provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

			// Not kept in a field, so it is never reloaded on configuration changes.
			provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(driverStorage));
		}

		protected override void OnConfigChanged(bool firstSetConfigSettings)
		{
			// The services reload after the base has applied the new configuration.
			base.OnConfigChanged(firstSetConfigSettings);

			m_solventTypeDefinitionsService.Reload();
			m_extendedSolventTypeDefinitionsService.Reload();
			m_flowSensorSolventCalibrationService.Reload();
		}
	}
}
