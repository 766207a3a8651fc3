// Stand-in for the RapidControl contract interface Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult (members as the project calls them).
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
    public interface IRCSampleExtensionValidationResult
    {
        Agilent.RapidControl.SampleExtensionInterfaces.ESampleExtensionValidationResult Result { get; }
        string ResultString { get; }
    }
}
