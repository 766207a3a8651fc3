// Stand-in for the RapidControl contract enum Agilent.RapidControl.SampleExtensionInterfaces.ESampleExtensionValidationResult (members as the project calls them).
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
    public enum ESampleExtensionValidationResult
    {
        Configuration,
        Error,
        ESEV_UNKNOWN,
        OK,
        Undefined,
        Warning,
    }
}
