// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentification
    {
        string ID { get; }
        string Name { get; }
    }
}
