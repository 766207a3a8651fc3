/*
 * Adapts the UID module to the dashboard plugin base that handles power. The constructor passes
 * the configuration string and container to the base. The overrides supply the pieces the base
 * needs: the status view model, the UID business-object service, the resource dictionary for the
 * view and the help file names.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;
using Services = Agilent.LCDrivers.UID.BusinessObjects.Services;

namespace Agilent.LCDrivers.Dashboard.UID
{
   public class UidControl : DashboardPluginWithPower
    {
       public UidControl(string xmlconfigsetting, IPlugInProvider myContainer)
           : base(xmlconfigsetting, myContainer)
        {
        }
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new StatusViewModel(configBo, statusBo);
        }
        protected override IBOService BOService
        {
           get { return Services.Service; }
        }
        protected override ResourceDictionary PluginView
        {
            get
            {
               // Each read of this property creates a new resource dictionary instead of returning
               // a cached one.
               return new UidExternalResources();
            }
        }

      /// <summary>
      /// Both outputs are fixed and do not depend on the configuration passed in.
      /// </summary>
      protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
    {
      helpFileName = "RCDashboard1200UIDEnu.chm";
      helpLink = "LC_Dashboard_1200_UID.htm";
    }

    }
}
