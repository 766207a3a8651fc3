// Stand-in for the control panel's view of its own command line.
namespace Agilent.OpenLab.UI.Infrastructure.Services
{
    public interface ICommandLineService
    {
        StartupModeEnum StartupMode { get; }
    }
}
