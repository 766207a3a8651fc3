// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueString (members as the project calls them).
namespace Agilent.RapidControl.KeyValueInterfaces
{
    public interface IRCKeyValueString : IRCKeyValue
    {
        string Value { get; set; }
    }
}
