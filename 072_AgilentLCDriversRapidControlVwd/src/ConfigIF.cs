/*
 * Configuration interface for the detector driver, built on a generic LC config base with the
 * detector's business objects. It sets the storage name and feature flags, picks key slot values
 * by device series, and supplies an auto-config resolver that adds the detector's option settings.
 * Every trace interface member (chromatogram, auxiliary, monitor, expected, UV spectrum and
 * spectra monitor) forwards to ConfigIFTraceImpl.
 */
namespace Agilent.LCDrivers.RapidControl.Vwd
{
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Vwd.BusinessObjects;
    using Agilent.RapidControl.ConfigInterfaces;
    using Agilent.RapidControl.DataInterfaces;

    public class ConfigIF : Agilent.LCDrivers.RapidControl.RCDriverBase.LCConfigIFBase<Agilent.LCDrivers.Vwd.BusinessObjects.VwdConfigBO>
                            ,IRCConfigIFChromTrace
                            , IRCConfigIFAuxTrace
                            , IRCConfigIFMonitorTrace
                            , IRCConfigIFExpectedTrace
                            , IRCConfigIFUVSpectrumTrace
                            , IRCConfigIFSpectraMonitorTrace
    {
        /// <summary>
        /// The parameterless constructor uses "G1314A" as the default module type.
        /// </summary>
        public ConfigIF() : this("G1314A")
        {            
        }

        public ConfigIF(string moduleType): base(moduleType)
        {            
        }

        /// <summary>
        /// Supplies the detector's business-object service to the base.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService { get { return Agilent.LCDrivers.Vwd.BusinessObjects.Services.Service; } }
        
        protected override void GetConfigOptions(Agilent.RapidControl.DataInterfaces.IRCConfigOptions options)
        {
            // Fixed string; changing it changes the unique storage name the base receives for this
            // driver.
            options.UniqueStorageName = "AgilentVwdDriver";

            // False keeps the expected trace graph visible.
            options.HideExpectedTraceGraph = false;

            // don't show the following features
            options.EnablePDA = false;
            options.EnableSEC = false;
            options.SampleIdentification = false;
        }

        protected override int[] GetKeySlots()
        {
            // Series 1200 yields the single slot 1200 and series 1290_1260 yields 108900; any
            // other series yields null rather than an empty array.
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.DeviceSeries_1200)
            {
                return new int[] { 1200 };
            }
            else 
                if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.DeviceSeries_1290_1260)
                {
                    return new int[] { 108900 };
                }

            return null;
        }


        protected override Agilent.LCDrivers.RapidControl.RCDriverBase.IAutoConfigResolver GetAutoConfigResolver()
        {
            // A new resolver is created on each call, sharing this instance's service provider.
            return new VwdAutoConfigResolver(this.ServiceProvider);
        }
        
        /// Get the configuration for a given chromatogram trace.
        void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
        {
            // Explicit interface members like this one are callable only through their interface,
            // while the UV spectrum and spectra monitor members are public.
            ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
        }

        /// Get the total number of configured chromatogram traces.
        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
        }

        /// Get the configuration for a given auxiliary trace.
        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        /// Get the total number of uv spectrum traces.
        public int GetTotalNumberOfUVSpectrumTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfUVSpectrumTraces();
        }

        /// Get the configuration for a given uv spectrum trace
        public void GetUVSpectrumTraceInfo(int traceNumber, out IRCUVSpectrumTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetUVSpectrumTraceInfo(traceNumber, out traceConfig);
        }

        /// Get the configuration for a given monitor trace.
        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
        }

        /// Get the total number of monitor traces.
        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        /// Get the total number of spectra traces.  
        public int GetTotalNumberOfSpectraMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfSpectraMonitorTraces();
        }

        /// Get the configuration for a given spectra trace.
        public void GetSpectraMonitorTraceInfo(int traceNumber, out IRCTraceInfoBase traceConfig)
        {
            ConfigIFTraceImpl.GetSpectraMonitorTraceInfo(traceNumber, out traceConfig);
        }

        /// Get the configuration for a given expected trace.
        void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
        }

        /// Get the total number of fixed expected traces.
        int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
        }

        /// <summary>
        /// Resolver that applies the generic auto-config results and then reads the main module's
        /// option keys into the VwdConfig.
        /// </summary>
        private class VwdAutoConfigResolver : RCDriverBase.AutoConfigResolver<VwdConfig>
        {
            public VwdAutoConfigResolver(System.IServiceProvider serviceProvider)
                : base(serviceProvider, Services.Service)
            {
            }

            protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, VwdConfig config)
            {
                // Base settings are applied first, so the option handling below can override them.
                base.SetAutoConfigSettings(autoConfigResult, config);

                // A null option list is skipped, leaving the config as the base set it.
                if (autoConfigResult.MainModuleConfigResult.Options != null)
                {
                    foreach (string key in autoConfigResult.MainModuleConfigResult.Options)
                    {
                        // Only "CONTACTS" has an effect, setting the external contacts board flag;
                        // other keys are ignored and the flag is never cleared here. So options
                        // {"CONTACTS", "X"} give true, while an empty list leaves the value
                        // unchanged.
                        switch (key)
                        {
                            case "CONTACTS":
                                {
                                    config.IsExternalContactsBoardInstalled = true;
                                }
                                break;
                        }
                    }
                }
            }
        }
    }
}
