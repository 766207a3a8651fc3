// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueBool (members as the project calls them).
namespace Agilent.RapidControl.KeyValueInterfaces
{
    public interface IRCKeyValueBool : IRCKeyValue
    {
        bool Value { get; set; }
    }
}
