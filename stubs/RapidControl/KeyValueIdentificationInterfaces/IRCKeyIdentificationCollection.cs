// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationCollection (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationCollection : IRCKeyIdentification
    {
        Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] Entries { get; }
    }
}
