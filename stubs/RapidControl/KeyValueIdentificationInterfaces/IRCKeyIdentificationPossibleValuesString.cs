// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationPossibleValuesString (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationPossibleValuesString
    {
        Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationPossibleValuesNamedString[] PossibleValues { get; }
    }
}
