// Stand-in for the start states of the core-hosted application.
namespace Agilent.ChemStation.Common
{
    public enum ApplicationState
    {
        NotStarted,
        CoreStarting,
        CpAvailable,
        Ready,
        ShuttingDown
    }
}
