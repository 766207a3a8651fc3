// Stand-in for the RapidControl contract enum Agilent.RapidControl.UI.PlugInProviderInterfaces.TimeToCompleteModeEnum (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public enum TimeToCompleteModeEnum
    {
        OneShot,
        TIME_TO_COMPLETE_UNKNOWN,
        TIME_TO_COMPLETE_VALID,
        Undefined,
        Valid,
    }
}
