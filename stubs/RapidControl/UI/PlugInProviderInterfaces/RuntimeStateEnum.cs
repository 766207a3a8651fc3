// Stand-in for the RapidControl contract enum Agilent.RapidControl.UI.PlugInProviderInterfaces.RuntimeStateEnum (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public enum RuntimeStateEnum
    {
        ActiveRuntime,
        InactiveRuntime,
        NotInRun,
        RUN_STATE_IDLE,
        RUN_STATE_RUNNING,
        Running,
        RunningOrPostrunning,
        RuntimeActive,
        Stopped,
    }
}
