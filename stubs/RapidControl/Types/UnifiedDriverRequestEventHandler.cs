// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedDriverRequestEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedDriverRequestEventHandler(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList);
}
