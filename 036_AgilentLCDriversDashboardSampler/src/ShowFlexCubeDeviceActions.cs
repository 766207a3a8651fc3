/*
 * A menu entry shown only while a FlexCube is installed; visibility is computed at initialization
 * and computed again on configuration changes.
 */
using System.ComponentModel;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using vm = System.Windows.Visibility;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public class ShowFlexCubeDeviceActions : MenuItemModel
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // Any property change triggers the check, not only FlexCubeInstalled; the lambda reads
            // configBo.Config again each time the event fires.
            configBo.Config.PropertyChanged += (s, e) =>
            {
                Visibility = GetVisibility((SamplerConfig)configBo.Config);
            };

            // Sets the initial value, because the handler runs only on later changes.
            Visibility = GetVisibility((SamplerConfig)configBo.Config);
        }

        internal static vm GetVisibility(SamplerConfig config)
        {
            if (config.FlexCubeInstalled)
            {
                return vm.Visible;
            }

            return vm.Collapsed;
        }
    }
}
