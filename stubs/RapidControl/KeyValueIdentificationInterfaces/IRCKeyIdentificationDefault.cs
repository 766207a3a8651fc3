// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationDefault (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationDefault
    {
        Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue CreateDefaultValue();
    }
}
