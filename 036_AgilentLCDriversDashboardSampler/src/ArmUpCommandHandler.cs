/*
 * Ties the shared arm-up command to a needle-up driver command built from the sampler config, and
 * shows the entry only for devices without the IsAls capability.
 */
using System.Windows;
using System.Windows.Input;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Sampler.BusinessObjects;


namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public class ArmUpCommandHandler : CommandHandler
    {
        public override System.Windows.Input.ICommand Command
        {
            get { return SamplerPlugInCommandSink.ArmUpCommand; }
        }

        protected override Agilent.DriverBase.DriverBaseBO.ICommand CreateCommand()
        {
            // A new command object is built on each call.
            return new SamplerCommand_HipNeedleUp((SamplerConfig)ConfigBo.Config);            
        }

        protected override void OnConfigure()
        {
            base.OnConfigure();
            // Evaluated on each configure call: IsAls true collapses the entry, false shows it.
            Visibility = ((SamplerConfig)ConfigBo.Config).DeviceCapability.SupportedSamplerCapabilities.IsAls ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
