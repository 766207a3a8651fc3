// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodResolution (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodResolution : IRCUIMethodBase, IRCUIMethodBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void ResolveMethod(string xmlMethodSettings);
    }
}
