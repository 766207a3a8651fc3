// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue (members as the project calls them).
namespace Agilent.RapidControl.KeyValueInterfaces
{
    public interface IRCKeyValue
    {
        string ID { get; set; }
    }
}
