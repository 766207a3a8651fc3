/*
 * Offers park-on and park-off dashboard actions, each binding a shared command to a new action
 * item. The abstract base sets visibility from ShowParkDeviceActions.GetVisibility, so both items
 * appear only when the config reports park support. It recomputes this on initialization and on
 * every configuration update.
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
    public abstract class ParkDeviceAction : DashboardDeviceAction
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
            // There is no status subscription, because the result depends only on configuration.
            // Both items show or hide together, whatever the current park state.
            Visibility = ShowParkDeviceActions.GetVisibility((ISamplerConfiguration)Configuration);
        }
    }

    public class ParkOnDeviceAction : ParkDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.ParkOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new ParkPositionOnItem();
        } 
    }

    public class ParkOffDeviceAction : ParkDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.ParkOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new ParkPositionOffItem();
        } 
    }
}
