/*
 * Exposes the release-vial action on the sampler dashboard by pairing the shared
 * ReleaseVialCommand with a new ReleaseVialItem from each CreateDeviceAction call. It sets no
 * visibility of its own.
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
    public class ReleaseVialDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.ReleaseVialCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new ReleaseVialItem();
        }
    }
}
