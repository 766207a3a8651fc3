// Stand-in for the RapidControl contract class Agilent.RapidControl.UI.PlugInProviderInterfaces.ActionListEventArgs (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public class ActionListEventArgs
    {
    }
}
