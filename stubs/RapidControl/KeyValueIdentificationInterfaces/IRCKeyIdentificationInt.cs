// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationInt (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationInt : IRCKeyIdentification
    {
    }
}
