// Stand-in for the RapidControl contract class Agilent.RapidControl.UI.PlugInProviderInterfaces.ActionChangedEventArgs (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public class ActionChangedEventArgs
    {
        Agilent.RapidControl.UI.PlugInProviderInterfaces.RuntimeStateEnum RuntimeState { get; }
        Agilent.RapidControl.UI.PlugInProviderInterfaces.TimeToCompleteModeEnum TimeToCompleteMode { get; }
        double ElapsedTime { get; }
        double TimeToComplete { get; }
        string Description { get; }
        string Text { get; }
    }
}
