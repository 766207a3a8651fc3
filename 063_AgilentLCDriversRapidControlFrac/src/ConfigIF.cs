using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Configuration interface of the fraction collector: default and auto-configured
    /// configurations, licence key slots and the traces the collector delivers.
    /// </summary>
    public class ConfigIF : LCConfigIFBase<FractionCollectorConfigBO>, IRCConfigIFChromTrace, IRCConfigIFAuxTrace, IRCConfigIFMonitorTrace
    {
        /// <summary>
        /// Parameterless construction uses module type G1364C, as the other interfaces do.
        /// </summary>
        public ConfigIF() : base("G1364C")
        {
        }

        public ConfigIF(string moduleType) : base(moduleType)
        {
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// The configuration reads its well plates through the well plate service, which keeps them
        /// in the driver storage the base registers first.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);

            IDriverStorageService storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(IWellPlateService), new WellPlateService(storage));
        }

        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            options.UniqueStorageName = "AgilentFractionCollectorDriver";
            options.HideExpectedTraceGraph = false;
            options.EnablePDA = false;
            options.EnableSEC = false;
            options.SampleIdentification = false;
        }

        /// <summary>
        /// As for the other modules: the 1120 series has key slot 1200, the 1100/1200 series
        /// 108900; any other series offers none.
        /// </summary>
        protected override int[] GetKeySlots()
        {
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC1120)
                return new int[] { 1200 };
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC11001200)
                return new int[] { 108900 };
            return null;
        }

        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            return new FractionCollectorAutoConfigResolver(ServiceProvider);
        }

        /// <summary>
        /// Takes the collector's configuration from the replies to the configuration queries, as
        /// the module access reads it from a connected collector.
        /// </summary>
        private class FractionCollectorAutoConfigResolver : AutoConfigResolver<FractionCollectorConfig>
        {
            public FractionCollectorAutoConfigResolver(IServiceProvider serviceProvider)
                : base(serviceProvider, Services.Service)
            {
            }

            protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, FractionCollectorConfig config)
            {
                base.SetAutoConfigSettings(autoConfigResult, config);

                if (autoConfigResult.MainModuleConfigResult.QueryResults != null)
                {
                    FractionCollectorModuleAccess.ProcessConfigQueryResults(autoConfigResult.MainModuleConfigResult.QueryResults, config);
                }
            }
        }

        #region IRCConfigIFChromTrace

        void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
        }

        #endregion

        #region IRCConfigIFAuxTrace

        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        #endregion

        #region IRCConfigIFMonitorTrace

        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        #endregion
    }

    /// <summary>
    /// Configuration interface of the low flow fraction collector G1364D.
    /// </summary>
    public class LowFlowConfigIF : ConfigIF
    {
        public LowFlowConfigIF() : base("G1364D") { }
    }
}
