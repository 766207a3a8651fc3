// Stand-in for the RapidControl contract interface Agilent.RapidControl.AutoConfigControlInterfaces.IRCPostAutoConfigIF (members as the project calls them).
namespace Agilent.RapidControl.AutoConfigControlInterfaces
{
    public interface IRCPostAutoConfigIF
    {
        bool IsAutoConfigResolutionNeeded(string[] deviceID, string[] autoConfigSettings);
    }
}
