/*
 * Offers tray illumination on and off dashboard actions, each naming itself from resources and
 * pairing a shared command with a new item. Init runs on initialization and on every configuration
 * update. It subscribes to status changes when tray illumination is installed, unsubscribes
 * otherwise, and recomputes visibility. Without the hardware both items are collapsed. With it,
 * IsTrayIlluminationOn decides, so the on item shows while the light is off and the off item while
 * it is on.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler.Actions;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.Properties;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public abstract class SwitchTrayIlluminationDeviceAction : DashboardDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            Init();
        }

        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();
            Init();
        }

        private void Init()
        {
            // Without installed illumination the handler is detached, since visibility is fixed at
            // Collapsed and status changes cannot alter it.
            if (((SamplerConfig)Configuration).IsTrayIlluminationInstalled)
            {
                Status.PropertyChanged += Status_PropertyChanged;
            }
            else
            {
                Status.PropertyChanged -= Status_PropertyChanged;
            }
            SetVisibility();
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SetVisibility();
        }

        private void SetVisibility()
        {
            // Checked again on each call, so a late status event still collapses the items once
            // the config no longer reports illumination.
            if (((SamplerConfig)Configuration).IsTrayIlluminationInstalled)
            {
                Visibility = GetVisibility((ISamplerStatus)Status);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        protected abstract Visibility GetVisibility(ISamplerStatus iSamplerStatus);
    }

    public class SwitchTrayIlluminationOnDeviceAction : SwitchTrayIlluminationDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // Set after base initialization, so the name is assigned each time items are
            // initialized; configuration updates leave it unchanged.
            Name = Properties.Resources.SwitchTrayIlluminationOnText;
        }

        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.SwitchTrayIlluminationOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchIlluminationOnItem();
        }

        protected override Visibility GetVisibility(ISamplerStatus samplerStatus)
        {
            // Example: with the light off, this gives Visible here and Collapsed in the off item,
            // so one switch shows at a time.
            if (!samplerStatus.IsTrayIlluminationOn)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }
    }

    public class SwitchTrayIlluminationOffDeviceAction : SwitchTrayIlluminationDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            Name = Properties.Resources.SwitchTrayIlluminationOffText;
        }

        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.SwitchTrayIlluminationOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchIlluminationOffItem();
        }

        protected override Visibility GetVisibility(ISamplerStatus samplerStatus)
        {
            // Mirror of the on item: with the light on, this gives Visible.
            if (!samplerStatus.IsTrayIlluminationOn)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }
    }
}
