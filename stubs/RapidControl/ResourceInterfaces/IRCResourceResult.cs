// Stand-in for the RapidControl contract interface Agilent.RapidControl.ResourceInterfaces.IRCResourceResult (members as the project calls them).
namespace Agilent.RapidControl.ResourceInterfaces
{
    public interface IRCResourceResult
    {
        Agilent.RapidControl.ResourceInterfaces.EResourceResult ResourceResult { get; }
        string ResultString { get; }
    }
}
