// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIAutoConfigCombined (members as the project calls them).
namespace Agilent.RapidControl.UI.AutoConfigInterfaces
{
    public interface IRCUIAutoConfigCombined : IRCUIAutoConfig
    {
        void UsingCombinedConfigUI();
    }
}
