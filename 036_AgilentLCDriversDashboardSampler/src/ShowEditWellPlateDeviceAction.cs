/*
 * A menu action that opens the well-plate type editor through the shared
 * ShowEditWellPlateUICommand. It is hidden for samplers whose capabilities report IsAls and
 * visible otherwise.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler.Actions;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using vm = System.Windows.Visibility;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public class ShowEditWellPlateDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.ShowEditWellPlateUICommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new EditWellplateTypesItem();
        }

        /// <summary>
        /// Visibility is set once, after base initialization; no change handler is registered, so
        /// later configuration changes leave it unchanged.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // Throws InvalidCastException if configBo.Config is not a SamplerConfig.
            if (((SamplerConfig)configBo.Config).DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                Visibility = vm.Collapsed;
            }
            else
            {
                Visibility = vm.Visible;
            }
        }
    }
}
