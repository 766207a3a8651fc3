// Stand-in for the RapidControl contract interface Agilent.RapidControl.ComponentProvider.IRCComponentProviderBase (members as the project calls them).
namespace Agilent.RapidControl.ComponentProvider
{
    public interface IRCComponentProviderBase
    {
        void SetConfigSettings(int nDeviceNum, string xmlConfigSettings);
        void UpdateConfigSettings(int nDeviceNum, string xmlConfigSettings);
    }
}
