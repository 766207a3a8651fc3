/*
 * Tells the data system how a sampler is configured. It fills a config options helper, picks key
 * slots by device series, describes a single injector, reports trace counts and details through
 * ConfigIFTraceImpl, and states which sequence processing modes are supported. A nested
 * auto-configuration resolver copies detected module options and query results into a
 * SamplerConfig. It then falls back to default values when the detected syringe volume or seat
 * capillary is not supported. The subclasses at the end differ from ConfigIF only in the module
 * type string they pass to the base constructor.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.ModuleAccess;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// This interface provides configuration specific data that is used by an external vendor
    /// to display the configuration for the module.
    /// </summary>
    public class ConfigIF : LCConfigIFBase<SamplerConfigBO>, IRCConfigIFChromTrace, IRCConfigIFAuxTrace, IRCConfigIFMonitorTrace, IRCConfigIFInjector, IRCConfigIFSequenceProcessModes
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfigIF() : this("G1313A")
        {
        }

        /// <summary>
        /// Datamodule constructor
        /// </summary>
        public ConfigIF(string moduleType) : base(moduleType)
        {
        }

        /// <summary>
        /// Return the Sampler BO Service
        /// </summary>
        protected override IBOService BOService
        {
            // Returns the same shared sampler service that GenericIF uses, so both interfaces work
            // on one sampler business-object service.
            get { return Services.Service; }
        }

        /// <summary>
        /// Add Sampler specific services.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            // Base services are registered first so the storage service lookup below finds them;
            // the well-plate service is then built on that storage service, as in GenericIF.
            base.OnAddServices(provider);

            IDriverStorageService storageService = (IDriverStorageService) provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(IWellPlateService), new WellPlateService(storageService));
        }

        
        /// <summary>
        /// This method creates the Config Options Helper.
        /// The created instance is populated and assigned with values specific to the driver later on.
        /// </summary>
        protected override IRCConfigOptions CreateConfigOptionsHelper()
        {
            // Option values come from fixed flags plus display name, serial number, module type
            // and firmware revision read from the current configuration.
            SamplerConfigOptionsHelper configOptionsHelper = new SamplerConfigOptionsHelper();

            configOptionsHelper.UniqueStorageName = "AgilentSamplerDriver";
            // The tab and the tray take the same label, the configuration's display name.
            configOptionsHelper.TabLabel = ConfigBO.Config.DisplayName;
            configOptionsHelper.ASTrayLabel = ConfigBO.Config.DisplayName;
            configOptionsHelper.WantFractionCollection = false;
            configOptionsHelper.WantPrePostSequencePhases = true;
            configOptionsHelper.WantDownloadTabSupport = true;
            configOptionsHelper.WantUploadMethodSupport = true;
            configOptionsHelper.HideExpectedTraceGraph = false;
            configOptionsHelper.EnablePDA = false;
            configOptionsHelper.EnableSEC = false;
            configOptionsHelper.SerialNumber = ConfigBO.Config.SerialNumber;
            // The module ID is taken from the device capability's module type, not from the string
            // passed to the constructor.
            configOptionsHelper.ModuleID = ConfigBO.Config.DeviceCapability.ModuleType;
            configOptionsHelper.FirmwareRevision = ConfigBO.Config.FirmwareRevision;
            configOptionsHelper.SampleIdentification = false;
            configOptionsHelper.MethodVolumeOption = true;
            return configOptionsHelper;
        }

        /// <summary>
        /// Makes no change to the options passed in.
        /// </summary>
        protected override void GetConfigOptions(IRCConfigOptions options)
        {

        }
        /// <summary>
        /// Returns one key slot value for each of the two device series checked. For any other
        /// series it returns null rather than an empty array.
        /// </summary>
        protected override int[] GetKeySlots()
        {
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Infinity1260)
            {
                return new int[] { 0x4B0 };
            }
            else if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Infinity1290)
            {
                return new int[]{0x1A9EC};
            }
            return null;
        }

        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            // FireLogEntry is passed as a delegate because the nested resolver holds no reference
            // to this instance and can only log through that callback.
            return new SamplerAutoConfigResolver(ServiceProvider, FireLogEntry);
        }

        /// <summary>
        /// Log callback taking two strings; the resolver passes a fixed text first and a resource
        /// string second.
        /// </summary>
        private delegate void FireLogEntryDelegate(string localizedEntry, string enEntry);

        /// <summary>
        /// Applies auto-configuration results on top of the base resolver's handling, tied to the
        /// shared sampler service.
        /// </summary>
        class SamplerAutoConfigResolver : AutoConfigResolver<Agilent.LCDrivers.Sampler.BusinessObjects.SamplerConfig>
        {
            private readonly FireLogEntryDelegate m_logDelegate;

            public SamplerAutoConfigResolver(IServiceProvider serviceProvider, FireLogEntryDelegate logDelegate)
                : base(serviceProvider, Services.Service)
            {
                m_logDelegate = logDelegate;
            }

            /// <summary>
            /// The order matters: base settings, then option flags, then query results, then the
            /// syringe and seat capillary checks, so each later step sees and may override what
            /// earlier steps wrote.
            /// </summary>
            protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, SamplerConfig config)
            {
                base.SetAutoConfigSettings(autoConfigResult, config);

                // A null option list is skipped. Unrecognised options, including MIO, are ignored,
                // and repeated entries just set the same flag again. Flags are only ever set to
                // true here, never cleared.
                if (autoConfigResult.MainModuleConfigResult.Options != null)
                {
                    foreach (string option in autoConfigResult.MainModuleConfigResult.Options)
                    {
                        switch (option)
                        {
                            case "MIO":
                                break;

                            case "THERMOSTAT":
                                config.IsThermostatInstalled = true;
                                break;

                            case "CONTACTS":
                                config.IsExternalContactsBoardInstalled = true;
                                break;

                            default:
                                break;
                        }
                    }
                }

                // Runs after the option flags are set, so any field this call also writes ends up
                // with its value.
                if (autoConfigResult.MainModuleConfigResult.QueryResults != null)
                {
                    SamplerModuleAccess.ProcessConfigQueryResults(autoConfigResult.MainModuleConfigResult.QueryResults, config);
                }

                { // check supported syringe
                    // The syringe volume is checked after query processing, so it validates the
                    // volume those results may have set.
                    SupportedSyringeType syringeInfo = config.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(config.SyringeVolume);

                    // For example, if the detected volume has no entry in the capability table,
                    // the lookup returns null. The resolver then logs, replaces the volume with
                    // the default configuration's volume and looks it up again.
                    if (syringeInfo == null)
                    {
                        m_logDelegate("Unsupported syringe", DriverResources.String_InvalidSyringe);
                        config.SyringeVolume = ((SamplerConfig)config.Default).SyringeVolume;
                        syringeInfo = config.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(config.SyringeVolume);
                    }
                    // The seat capillary is only checked against the allowed list when the syringe
                    // reports discrete seat volumes; with continuous seat volume any value is
                    // kept.
                    if(syringeInfo.IsSeatVolumeContinuous == false && syringeInfo.SupportedSeatCapillaryVolume.Contains(config.SeatCapillary) == false)
                    {
                        m_logDelegate("Unsupported seat capillary", DriverResources.String_InvalidSeatCapillary);
                        // Only the seat capillary is reset; the syringe volume already chosen
                        // stays as it is.
                        config.SeatCapillary = ((SamplerConfig)config.Default).SeatCapillary; 
                    }
                }
            }
        }

        #region IRCConfigIFTrace

        /// <summary>
        /// This function lets the system find out about a particular chromatogram trace
        /// </summary>
        void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber,
                                                     out IRCChromTraceInfo traceConfig)
        {
            // All trace queries in this region delegate unchanged to ConfigIFTraceImpl; this class
            // adds no trace logic.
            ConfigIFTraceImpl.GetChromTraceInfo(traceNumber,
                                                out traceConfig);
        }

        /// <summary>
        /// This function returns the number of chromatogram traces the driver supports
        /// </summary>
        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
        }

        /// <summary>
        /// This function lets the system find out about a particular auxiliary trace
        /// </summary>
        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
        }

        /// <summary>
        /// This function returns the number of auxiliary traces the driver supports
        /// </summary>
        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        /// <summary>
        /// This function lets the system find out about a particular Monitor trace
        /// </summary>
        void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber,
                                                        out IRCMonitorTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber,
                                                  out traceConfig);
        }

        /// <summary>
        /// This function returns the number of Monitor traces the driver supports
        /// Monitor traces provide for the monitoring of a limited range of values
        /// </summary>
        /// <returns>the number of monitor traces supported</returns>
        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        #endregion

        #region IRCConfigIFInjetor

        /// <summary>
        /// This function returns the injector information
        /// </summary>
        public void GetInjectorInfo(out IRCInjectorInfo injectorInfo)
        {
            // The read lock on DataLock is held while the configuration values are copied into the
            // new helper objects.
            using (new LockedReadAccess(DataLock))
            {
                injectorInfo = new InjectorInfoHelper();

                // The result always has exactly one inject location with one injector description,
                // and multi-inject is off.
                injectorInfo.InjectLocation = new IRCInjectLocationType[1];
                injectorInfo.InjectLocation[0] = new InjectLocationTypeHelper();

                injectorInfo.InjectLocation[0].MultiInjectSupport = false;
                // The location name and the description ID both use InjectorID; only the
                // description name uses InjectorName, and LocationID is an empty string.
                injectorInfo.InjectLocation[0].Name = ConfigBO.Config.InjectorID;
                injectorInfo.InjectLocation[0].LocationID = "";
                injectorInfo.InjectLocation[0].InjectorDescriptions = new IRCInjectorDescription[1];
                injectorInfo.InjectLocation[0].InjectorDescriptions[0] = new InjectorDescriptionHelper();
                injectorInfo.InjectLocation[0].InjectorDescriptions[0].ID = ConfigBO.Config.InjectorID;
                injectorInfo.InjectLocation[0].InjectorDescriptions[0].Name = ConfigBO.Config.InjectorName;
            }
        }


        #endregion

        public void GetSequenceProcessingMode(out ESequenceProcessModes eSupportedModes, out ESequenceProcessModes eDefaultMode, out bool bSupportNormalMode)
        {
            // Each branch reports a single overlapped mode as both the supported mode and the
            // default, chosen by the application-wide overlapped-injection setting.
            if (ApplicationCustomization.ApplicationCustomization.Settings.OverlappedInjectionSupported == true)
            {
                eSupportedModes = ESequenceProcessModes.OverlapWithPostInjectionDelays;
                eDefaultMode = ESequenceProcessModes.OverlapWithPostInjectionDelays;
            }
            else
            {
                eSupportedModes = ESequenceProcessModes.OverlapWithPostRunCheckouts;
                eDefaultMode = ESequenceProcessModes.OverlapWithPostRunCheckouts;
            }
            // Normal, non-overlapped processing is reported as supported in both cases.
            bSupportNormalMode = true;
        }
    }


    /// <summary>
    /// ALS sampler config interface
    /// </summary>
    public class AlsConfigIF : ConfigIF
    {
        /// <summary>
        /// Constructor  
        /// </summary>
        public AlsConfigIF()
            : base("G1313A")
        {
        }
    }

    /// <summary>
    /// HipALS sampler config interface
    /// </summary>
    public class HipAlsConfigIF : ConfigIF
    {
        /// <summary>
        /// Like every subclass below, this differs from ConfigIF only in the module type string it
        /// passes to the base constructor.
        /// </summary>
        public HipAlsConfigIF()
            : base("G1367A")
        {
        }
    }

    #region DAC specific configs

    public class CompactLCConfigIF : ConfigIF
    {
        public CompactLCConfigIF()
            : base("G4282A")
        {
        }
    }

    public class CompactLC1220ConfigIF : ConfigIF
    {
        public CompactLC1220ConfigIF()
            : base("G4282B")
        {
        }
    }

    public class LowFlowAlsConfigIF : ConfigIF
    {
        public LowFlowAlsConfigIF()
            : base("G1389A")
        {
        }
    }

    public class LowFlowHipAlsConfigIF : ConfigIF
    {
        public LowFlowHipAlsConfigIF()
            : base("G1377A")
        {
        }
    }

    public class PrepSamplerConfigIF : ConfigIF
    {
        public PrepSamplerConfigIF()
            : base("G2260A")
        {
        }
    }

    #endregion
}
