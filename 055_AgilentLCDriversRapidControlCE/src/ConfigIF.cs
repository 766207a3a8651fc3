/*
 * Supplies the capillary electrophoresis driver's configuration to the host's configuration
 * interfaces, reading each answer from the CEConfig held by the base class's business object.
 * Fixed option flags, key slots chosen by device series, display units and sequence modes are
 * answered directly. Auto-configuration parses the instrument's query results into that config
 * after the base resolver has run. Trace, injector and sample-extension requests are built per
 * call, mostly by forwarding to ConfigIFTraceImpl and then adjusting the result from the current
 * config.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.SampleExtensionInterfaces;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.RapidControl.CE
{
    public class ConfigIF : LCConfigIFBase<CEConfigBO>,
            IRCConfigIFChromTrace, IRCConfigIFAuxTrace, IRCConfigIFMonitorTrace, IRCConfigIFExpectedTrace, IRCConfigIFInjector,
            IRCConfigIFSequenceProcessModes, IRCConfigIFSampleExtension
    {

        /// <summary>
        /// Without an argument, the fixed default module type string is passed on to the base
        /// constructor.
        /// </summary>
        public ConfigIF() : this("G7150A")
        {

        }

        public ConfigIF(String moduleType) : base(moduleType)
        {
        }

        /// <summary>
        /// The same shared Services.Service instance is also handed to the auto-config resolver's
        /// base.
        /// </summary>
        protected override IBOService BOService
        {
            get
            {
                return Services.Service;
            }
        }

        /// <summary>
        /// The CE configuration the business object holds.
        /// </summary>
        private CEConfig Config
        {
            get { return ConfigBO.Config; }
        }

        /// <summary>
        /// The storage name keeps this driver's stored settings separate; the expected trace graph
        /// stays visible, while PDA, SEC and sample identification are switched off.
        /// </summary>
        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            options.UniqueStorageName = "AgilentCEDriver";
            options.HideExpectedTraceGraph = false;
            options.EnablePDA = false;
            options.EnableSEC = false;
            options.SampleIdentification = false;
        }

        /// <summary>
        /// Each known series gets a one-element slot array; any other series value falls through
        /// and returns null.
        /// </summary>
        protected override Int32[] GetKeySlots()
        {
            switch (Config.DeviceCapability.DeviceSeries)
            {
                case DeviceSeriesEnum.SeriesA:
                    return new Int32[] { 1200 };
                case DeviceSeriesEnum.SeriesB:
                    return new Int32[] { 108900 };
            }
            return null;
        }

        /// <summary>
        /// A new helper is made on each call, and the displayed unit depends on both the incoming
        /// data unit and the current config.
        /// </summary>
        protected override UnitEnum GetDisplayUnit(UnitEnum dataUnit)
        {
            IModuleUnitHelper unitHelper = new CEModuleUnitHelper();
            return unitHelper.GetDisplayUnit(dataUnit, this.Config);
        }

        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            return new CEAutoConfigResolver(this.ServiceProvider);
        }

        /// <summary>
        /// Adds CE-specific settings on top of the generic auto-configuration for CEConfig.
        /// </summary>
        private class CEAutoConfigResolver : AutoConfigResolver<CEConfig>
        {
            public CEAutoConfigResolver(IServiceProvider serviceProvider)
                : base(serviceProvider, Services.Service)
            {
            }

            protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, CEConfig config)
            {
                // Call base function first, so that  IsEMVoltageFieldEnabled, IsChannelNoFieldEnabled,  
                // IsNoOfPeaksFieldEnabled are set altogether.
                base.SetAutoConfigSettings(autoConfigResult, config);

                //부가 설정 추가
                if (autoConfigResult.MainModuleConfigResult.QueryResults != null)
                {
                    // Each query result is read as a token and a value split at the first space;
                    // the token is trimmed and upper-cased with the invariant culture so its case
                    // does not matter, while the value is only trimmed and compared as an exact
                    // string.
                    foreach (string Option in autoConfigResult.MainModuleConfigResult.QueryResults)
                    {
                        // Example: "modu 4" gives the token "MODU" and the value "4".
                        int nTokenIndex = Option.IndexOf(' ');
                        string strToken = Option.Substring(0, nTokenIndex);
                        string stValue = Option.Substring(nTokenIndex);
                        strToken = strToken.Trim();
                        strToken = strToken.ToUpper(CultureInfo.InvariantCulture);
                        stValue = stValue.Trim();

                        switch (strToken)
                        {
                            // All three flags are first reset to their defaults, so a value not
                            // listed below, such as "1", leaves normal mode with no external
                            // pressure and no MS. Traced: "2" gives isotachophoresis with external
                            // pressure; "3" gives MS only; "4" gives isotachophoresis, external
                            // pressure and MS; "5" gives external pressure and MS; "6" gives
                            // external pressure only.
                            case "MODU":
                                config.CEMode = CEModeEnum.Normal;
                                config.IsExternalPressureInstalled = false;
                                config.IsMSInstalled = false;

                                if (stValue == "2" || stValue == "4") config.CEMode = CEModeEnum.Isotachophoresis;

                                if (stValue == "2" || stValue == "4" || stValue == "5" || stValue == "6")
                                    config.IsExternalPressureInstalled = true;

                                if (stValue == "3" || stValue == "4" || stValue == "5")
                                    config.IsMSInstalled = true;
                                break;



                            // Analysis with the temperature out of range is allowed only for the
                            // exact value "1"; any other value disables it. Tokens other than the
                            // two handled here are ignored.
                            case "CASSETTETEMPERATUREENABLEANALYSIS":
                                config.EnableAnalysisWithTemperatureOutOfRange = false;                          // setting disable analysis with temperature feature
                                if (stValue == "1")
                                    config.EnableAnalysisWithTemperatureOutOfRange = true;
                                break;
                        }
                    }
                }
            }
        }

        #region IRCConfigIFBase

        #region IRCConfigIFChromTrace メンバ

        void IRCConfigIFChromTrace.GetChromTraceInfo(int nTraceNumber, out IRCChromTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetChromTraceInfo(nTraceNumber, out traceConfig);			

			// Only trace infos that also implement IRCTraceInfoEx carry a device short name, and
			// it is overwritten with the driver's fixed label.
			if(traceConfig != null && traceConfig is IRCTraceInfoEx)
			{
				 ((IRCTraceInfoEx)traceConfig).DeviceShortName = "HPCE";
			}
        }

        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
        }

        #endregion

        #region IRCConfigIFAuxTrace メンバ

        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int nTraceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(nTraceNumber, out traceConfig);
        }

        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        #endregion

        #region IRCConfigIFMonitorTrace メンバ

        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int nTraceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            // Trace numbers are 1-based here, since the matching config entry is read at index
            // nTraceNumber - 1.
            ConfigIFTraceImpl.GetMonitorTraceInfo(nTraceNumber, out traceConfig);

            // Additional handle for analog input signal
            IConfigSignalProperties configSignalProperties = this.Config.MonitorTraces[nTraceNumber - 1];
            // Only a trace on the analog input channel with that input enabled has its axis title,
            // multiplier and name replaced; all other traces keep the values from
            // ConfigIFTraceImpl.
            if (configSignalProperties.RawdataChannel == (int)RawDataChannel.AnalogInput
                && this.Config.AnalogInputSignalConfiguration.Enabled)
            {
                traceConfig.YAxisTitle = this.Config.AnalogInputSignalConfiguration.SignalUnit;
                // The configured multiplier is divided by a fixed factor; for example, a
                // multiplier of 16777216 gives a Y-axis multiplier of 1.0.
                traceConfig.YAxisMult = this.Config.AnalogInputSignalConfiguration.Multiplier / 16777216.0;
                // With display name "CE1" and signal name "Current", the trace name becomes "CE1:
                // Current".
                traceConfig.TraceName = string.Format("{0}: {1}",
                    this.Config.DisplayName, this.Config.AnalogInputSignalConfiguration.SignalName);
            }
        }

        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        #endregion

        #region IRCConfigIFExpectedTrace メンバ

        void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int nTraceNumber, out IRCExpectedTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetExpectedTraceInfo(nTraceNumber, out traceConfig);
        }

        int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
        }

        #endregion

        #region IRCConfigIFInjector メンバ

        public void GetInjectorInfo(out IRCInjectorInfo injectorInfo)
        {
            // The read lock is held while the whole description is built, so the injector name and
            // ID are read from the config under the same lock.
            using (new LockedReadAccess(DataLock))
            {
                injectorInfo = new InjectorInfoHelper();
                // Exactly one inject location is reported, without multi-injection support and
                // with an empty location ID.
                injectorInfo.InjectLocation = new IRCInjectLocationType[] { new InjectLocationTypeHelper() };

                injectorInfo.InjectLocation[0].MultiInjectSupport = false;

                injectorInfo.InjectLocation[0].Name = this.Config.InjectorName;
                injectorInfo.InjectLocation[0].LocationID = "";
                
                // That location holds a single injector description whose ID and name come from
                // the config; the location and the description share the same name.
                injectorInfo.InjectLocation[0].InjectorDescriptions = new IRCInjectorDescription[] { new InjectorDescriptionHelper() };
                injectorInfo.InjectLocation[0].InjectorDescriptions[0].ID = this.Config.InjectorID;
                injectorInfo.InjectLocation[0].InjectorDescriptions[0].Name = this.Config.InjectorName;
            }
        }

        #endregion

        #region IRCConfigIFSequenceProcessMode メンバ

        /// <summary>
        /// No special sequence processing modes are offered and none is the default, but normal
        /// mode is reported as supported.
        /// </summary>
        public void GetSequenceProcessingMode(out ESequenceProcessModes eSupportedModes, out ESequenceProcessModes eDefaultMode, out bool bSupportNormalMode)
        {
            eSupportedModes = ESequenceProcessModes.None;
            eDefaultMode    = ESequenceProcessModes.None;
            bSupportNormalMode = true;
        }
        
        #endregion

        #endregion
        #region IRCConfigIFSampleExtension メンバ

        /// <summary>
        /// The list is rebuilt from a new CESampleExtensionBO on each call, keeping the
        /// descriptors' order. Int and double descriptors are wrapped in their matching helper
        /// type, and any other descriptor type throws, so the call returns nothing rather than a
        /// partial list.
        /// </summary>
        public IRCKeyIdentification[] GetSampleExtensions()
        {
            List<SampleExtensionConfigHelper> ConfigSampleExtensionsList = new List<SampleExtensionConfigHelper>();
            CESampleExtensionBO sampleExtensionBO = new CESampleExtensionBO();

            foreach (SampleExtensionDescriptor desc in sampleExtensionBO.ExtensionList)
            {
                if (desc is SampleExtensionDescriptorInt)
                {
                    ConfigSampleExtensionsList.Add(new SampleExtensionConfigHelperInt(desc as SampleExtensionDescriptorInt));
                }
                else if (desc is SampleExtensionDescriptorDouble)
                {
                    ConfigSampleExtensionsList.Add(new SampleExtensionConfigHelperDouble(desc as SampleExtensionDescriptorDouble));
                }
                else
                {
                    throw new Exception("GetSampleExtensions: Unknown type in SampleExtension descriptor list");
                }
            }

            return ConfigSampleExtensionsList.ToArray();
        }
        #endregion
    }
}
