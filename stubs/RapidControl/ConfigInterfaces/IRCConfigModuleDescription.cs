// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigModuleDescription
    {
        Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueString[] AdditionalDescriptions { get; }
        string FirmwareRevision { get; }
        string ModuleDisplayName { get; }
        string ModuleID { get; }
        string SerialNumber { get; }
        string Vendor { get; }
        Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo { get; }
    }
}
