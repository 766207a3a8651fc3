/*
 * Supplies this driver's configuration interface on top of LCConfigIFBase, typed to RidConfigBO.
 * The base class receives a fixed identifier, the business-object service and a set of feature
 * options. All three trace interfaces answer by forwarding to ConfigIFTraceImpl.
 * Auto-configuration runs through a nested resolver that applies the base settings first and then
 * reads the reported module options into the RidConfig.
 */
using System;
using Agilent.LCDrivers.RapidControl.Rid.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;

namespace Agilent.LCDrivers.RapidControl.Rid
{
    public class ConfigIF : LCConfigIFBase<RidConfigBO>, IRCConfigIFChromTrace, IRCConfigIFAuxTrace, IRCConfigIFMonitorTrace
    {
        public ConfigIF()
            : base("G1362A")
        {
        }

        protected override IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.Rid.BusinessObjects.Services.Service;
            }
        }

        /// <summary>
        /// PDA, SEC and sample identification are switched off while the expected trace graph stays
        /// visible; the storage name is a constant string, so every instance reports the same one.
        /// </summary>
        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            options.UniqueStorageName = "AgilentRidDriver";
            options.HideExpectedTraceGraph = false;
            options.EnablePDA = false;
            options.EnableSEC = false;
            options.SampleIdentification = false;
        }

        protected override int[] GetKeySlots()
        {
            return new int[] { 108101 };
        }

        #region IRCConfigIFChromTrace Members

        /// <summary>
        /// These are explicit interface implementations, so they are reachable only through the
        /// interface type; the trace number and out value pass straight through to
        /// ConfigIFTraceImpl.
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

        #region IRCConfigIFAuxTrace Members

        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        #endregion

        #region IRCConfigIFMonitorTrace Members

        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        #endregion

        /// <summary>
        /// The resolver gets this instance's ServiceProvider together with the same static
        /// business-object service that BOService returns.
        /// </summary>
        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            return new RidAutoConfigResolver(this.ServiceProvider);
        }

        private class RidAutoConfigResolver : AutoConfigResolver<RidConfig>
        {
            public RidAutoConfigResolver(IServiceProvider serviceProvider)
                : base(serviceProvider, Agilent.LCDrivers.Rid.BusinessObjects.Services.Service)
            {
            }

            /// <summary>
            /// Because the base settings run first, a "CONTACTS" entry sets its flag after them. A
            /// null options list skips the loop entirely.
            /// </summary>
            protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, RidConfig config)
            {
                base.SetAutoConfigSettings(autoConfigResult, config);

                if (autoConfigResult.MainModuleConfigResult.Options != null)
                {
                    foreach (var item in autoConfigResult.MainModuleConfigResult.Options)
                    {
                        switch (item)
                        {
                            // "MIO" is matched but changes nothing, and any other string is
                            // ignored. Only "CONTACTS" sets IsExternalContactsBoardInstalled, and
                            // nothing here sets it back to false, so without that entry the flag
                            // keeps whatever value it already had.
                            case "MIO":
                                break;
                            case "CONTACTS":
                                config.IsExternalContactsBoardInstalled = true;
                                break;
                        }
                    }
                }
            }
        }
    }
}
