using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.ChemStation.RapidControl.LC1200DriverAddOn
{
	/// <summary>
	/// This class provides a static service factory to obtain
	/// "business objects" for LC1200 driver configurations.
	/// The services are provided for each LC 1200 driver supported 
	/// by the LC1200DriverAddOn driver.
	/// </summary>
	/// <example>The example below shows how to obtain LC1200 driver configurations
	/// using the ConfigBOfactory:
	/// <code>
	/// DadConfigBO dadConfigBo = ConfigBOFactory.DadConfigBO();
	/// </code></example>
	internal static class ConfigBOFactory
	{
		/// <summary>
		/// The service provider used to create the config BOs
		/// </summary>
		private static ServiceProvider m_ServiceProvider = InitServiceProvider();

        /// <summary>
        /// Builds the one provider shared by every config BO created through this factory. It runs
        /// once, from the static field initializer, so every service registered here lives for the
        /// lifetime of the application domain.
        /// </summary>
        public static ServiceProvider InitServiceProvider()
        {
            // A new provider is created here and returned at the end, so each call yields an
            // independent set of services.
            ServiceProvider provider = new ServiceProvider();

            // The storage service must be registered first, because the solvent, calibration and
            // system description services below are built from the instance fetched back out of
            // the provider.
            provider.Add(typeof(IDriverStorageService), new TransientDriverStorageService());

            // This is the instance passed to the four definition services, so they all share the
            // same storage.
            IDriverStorageService driverStorage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            // Registered under interfaces so config BOs can look up solvent type definitions
            // through the provider instead of building their own.
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(driverStorage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(driverStorage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(driverStorage));
            // All four definition services take the same driver storage, so data one of them
            // stores is visible to the others.
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(driverStorage));

            return provider;
        }
        /// <summary>
		/// This method returns the LC1200 pump config BO
		/// </summary>
		/// <returns>LC1200 pump config BO</returns>
		public static PumpConfigBO PumpConfigBO()
		{
			// Every config method passes the shared provider, so all config BOs see the same
			// storage and definition services. The cast throws InvalidCastException if Create
			// returns a different type.
			return (PumpConfigBO)((IConfigBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 column compartment config BO
		/// </summary>
		/// <returns>LC1200 columncomp config BO</returns>
		public static ColumnCompConfigBO ColumnCompConfigBO()
		{
			// Same pattern as the pump: the shared provider goes in and the result is cast to the
			// concrete config type.
			return (ColumnCompConfigBO)((IConfigBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 dad config BO
		/// </summary>
		/// <returns>LC1200 dad config BO</returns>
		public static DadConfigBO DadConfigBO()
		{
			return (DadConfigBO)((IConfigBOService)Agilent.LCDrivers.Dad.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 sampler config BO
		/// </summary>
		/// <returns>LC1200 sampler config BO</returns>
		public static SamplerConfigBO SamplerConfigBO()
		{
			return (SamplerConfigBO)((IConfigBOService)Agilent.LCDrivers.Sampler.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 columnComp cluster config BO
		/// </summary>
		/// <returns>LC1200 columnComp cluster config BO</returns>
		public static ColumnCompClusterConfigBO ColumnCompClusterConfigBO()
		{
			// The cluster config is created by its own Service class, separate from the single
			// column compartment above.
			return (ColumnCompClusterConfigBO)((IConfigBOService)Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 RID config BO
		/// </summary>
		/// <returns>LC1200 RID config BO</returns>
		public static RidConfigBO RidConfigBO()
		{
			return (RidConfigBO)((IConfigBOService)Agilent.LCDrivers.Rid.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 FLD config BO
		/// </summary>
		/// <returns>LC1200 FLD config BO</returns>
		public static FldConfigBO FldConfigBO()
		{
			return (FldConfigBO)((IConfigBOService)Agilent.LCDrivers.Fld.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 VWD config BO
		/// </summary>
		/// <returns>LC1200 VWD config BO</returns>
		public static VwdConfigBO VwdConfigBO()
		{
			return (VwdConfigBO)((IConfigBOService)Agilent.LCDrivers.Vwd.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 pump-valve cluster config BO
		/// </summary>
		/// <returns>LC1200 pump-valve cluster config BO</returns>
		public static PumpValveClusterConfigBO PumpValveClusterConfigBO()
		{
			// The pump-valve cluster has its own Service class, distinct from the pump and valve
			// ones.
			return (PumpValveClusterConfigBO)((IConfigBOService)Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 valve config BO
		/// </summary>
		/// <returns>LC1200 valve config BO</returns>
		public static ValveConfigBO ValveConfigBO()
		{
			return (ValveConfigBO)((IConfigBOService)Agilent.LCDrivers.Valve.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 ELSD config BO
		/// </summary>
		/// <returns>LC1200 ELSD config BO</returns>
		public static ElsdConfigBO ElsdConfigBO()
		{
			// The ELSD is created from the non-LC driver assembly, yet it still receives the same
			// provider.
			return (ElsdConfigBO)((IConfigBOService)Agilent.NonLCDrivers.Elsd.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 CE config BO
		/// </summary>
		/// <returns>LC1200 CE config BO</returns>
		public static CEConfigBO CEConfigBO()
		{
			return (CEConfigBO)((IConfigBOService)Agilent.LCDrivers.CE.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}

		/// <summary>
		/// This method returns the LC1200 fractioncollector config BO
		/// </summary>
		/// <returns>LC1200 fractioncollector config BO</returns>
		public static FractionCollectorConfigBO FractionCollectorConfigBO()
		{
			// Like the other config methods, this one depends on the static provider having been
			// initialized before the first call.
			return (FractionCollectorConfigBO)((IConfigBOService)Agilent.LCDrivers.FractionCollector.BusinessObjects.Services.Service).Create(m_ServiceProvider);
		}
		
	}
}
