// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodControlEvents (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodControlEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
        event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;
    }
}
