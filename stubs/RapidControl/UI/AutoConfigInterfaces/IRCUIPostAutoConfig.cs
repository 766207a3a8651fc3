// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIPostAutoConfig (members as the project calls them).
namespace Agilent.RapidControl.UI.AutoConfigInterfaces
{
    public interface IRCUIPostAutoConfig
    {
        void GetDeviceInformation(out string[] deviceIDs, out string[] autoConfigSettings);
        void SetDeviceInformation(string[] deviceIDs, string[] autoConfigSettings);
        void ShowHelp();
        bool ValidateConfigSettings();
    }
}
