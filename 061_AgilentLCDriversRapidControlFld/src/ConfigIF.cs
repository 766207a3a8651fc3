/*
 * Supplies the RapidControl configuration interface for this detector driver on top of
 * LCConfigIFBase, bound to the FldConfigBO business object. It overrides the fixed configuration
 * options, key slot list, business object service and auto-configuration resolver that the base
 * class requests. The six trace interfaces are implemented by forwarding every call to
 * ConfigIFTraceImpl, so the trace lists come from there. The nested resolver extends the base
 * auto-configuration by marking the external contacts board installed when the main module reports
 * that option.
 */
using System;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ConfigInterfaces;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    public class ConfigIF : LCConfigIFBase<LCDrivers.Fld.BusinessObjects.FldConfigBO>,
        Agilent.RapidControl.ConfigInterfaces.IRCConfigIFChromTrace,
        Agilent.RapidControl.ConfigInterfaces.IRCConfigIFAuxTrace,
        Agilent.RapidControl.ConfigInterfaces.IRCConfigIFMonitorTrace,
        Agilent.RapidControl.ConfigInterfaces.IRCConfigIFExpectedTrace,
        Agilent.RapidControl.ConfigInterfaces.IRCConfigIFUVSpectrumTrace,
        Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSpectraMonitorTrace
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigIF() : base("G1321A") // default text only if a marketing name query is not possible (e.g. dataset not available)
        {
        }

        /// <summary>
        /// The same service accessor is also passed to the auto-configuration resolver, so both
        /// work against one business object service.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get { return LCDrivers.Fld.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Sets fixed values regardless of configuration: a storage name, the expected trace graph
        /// left visible, and PDA, SEC and sample identification turned off.
        /// </summary>
        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            options.UniqueStorageName = "AgilentFldDriver";
            options.HideExpectedTraceGraph = false;
            options.EnablePDA = false;
            options.EnableSEC = false;
            options.SampleIdentification = false;
        }

        /// <summary>
        /// A fresh one-element array is returned on each call.
        /// </summary>
        protected override int[] GetKeySlots()
        {         
            return new int[] { 108101 };
        }

        /// <summary>
        /// A new resolver is created per call, bound to the current ServiceProvider.
        /// </summary>
        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            return new FLDAutoConfigResolver(ServiceProvider);
        }

        #region IRCConfigIFChromTrace implementation

        /// <summary>
        /// Explicit implementation, reachable only through the interface, that forwards unchanged
        /// to ConfigIFTraceImpl; the other explicit trace members follow the same pattern.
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

        #region IRCConfigIFAuxTrace implementation

        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        #endregion

        #region IRCConfigIFUVSpectrumTrace implementation

        /// <summary>
        /// Unlike the chromatogram, aux, monitor and expected trace members, the UV spectrum and
        /// spectra monitor members are public, so they can also be called on ConfigIF directly.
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

        #region IRCConfigIFMonitorTrace implementation

        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        #endregion

        #region IRCConfigIFSpectraMonitorTrace implementation
        public int GetTotalNumberOfSpectraMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfSpectraMonitorTraces();
        }

        public void GetSpectraMonitorTraceInfo(int traceNumber, out IRCTraceInfoBase traceConfig)
        {
            ConfigIFTraceImpl.GetSpectraMonitorTraceInfo(traceNumber, out traceConfig);
        }

        #endregion

        #region IRCConfigIFExpectedTrace implementation

        void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
        }

        #endregion

        #region Inner Classes

        /// <summary>
        /// Resolver for FldConfig that runs the base auto-configuration and then reads the main
        /// module's option strings.
        /// </summary>
        private class FLDAutoConfigResolver : AutoConfigResolver<FldConfig>
        {
            public FLDAutoConfigResolver(IServiceProvider serviceProvider) : base(serviceProvider, LCDrivers.Fld.BusinessObjects.Services.Service) { }

            protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, FldConfig config)
            {
                // Base settings are applied first, so the option handling below only adds to them.
                base.SetAutoConfigSettings(autoConfigResult, config);

                // A null option list skips the loop. Matching is exact and case-sensitive, and
                // unknown options are ignored; for example, options "CONTACTS" and "X" set
                // IsExternalContactsBoardInstalled to true, while a list without "CONTACTS" leaves
                // that flag untouched here.
                if (null != autoConfigResult.MainModuleConfigResult.Options)
                {
                    foreach (string option in autoConfigResult.MainModuleConfigResult.Options)
                    {
                        switch (option)
                        {
                            case "CONTACTS":
                                config.IsExternalContactsBoardInstalled = true;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
