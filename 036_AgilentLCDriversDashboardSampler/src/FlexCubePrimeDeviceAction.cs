/*
 * Shows either a start or a stop FlexCube prime action, whichever fits the device state. Init runs
 * on initialization and on each configuration update. It subscribes to status changes when
 * FlexCubeInstalled is true and unsubscribes otherwise, then recomputes visibility. Without a
 * FlexCube both items are collapsed. With one, the subclass picks by FlexcubePrimeRunning, so
 * start shows while priming is idle and stop while it runs.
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
   public abstract class FlexCubePrimeDeviceAction : DashboardDeviceAction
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
                // Subscribing only when a FlexCube is installed keeps the two items tracking the
                // prime state. Otherwise the handler is detached, because visibility is fixed at
                // Collapsed.
                if (((SamplerConfig)Configuration).FlexCubeInstalled)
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
           // Checked again on every call, so a status event arriving after the config dropped the
           // FlexCube still collapses the items.
           if (((SamplerConfig)Configuration).FlexCubeInstalled)
           {
               SetPrimeVisibility((ISamplerStatus)Status);
           }
           else
           {
               Visibility = Visibility.Collapsed;
           }
       }

       /// <summary>
       /// Subclasses set Visibility from FlexcubePrimeRunning; this is called only when a FlexCube
       /// is installed.
       /// </summary>
       protected abstract void SetPrimeVisibility(ISamplerStatus pumpStatus);
       
    }

    public class StartFlexCubePrimeDeviceAction : FlexCubePrimeDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.StartFlexcubePrimeCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new FlexcubePrimeItem();
        }

        /// <summary>
        /// Example: with prime running true, this gives Collapsed here and Visible in the stop
        /// item, so exactly one of the pair shows.
        /// </summary>
        protected override void SetPrimeVisibility(ISamplerStatus samplerStatus)
        {
            if (samplerStatus.FlexcubePrimeRunning)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }

    public class StopFlexCubePrimeDeviceAction : FlexCubePrimeDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.StopFlexcubePrimeCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new FlexcubePrimeStopActionItem();
        }

        protected override void SetPrimeVisibility(ISamplerStatus samplerStatus)
        {
            if (samplerStatus.FlexcubePrimeRunning)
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
