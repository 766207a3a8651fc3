/*
 * Shows either a start or a stop FlexCube auto-clean action on the dashboard, whichever fits the
 * device state. Both initialization and each configuration update call Init. Init subscribes to
 * status changes when the config reports park support and unsubscribes otherwise, then recomputes
 * visibility. SetVisiblity first takes the visibility from ShowFlexCubeDeviceActions. Only when
 * that result is Visible does the subclass narrow it by FlexcubeAutoCleanRunning, so the start
 * item shows while idle and the stop item while running.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler.Actions;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.Properties;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Windows;
using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public abstract class FlexCubeAutoCleanDeviceAction : DashboardDeviceAction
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
            // The subscription follows IsParkSupported. When that flag is false, status changes
            // stop refreshing visibility, which then changes only on the next configuration
            // update.
            if (((SamplerConfig)Configuration).IsParkSupported)
            {
                Status.PropertyChanged += Status_PropertyChanged;
            }
            else
            {
                Status.PropertyChanged -= Status_PropertyChanged;
            }
            SetVisiblity();
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SetVisiblity();
        }

        private void SetVisiblity()
        {
            Visibility = ShowFlexCubeDeviceActions.GetVisibility((SamplerConfig)Configuration);
            // A Collapsed result from the shared check is final; the running flag chooses between
            // the two items only when the shared check allows them.
            if (Visibility == Visibility.Visible)
            {
                SetAutoCleanVisibility((ISamplerStatus)Status);
            }
        }

        /// <summary>
        /// Subclasses set Visibility from the status; this is called only while the shared check
        /// gives Visible.
        /// </summary>
        protected abstract void SetAutoCleanVisibility(ISamplerStatus pumpStatus);        
    }

    public class StartFlexCubeAutoCleanDeviceAction : FlexCubeAutoCleanDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.StartFlexcubeAutocleanCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new FlexcubeAutoCleanItem();
        }

        protected override void SetAutoCleanVisibility(ISamplerStatus samplerStatus)
        {
            if (samplerStatus.FlexcubeAutoCleanRunning)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }

    public class StopFlexCubeAutoCleanDeviceAction : FlexCubeAutoCleanDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.StopFlexcubeAutocleanCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new FlexcubeAutocleanStopActionItem();
        }

        protected override void SetAutoCleanVisibility(ISamplerStatus samplerStatus)
        {
            if (samplerStatus.FlexcubeAutoCleanRunning)
            {
                Visibility = Visibility.Visible;
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }
    }
}
