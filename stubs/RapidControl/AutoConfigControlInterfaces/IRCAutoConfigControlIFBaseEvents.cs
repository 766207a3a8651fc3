// Stand-in for the RapidControl contract interface Agilent.RapidControl.AutoConfigControlInterfaces.IRCAutoConfigControlIFBaseEvents (members as the project calls them).
namespace Agilent.RapidControl.AutoConfigControlInterfaces
{
    public interface IRCAutoConfigControlIFBaseEvents
    {
        event Agilent.RapidControl.Types.DriverRequestEventHandler driverRequest;
    }
}
