// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.DriverRequestEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void DriverRequestEventHandler(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList);
}
