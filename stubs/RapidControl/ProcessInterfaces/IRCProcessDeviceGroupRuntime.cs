// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessDeviceGroupRuntime (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessDeviceGroupRuntime
    {
        void GetDeviceRuntime(out double deviceRuntime, out string manufacturerDeviceGroupID);
        void SetDeviceRuntime(double deviceRuntime);
    }
}
