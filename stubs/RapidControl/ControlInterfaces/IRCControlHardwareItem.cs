// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlHardwareItem
    {
        void GetHardwareItem(string key, out string value);
        void GetHardwareItemDouble(string key, out double value);
        void GetHardwareItemInt(string key, out int value);
        void SetHardwareItem(string key, string value);
        void SetHardwareItemDouble(string key, double value);
        void SetHardwareItemInt(string key, int value);
    }
}
