// Stand-in for the RapidControl contract interface Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions (members as the project calls them).
namespace Agilent.RapidControl.ResourceInterfaces
{
    public interface IRCResourceDescriptions
    {
        Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification GetResourceDescription(string id);
        Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] GetResourceDescriptions(string category);
        Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] GetResourceDescriptions(string[] ids);
    }
}
