// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationAccessMode (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationAccessMode
    {
        Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes AccessMode { get; }
    }
}
