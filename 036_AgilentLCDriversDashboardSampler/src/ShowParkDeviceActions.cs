/*
 * Shows or hides the park menu entry from the config's IsParkSupported flag, on initialization and
 * on each configuration update. The park device actions reuse its static GetVisibility, so they
 * follow the same rule.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public class ShowParkDeviceActions : MenuItemModel
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // Initialization reads the config from configBo; updates read Configuration.
            Visibility = GetVisibility((ISamplerConfiguration)configBo.Config);
        }

        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();
            Visibility = GetVisibility((ISamplerConfiguration)Configuration);
        }
        
        internal static Visibility GetVisibility(ISamplerConfiguration config)
        {
            if (config.IsParkSupported)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }      
    }
}
