// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationFormattingInt (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationFormattingInt
    {
        int Increment { get; }
    }
}
