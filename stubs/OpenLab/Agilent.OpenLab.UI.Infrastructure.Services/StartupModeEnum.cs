// Stand-in for the ways the control panel can be started.
namespace Agilent.OpenLab.UI.Infrastructure.Services
{
    public enum StartupModeEnum
    {
        /// <summary>With its windows.</summary>
        UI,

        /// <summary>Without windows, for commands given on the command line.</summary>
        NoUI
    }
}
