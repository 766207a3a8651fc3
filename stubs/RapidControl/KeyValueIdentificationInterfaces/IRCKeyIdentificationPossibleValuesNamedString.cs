// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationPossibleValuesNamedString (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationPossibleValuesNamedString
    {
        string DisplayValue { get; }
        string Value { get; }
    }
}
