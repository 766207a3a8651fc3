/*
 * A menu action that opens the well-plate assignment item through the shared
 * ShowAssignWellPlateUICommand. It hides itself when the sampler capabilities report IsAls and
 * shows itself otherwise.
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
    public class ShowAssignWellPlateDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.ShowAssignWellPlateUICommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new AssignWellplatesItem();
        }

        /// <summary>
        /// Visibility is decided once, after base initialization, from the configuration; no change
        /// handler is registered, so it is not recomputed later.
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
