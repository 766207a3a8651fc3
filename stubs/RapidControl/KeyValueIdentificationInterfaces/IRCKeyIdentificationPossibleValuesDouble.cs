// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentificationPossibleValuesDouble (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public interface IRCKeyIdentificationPossibleValuesDouble
    {
        double[] PossibleValues { get; }
    }
}
