// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueDouble (members as the project calls them).
namespace Agilent.RapidControl.KeyValueInterfaces
{
    public interface IRCKeyValueDouble : IRCKeyValue
    {
        double Value { get; set; }
    }
}
