/*
 * Plugs the FlexCube module into the dashboard by supplying its status view model, business-object
 * service, view resources and help information to the DashboardPluginWithPower base.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    /// <summary>
    /// The dashboard plug-in of the FlexCube module, created by the plug-in provider from its table row.
    /// </summary>
    public class FlexCubeControl : DashboardPluginWithPower
    {
        public FlexCubeControl(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
        }

        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new FlexCubeStatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.FlexCube.BusinessObjects.Services.Service; }
        }

        protected override int RuntimeDeciderPriority
        {
            get { return 0; }
        }

        protected override ResourceDictionary PluginView
        {
            // Each read builds a new dictionary and loads its XAML, because the
            // FlexCubeExternalResources constructor calls InitializeComponent.
            get { return new FlexCubeExternalResources(); }
        }

        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // Both outputs are set to empty strings for every configuration, so no help file name
            // or link is given.
            helpFileName = string.Empty;
            helpLink = string.Empty;
        }
    }
}
