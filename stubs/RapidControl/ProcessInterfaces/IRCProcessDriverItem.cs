// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessDriverItem
    {
        void GetDriverItem(string key, out string value);
        void GetDriverItemDouble(string key, out double value);
        void GetDriverItemInt(string key, out int value);
        void SetDriverItem(string key, string value);
        void SetDriverItemDouble(string key, double value);
        void SetDriverItemInt(string key, int value);
    }
}
