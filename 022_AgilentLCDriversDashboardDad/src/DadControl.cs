/*
 * Plugs a detector module into the dashboard by overriding the base plugin's hooks. It supplies a
 * status view model built from the config and status objects, the module's business-object
 * service, the resource dictionary holding its views, and the help file and topic chosen from the
 * device's capabilities.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dashboard.DashboardControlLib;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    public class DadControl : DashboardPluginWithPower
    {
        public DadControl(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
        }

        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // Each call builds a new view model over the config and status objects it is given.
            return new StatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.Dad.BusinessObjects.Services.Service;
            }
        }

        protected override ResourceDictionary PluginView
        {
            get
            {
                // Each read of this property returns a new resource dictionary instance.
                return new DADExternalResources();
            }
        }

        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // The device-type check runs before the series check, so a CEDAD device gets the 7100
            // help even if its series is SSeries. The cast throws if DeviceCapability does not
            // implement IDadDeviceCapability.
            if (((IDadDeviceCapability)configuration.DeviceCapability).SupportedDadCapabilities.DeviceType == DeviceTypeEnum.CEDAD)
            {
                helpFileName = "RCDashboard7100DadMwdEnu.chm";
                helpLink = "LC_ Dashboard_7100_DAD.htm";
            }
            else if (((IDadDeviceCapability)configuration.DeviceCapability).DeviceSeries == DeviceSeriesEnum.SSeries)
            {
                helpFileName = "RCDashboard1120DADEnu.chm";
                helpLink = "LC_Dashboard_1120_DAD.htm";
            }
            else //1200 cases 
            {
                helpFileName = "RCDashboard1200DadMwdEnu.chm";
                // Within the 1200 help file, only MWD devices get the MWD topic, and every other
                // device type gets the DAD page.
                if (((IDadDeviceCapability)configuration.DeviceCapability).SupportedDadCapabilities.DeviceType == DeviceTypeEnum.MWD)
                    helpLink = "LC_Dashboard_1200_MWD.htm";
                else
                    helpLink = "LC_Dashboard_1200_DAD.htm";
            }
        }
    }
}
