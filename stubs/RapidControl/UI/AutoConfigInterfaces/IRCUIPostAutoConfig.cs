// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIPostAutoConfig (members as the project calls them).
namespace Agilent.RapidControl.UI.AutoConfigInterfaces
{
    public interface IRCUIPostAutoConfig
    {
        void GetDeviceInformation(out string[] deviceID, out string[] autoConfigSettings);
        void SetDeviceInformation(string[] deviceID, string[] autoConfigSettings);
        void ShowHelp();
        bool ValidateConfigSettings();
    }
}
