using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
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
	/// "business objects" for LC1200 driver methods.
	/// The services are provided for each LC 1200 driver supported 
	/// by the LC1200DriverAddOn driver.
	/// </summary>
	/// <example>The example below shows how to obtain LC1200 driver methods
	/// using the MethodBOfactory:
	/// <code>
	/// DadConfigBO dadConfigBo = ConfigBOFactory.DadConfigBO();
	/// DadMethodBO dadMethodBo = MethodBOFactory.DadMethodBO(dadConfigBo);
	/// </code></example>
	internal static class MethodBOFactory
	{
		/// <summary>
		/// The service provider of the method BO factory
		/// </summary>
		private static ServiceProvider m_ServiceProvider = new ServiceProvider();

		/// <summary>
		/// This method returns the LC1200 pump method BO
		/// </summary>
		/// <param name="config">The LC1200 pump config to handle</param>
		/// <returns>LC1200 pump method BO</returns>
		public static PumpMethodBO PumpMethodBO(IConfiguration config)
		{
			// Method BOs are built from the config passed in, not from the provider field. The
			// caller must pass the pump config, and a mismatched config or an unexpected result
			// type makes the cast throw.
			return (PumpMethodBO)((IMethodBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 column compartment method BO
		/// </summary>
		/// <param name="config">The LC1200 columncomp config to handle</param>
		/// <returns>LC1200 columncomp method BO</returns>
		public static ColumnCompMethodBO ColumnCompMethodBO(IConfiguration config)
		{
			// The config passed in should come from ConfigBOFactory.ColumnCompConfigBO so the
			// method matches its configuration.
			return (ColumnCompMethodBO)((IMethodBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 dad method BO
		/// </summary>
		/// <param name="config">The LC1200 dad config to handle</param>
		/// <returns>LC1200 dad method BO</returns>
		public static DadMethodBO DadMethodBO(IConfiguration config)
		{
			// The DAD method is created from the DAD config, as in the class example.
			return (DadMethodBO)((IMethodBOService)Agilent.LCDrivers.Dad.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 sampler method BO
		/// </summary>
		/// <param name="config">The LC1200 sampler config to handle</param>
		/// <returns>LC1200 sampler method BO</returns>
		public static SamplerMethodBO SamplerMethodBO(IConfiguration config)
		{
			// Both this method and SamplerPretreatmentBO use the sampler Service, but only the
			// pretreatment call casts the config to ILCConfiguration. That selects a different
			// Create overload, and the cast throws InvalidCastException if the config does not
			// implement ILCConfiguration.
			return (SamplerMethodBO)((IMethodBOService)Agilent.LCDrivers.Sampler.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 sampler pretreat method BO
		/// </summary>
		/// <param name="config">The LC1200 sampler pretreat config to handle</param>
		/// <returns>LC1200 sampler pretreatment BO</returns>
		public static SamplerPretreatmentBO SamplerPretreatmentBO(IConfiguration config)
		{
			// The explicit ILCConfiguration cast is what makes Create return a pretreatment BO
			// instead of a sampler method BO. Removing it changes the overload and breaks the cast
			// on the result.
			return (SamplerPretreatmentBO)((IPretreatmentBOService)Agilent.LCDrivers.Sampler.BusinessObjects.Services.Service).Create((ILCConfiguration)config);
		}
		

		/// <summary>
		/// This method returns the LC1200 columnComp cluster method BO
		/// </summary>
		/// <param name="config">The LC1200 columnComp cluster config to handle</param>
		/// <returns>LC1200 columnComp cluster method BO</returns>
		public static ColumnCompClusterMethodBO ColumnCompClusterMethodBO(IConfiguration config)
		{
			// The result is cast to the cluster method type, so only a column compartment cluster
			// config should be passed.
			return (ColumnCompClusterMethodBO)((IMethodBOService)Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 RID method BO
		/// </summary>
		/// <param name="config">The LC1200 RID config to handle</param>
		/// <returns>LC1200 RID method BO</returns>
		public static RidMethodBO RidMethodBO(IConfiguration config)
		{
			return (RidMethodBO)((IMethodBOService)Agilent.LCDrivers.Rid.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 FLD method BO
		/// </summary>
		/// <param name="config">The LC1200 FLD config to handle</param>
		/// <returns>LC1200 FLD method BO</returns>
		public static FldMethodBO FldMethodBO(IConfiguration config)
		{
			return (FldMethodBO)((IMethodBOService)Agilent.LCDrivers.Fld.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 VWD method BO
		/// </summary>
		/// <param name="config">The LC1200 VWD config to handle</param>
		/// <returns>LC1200 VWD method BO</returns>
		public static VwdMethodBO VwdMethodBO(IConfiguration config)
		{
			return (VwdMethodBO)((IMethodBOService)Agilent.LCDrivers.Vwd.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 pump-valve cluster method BO
		/// </summary>
		/// <param name="config">The LC1200 pump-valve cluster config to handle</param>
		/// <returns>LC1200 pump-valve cluster method BO</returns>
		public static PumpValveClusterMethodBO PumpValveClusterMethodBO(IConfiguration config)
		{
			// The pump-valve cluster config should be passed here, not a separate pump or valve
			// config.
			return (PumpValveClusterMethodBO)((IMethodBOService)Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service).Create(config);
		}

        /// <summary>
        /// This method returns the LC1200 valve method BO
        /// </summary>
        /// <param name="config">The LC1200 valve config to handle</param>
        /// <returns>LC1200 valve method BO</returns>
        public static ValveMethodBO ValveMethodBO(IConfiguration config)
        {
            // The valve method BO is created from the valve config supplied by the caller.
            return (ValveMethodBO)((IMethodBOService)Agilent.LCDrivers.Valve.BusinessObjects.Services.Service).Create(config);
        }

		/// <summary>
		/// This method returns the LC1200 ELSD method BO
		/// </summary>
		/// <param name="config">The LC1200 ELSD config to handle</param>
		/// <returns>LC1200 ELSD method BO</returns>
		public static ElsdMethodBO ElsdMethodBO(IConfiguration config)
		{
			// The ELSD method comes from the non-LC driver assembly but follows the same config-in
			// pattern.
			return (ElsdMethodBO)((IMethodBOService)Agilent.NonLCDrivers.Elsd.BusinessObjects.Services.Service).Create(config);
		}

		/// <summary>
		/// This method returns the LC1200 CE method BO
		/// </summary>
		/// <param name="config">The LC1200 CE config to handle</param>
		/// <returns>LC1200 CE method BO</returns>
		public static CEMethodBO CEMethodBO(IConfiguration config)
		{
			return (CEMethodBO)((IMethodBOService)Agilent.LCDrivers.CE.BusinessObjects.Services.Service).Create(config);
		}
		/// <summary>
		/// This method returns the LC1200 FractionCollector method BO
		/// </summary>
		/// <param name="config">The LC1200 FractionCollector config to handle</param>
		/// <returns>LC1200 FractionCollector method BO</returns>
		public static FractionCollectorMethodBO FractionCollectorMethodBO(IConfiguration config)
		{
			// The cast throws InvalidCastException if the supplied config yields a different BO
			// type.
			return (FractionCollectorMethodBO)((IMethodBOService)Agilent.LCDrivers.FractionCollector.BusinessObjects.Services.Service).Create(config);
		}
	}
}
