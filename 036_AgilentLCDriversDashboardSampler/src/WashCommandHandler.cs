/*
 * Ties the shared wash command to a needle-wash driver command built from the sampler config, and
 * shows the entry only for devices without the IsAls capability.
 */
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using System.Windows.Input;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;


namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public class WashCommandHandler : CommandHandler
    {
        public override System.Windows.Input.ICommand Command
        {
            get { return SamplerPlugInCommandSink.WashCommand; }
        }

        protected override Agilent.DriverBase.DriverBaseBO.ICommand CreateCommand()
        {
            return new SamplerCommand_HipWashNeedle((SamplerConfig)ConfigBo.Config);
        }

        protected override void OnConfigure()
        {
            base.OnConfigure();
            // Evaluated on each configure call: IsAls true collapses the entry, false shows it,
            // the same rule as arm-up.
            Visibility = ((SamplerConfig)ConfigBo.Config).DeviceCapability.SupportedSamplerCapabilities.IsAls ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
