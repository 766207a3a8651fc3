// Stand-in for the RapidControl contract interface Agilent.RapidControl.AutoConfigControlInterfaces.IRCAutoConfigControlIF (members as the project calls them).
namespace Agilent.RapidControl.AutoConfigControlInterfaces
{
    public interface IRCAutoConfigControlIF : IRCAutoConfigControlIFBaseEvents
    {
        void GetDeviceInformation(out string[] deviceID, out string[] autoConfigSettings);
        void SetAutoConfigInfo(string xmlAutoConfigInfo);
    }
}
