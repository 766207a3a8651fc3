/*
 * Pump plugin for the dashboard, built on the powered plugin base class. It creates the pump
 * status view model, exposes the shared BO service and registers four solvent, calibration and
 * system-description services that all use one driver storage service. It picks a help file and
 * topic from the device series and pump type. StandBy and TurnOn send shutdown and system-ready
 * commands through direct control.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    public partial class PumpControl : DashboardPluginWithPower
    {
        public PumpControl(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
        }

        /// <summary>
        /// A new view model wraps the given config and status BOs on each call.
        /// </summary>
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new PumpStatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            // The base call must run first, because the driver storage service is read from the
            // same provider right after it and passed to every service added below.
            base.OnAddServices(provider);

            // get the driver storage service
            var driverStorageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(driverStorageService));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(driverStorageService));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(driverStorageService));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(driverStorageService));
        }

        /// <summary>
        /// The base class gets a fixed priority of 100.
        /// </summary>
        protected override int RuntimeDeciderPriority
        {
            get { return 100; }
        }

        protected override ResourceDictionary PluginView
        {
            // Each read returns a new resource dictionary.
            get { return new PumpExternalResources(); }
        }

        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // Starts empty, so any type with no matching branch returns only the help file name.
            // Every branch below sets helpFileName, so the out parameter is always assigned.
            helpLink = string.Empty;

            // The casts here and below assume the configuration is a PumpConfig with a pump
            // capability, or an InvalidCastException is thrown. For example, SeriesOneThousand
            // with an Iso pump gives the 1120 help file and the Iso topic.
            if (((IPumpDeviceCapability)configuration.DeviceCapability).DeviceSeries == DeviceSeriesEnum.SeriesOneThousand)
            {
                // Help file name for the 1100/1120/1125
                helpFileName = "RCDashboard1120PumpsEnu.chm";

                if (((PumpConfig)configuration).DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.Iso)
                {
                    helpLink = "1025754379--v2.htm";
                }
                else if (((PumpConfig)configuration).DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.Grad)
                {
                    helpLink = "LC_Dashboard_Pumps_1120_GradPump.htm";
                }
            }
            else
            {
                // Help file name for the 1200 and 1260/1290
                helpFileName = "RCDashboard1200PumpsEnu.chm";

                switch (((PumpConfig)configuration).DeviceCapability.SupportedPumpCapabilities.DeviceType)
                {
                    case DeviceTypeEnum.Iso:
                        helpLink = "LC_Dashboard_Pumps_1200_IsoPump.htm";
                        break;

                    case DeviceTypeEnum.Capillary:
                        helpLink = "LC_Dashboard_Pumps_1200_CapNanoPump.htm";
                        break;

                    // Error and Grad leave helpLink empty, so only the 1200 help file is returned.
                    case DeviceTypeEnum.Error:
                        break;

                    case DeviceTypeEnum.Grad:
                        break;

                    case DeviceTypeEnum.Bin:

                        // binary pump with emulation capabilities (e.g., 1260 micro pump)
                        if (((PumpConfig)configuration).DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
                        {
                            helpLink = "LC_Dashboard_Pumps_1200_BinPumpSL.htm";
                        }
                        else
                        {
                            helpLink = "LC_Dashboard_Pumps_1200_BinPump.htm";
                        }
                        break;

                    case DeviceTypeEnum.Quat:
                        helpLink = "LC_Dashboard_Pumps_1200_QuatPump.htm";
                        break;
                }
            }
        }

        public void StandBy()
        {
            // The shutdown command is built from the current config, which must be a PumpConfig.
            ControlCommandService.DoDirectControl(new CommonCommand_ShutdownSystem((PumpConfig)ConfigBo.Config));
        }


        public void TurnOn()
        {
            // The ready command is sent through the same direct-control path as StandBy.
            ControlCommandService.DoDirectControl(new CommonCommand_GetSystemReady((PumpConfig)ConfigBo.Config));
        }
    }
}
