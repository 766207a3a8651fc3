// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationExecutable (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationExecutable
    {
        Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationCollection InParameters { get; }
        Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationCollection OutParameters { get; }
    }
}
