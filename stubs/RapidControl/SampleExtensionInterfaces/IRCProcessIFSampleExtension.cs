// Stand-in for the RapidControl contract interface Agilent.RapidControl.SampleExtensionInterfaces.IRCProcessIFSampleExtension (members as the project calls them).
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
    public interface IRCProcessIFSampleExtension
    {
        IRCSampleExtensionValidationResult ValidateSampleExtensionValues(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] sampleExtensionValues, out IRCSampleExtensionValidationResult[] validationResults);
    }
}
