// Stand-in for the control panel's command line service: the mode the host was started in.
namespace Agilent.OpenLab.UI.Infrastructure.Services
{
    public class CommandLineService : ICommandLineService
    {
        public CommandLineService(StartupModeEnum startupMode)
        {
            StartupMode = startupMode;
        }

        public StartupModeEnum StartupMode { get; private set; }
    }
}
