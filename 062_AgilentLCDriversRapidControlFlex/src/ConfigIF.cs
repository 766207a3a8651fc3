/*
 * Supplies the RapidControl configuration interface for the FlexCube driver on top of
 * LCConfigIFBase<FlexCubeConfigBO>. The overrides give the base class the driver's storage name
 * and feature options, the key slots chosen by the configured device series, and the resolver used
 * for auto configuration. Each trace interface method forwards unchanged to the static
 * ConfigIFTraceImpl helper, so trace counts and trace descriptions are produced there. The nested
 * resolver first applies the base auto-config settings and then hands the instrument's option and
 * query replies, together with the config, to FlexCubeModuleAccess.
 */
using System;
using System.Collections.Generic;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using System.Diagnostics;



using System.Diagnostics.CodeAnalysis;

using Microsoft.Win32;


using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.RapidControl.RCDriverBase;

using Agilent.LCDrivers.FlexCube.ModuleAccess;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
    /// <summary>
    /// ConfigIF implementation.
    /// </summary>
	public class ConfigIF : LCConfigIFBase<FlexCubeConfigBO>,
        IRCConfigIFChromTrace,
		IRCConfigIFAuxTrace,
        IRCConfigIFMonitorTrace,
		IRCConfigIFExpectedTrace,
        IRCConfigIFUVSpectrumTrace,
        IRCConfigIFSpectraMonitorTrace
    {
        #region Structors

        /// <summary>
        /// Initializes a new instance of the ConfigIF class.
        /// </summary>
        public ConfigIF() : this("G4227A")
		{
        }

        /// <summary>
        /// The module type string goes straight to the base; the parameterless constructor supplies
        /// a fixed default type.
        /// </summary>
        public ConfigIF(string moduleType)
            : base(moduleType)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Gets the driver BO service.
        /// </summary>
        /// <value>The BO service.</value>
        protected override IBOService BOService
        {
            // This property and the nested resolver both use the same Services.Service instance.
            get { return Services.Service; }
        }

        /// <summary>
        /// Get custom config options which are specific for this driver.
        /// </summary>
        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            // the name can't be changed after release, as it is used for storage.
            options.UniqueStorageName = "AgilentFlexCubeDriver";
            // The expected trace graph stays shown; its trace data comes from the
            // IRCConfigIFExpectedTrace methods below.
            options.HideExpectedTraceGraph = false;

            // PDA, SEC and sample identification are all switched off for this driver.
            options.EnablePDA = false;
            options.EnableSEC = false;
            options.SampleIdentification = false;
        }

        /// <summary>
        /// Key Slot Identifier is dependent on the device series.
        /// </summary>
        protected override int[] GetKeySlots()
        {
            // Each known device series maps to exactly one key slot: G1200 gives 1200 and LC1200
            // gives 108900.
            if (this.ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.G1200)
            {
                return new int[] { 1200 };
            }
            else if (this.ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC1200)
            {
                return new int[] { 108900 };
            }

            // Any other series yields null rather than an empty array.
            return null;            
        }

        /// <summary>
        /// Overriden base class method.
        /// </summary>
        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            // A new resolver is built on each call and shares this instance's service provider.
            return new FlexCubeAutoConfigResolver(this.ServiceProvider);
        }

        #endregion

        #region Interface IRCConfigIFChromTrace

        /// <summary>
        /// Explicit implementation: it can be called only through the interface, not through a
        /// ConfigIF reference.
        /// </summary>
        void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
        }

        #endregion

        #region Interface IRCConfigIFAuxTrace

        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        #endregion

        #region Interface UV Spectrum Trace

        /// <summary>
        /// Unlike the chrom, aux, monitor and expected trace methods, the UV spectrum and spectra
        /// monitor methods are public, so they can also be called on ConfigIF directly.
        /// </summary>
        public int GetTotalNumberOfUVSpectrumTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfUVSpectrumTraces();
        }

        public void GetUVSpectrumTraceInfo(int traceNumber, out IRCUVSpectrumTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetUVSpectrumTraceInfo(traceNumber, out traceConfig);
        }

        #endregion

        #region Interface Monitor Trace

        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        #endregion

        #region Interface IRCConfigIFSpectraMonitorTrace

        public int GetTotalNumberOfSpectraMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfSpectraMonitorTraces();
        }

        public void GetSpectraMonitorTraceInfo(int traceNumber, out IRCTraceInfoBase traceConfig)
        {
            ConfigIFTraceImpl.GetSpectraMonitorTraceInfo(traceNumber, out traceConfig);
        }

        #endregion

        #region Interface IRCConfigIFExpectedTrace

        void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
        }

        #endregion

        #region FlexCubeAutoConfigResolver

        /// <summary>
        /// Resolves auto configuration into a FlexCubeConfig, using the caller's service provider
        /// and the driver's BO service.
        /// </summary>
        private class FlexCubeAutoConfigResolver : AutoConfigResolver<FlexCubeConfig>
        {
            public FlexCubeAutoConfigResolver(IServiceProvider serviceProvider):
                base(serviceProvider, Services.Service)
            {}

            /// <summary>
            /// Sets configuration settings based on query/options resonses from instrument.
            /// </summary>
            protected override void  SetAutoConfigSettings(AutoConfigResultType autoConfigResult, FlexCubeConfig config)
            {
                // Base settings are applied first, so anything the module access step writes to
                // config afterwards overrides them.
                base.SetAutoConfigSettings(autoConfigResult, config);

                // Options and query results are copied into new lists; only the main module's
                // result is read.
                List<string> options = new List<string>(autoConfigResult.MainModuleConfigResult.Options);
                List<string> queryResults = new List<string>(autoConfigResult.MainModuleConfigResult.QueryResults);
                // The config and both lists go to FlexCubeModuleAccess, which processes the
                // replies against the config.
                FlexCubeModuleAccess.ProcessQueryConfigResults(config, queryResults, options);
            }
        }
        #endregion
    }
}
