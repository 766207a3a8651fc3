// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase (members as the project calls them).
namespace Agilent.RapidControl.UI.ConfigInterfaces
{
    public interface IRCUIConfigBase : IRCUIConfigBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        bool ValidateConfigSettings();
        void GetConfigSettings(out string xmlConfigSettings);
        void GetConnectionInfo(out Agilent.RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo);
        void SetConfigSettings(string xmlConfigSettings);
        void SetConnectionInfo(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo);
        void ShowHelp();
    }
}
