// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIAutoConfig (members as the project calls them).
namespace Agilent.RapidControl.UI.AutoConfigInterfaces
{
    public interface IRCUIAutoConfig
    {
        bool ValidateAutoConfigInfo();
        void GetAutoConfigInfo(out string xmlAutoConfigInfo);
        void GetConnectionInfo(out Agilent.RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo);
        void ShowHelp();
    }
}
