// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodBase : IRCUIMethodBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        bool ValidateMethodSettings();
        void ActivateTab(int deviceType, int data);
        void GetMethodSettings(out string xmlMethodSettings);
        void SetConfigSettings(string xmlConfigSettings);
        void SetMethodSettings(string xmlMethodSettings);
        void ShowHelp();
    }
}
