using System;
using BusinessObjects = Agilent.LCDrivers.UID.BusinessObjects;
using AgCustomEnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;
using Agilent.RapidControl.ConfigInterfaces;
using RC_LCBaseBO = Agilent.LCDrivers.LCBaseBO;
using RC_UIDBO = Agilent.LCDrivers.UID.BusinessObjects;
using RC_RCDriverBase = Agilent.LCDrivers.RapidControl.RCDriverBase;
using RC_DataInterfaces = Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.UID.ModuleAccess;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.UID
{
    /// <summary>
    /// The implementation class of RapidControl Module Config Interface.
    /// </summary>
    public class ConfigIF : RC_RCDriverBase.LCConfigIFBase<UIDConfigBO>, IRCConfigIFChromTrace, IRCConfigIFAuxTrace, IRCConfigIFMonitorTrace
    {
        #region Public Methods
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ConfigIF() : this("G1390B")
        {
        }

        /// <summary>
        /// Constructor with ModuleType
        /// </summary>
        /// <param name="moduleType">Module Type supported by this config interface</param>
        public ConfigIF(string moduleType)
            : base(moduleType)
        {
        }
        #endregion

        #region Protected Methods
		protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
		{
			get { return BusinessObjects.Services.Service; }
		}
		#endregion

		#region IRCComponentConfig
		/// <summary>
		/// Setup the config options
		/// </summary>
		/// <param name="options">IRCConfigOptions </param>
		protected override void GetConfigOptions(RC_DataInterfaces.IRCConfigOptions options)
		{
			// This storage name keys where the driver's settings are kept, so changing it means
			// earlier stored settings are no longer found under it.
			options.UniqueStorageName = "AgilentUidDriver";
			options.HideExpectedTraceGraph = false;

			// At any point of time only either PDA / MS / VWD / UID/ DAD or FLD plug-ins should be allowed.
			options.EnablePDA = false;
		    // These plug-ins stay off so that only one detector-type plug-in is active at a time,
		    // as the comment above requires.
		    options.EnableSEC = false;
			options.SampleIdentification = false;
		}

		#endregion

        #region RC_DeviceConfigAdapterBase Implementations
		/// <summary>
		/// Overidden method to return the key slot for the Module. 
		/// </summary>
		/// <returns></returns>
		protected override int[] GetKeySlots()
		{
            // Slot numbers are chosen by device series: Infinity gives 1200, Infinity II gives
            // 108900.
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == RC_LCBaseBO.DeviceSeriesEnum.InfinitySeries)
			return (new int[] { 1200 });
            else if (ConfigBO.Config.DeviceCapability.DeviceSeries == RC_LCBaseBO.DeviceSeriesEnum.InfinityIISeries)
            return (new int[] { 108900 });
			else
              return null;
		}

		#endregion

        #region Overrides

        /// <summary>
        /// Hands the base class a resolver that also applies the UID query results found during
        /// auto-configuration.
        /// </summary>
        protected override RC_RCDriverBase.IAutoConfigResolver GetAutoConfigResolver()
        {
            return new UIDAutoConfigResolver(ServiceProvider);
        }

        #endregion

        #region private class : UIDAutoConfigResolver
        private class UIDAutoConfigResolver : RC_RCDriverBase.AutoConfigResolver<RC_UIDBO.UIDConfig>
        {
            public UIDAutoConfigResolver(IServiceProvider serviceProvider)
                : base(serviceProvider, RC_UIDBO.Services.Service)
            {
            }

            /// <summary>
            /// The base settings go in first, and then the module's query results are applied on
            /// top of them.
            /// </summary>
            protected override void SetAutoConfigSettings(RC_LCBaseBO.AutoConfigResultType autoConfigResult, RC_UIDBO.UIDConfig config)
            {
                base.SetAutoConfigSettings(autoConfigResult, config);

                // process main module config results
                if (autoConfigResult.MainModuleConfigResult.QueryResults != null)
                {
                    // This step is skipped when the main module returned no query results, so the
                    // config keeps whatever the base call set.
                    UIDModuleAccess.ProcessConfigQueryResults(autoConfigResult.MainModuleConfigResult.QueryResults, config);
                }
            }
        }

        #endregion

        #region Implementation of IRCConfigIFChromTrace

        /// <summary>
        /// Get chrom trace information
        /// </summary>
        /// <param name="traceNumber">
        /// The ordinal of the chrom traces
        /// </param>
        /// <param name="traceConfig">
        /// IRCChromTraceInfo object from trace trigger
        /// </param>
        void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out RC_DataInterfaces.IRCChromTraceInfo traceConfig)
        {
            // The shared trace implementation fills the trace info first; this method only changes
            // the axis title afterwards.
            ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);

            try
            {
                // Only trace 1 gets the user-defined analog-in unit as its Y-axis title; other
                // trace numbers and a null result keep the shared defaults.
                if (traceConfig != null && traceNumber == 1)
                {
                    // A failure reading the unit from the config is caught below, so the trace
                    // still comes back with its default title.
                    traceConfig.YAxisTitle = ConfigBO.Config.AnalogInSource.AnalogInSignalUnit;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and dropped so that a missing unit never stops the trace
                // from being built.
                AgCustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("GetChromTraceInfo: Faild to update user-defined unit! TraceNumber:[{0}, Error:[{1}]];", traceNumber, ex.Message), AgCustomEnterpriseLogging.LoggingPriorities.MEDIUM);
            }
        }

        /// <summary>
        /// Gets the total number of chrom traces for graph displaying and data
        /// inserting.
        /// </summary>
        /// <returns>
        /// Returns total number of chrom traces
        /// </returns>
        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
        }

        #endregion

        #region Implementation of IRCConfigIFAuxTrace

        /// <summary>
        /// Get Aux trace information
        /// </summary>
        /// <param name="traceNumber">
        /// The ordinal of the aux traces
        /// </param>
        /// <param name="traceConfig">
        /// IRCAuxTraceInfo object from trace trigger
        /// </param>
        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out RC_DataInterfaces.IRCAuxTraceInfo traceConfig)
        {
            // The aux traces follow the same rule as the chrom traces: the shared info comes
            // first, then trace 1 is relabelled.
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);

            try
            {
                if (traceConfig != null && traceNumber == 1)
                {
                    // This uses the same unit source as the chrom and monitor traces, so all three
                    // axis titles always match.
                    traceConfig.YAxisTitle = ConfigBO.Config.AnalogInSource.AnalogInSignalUnit;
                }
            }
            catch (Exception ex)
            {
                AgCustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("GetAuxTraceInfo: Faild to update user-defined unit! TraceNumber:[{0}, Error:[{1}]];", traceNumber, ex.Message), AgCustomEnterpriseLogging.LoggingPriorities.MEDIUM);
            }
        }

        /// <summary>
        /// Gets the total number of aux traces for graph displaying and data
        /// inserting.
        /// </summary>
        /// <returns>
        /// Returns total number of aux traces
        /// </returns>
        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        #endregion

        #region Implementation of IRCConfigIFMonitortrace

        /// <summary>
        /// Get monitor trace information
        /// </summary>
        /// <param name="traceNumber">
        /// The ordinal of the monitor traces
        /// </param>
        /// <param name="traceConfig">
        /// IRCMonitorTraceInfo object from trace trigger
        /// </param>
        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out RC_DataInterfaces.IRCMonitorTraceInfo traceConfig)
        {
            // The monitor traces follow the same pattern: the shared info comes first, then trace
            // 1 gets the user-defined unit.
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);

            try
            {
                if (traceConfig != null && traceNumber == 1)
                {
                    // Any exception here is caught and logged below, so the caller still receives
                    // the shared trace info.
                    traceConfig.YAxisTitle = ConfigBO.Config.AnalogInSource.AnalogInSignalUnit;
                }
            }
            catch (Exception ex)
            {
                AgCustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("GetMonitorTraceInfo: Faild to update user-defined unit! TraceNumber:[{0}, Error:[{1}]];", traceNumber, ex.Message), AgCustomEnterpriseLogging.LoggingPriorities.MEDIUM);
            }
        }

        /// <summary>
        ///  Get the total number of monitor traces for graph displaying and data
        ///  inserting
        /// </summary>
        /// <returns>
        /// Returns total number of monitor traces
        /// </returns>
        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        #endregion
    }
}
