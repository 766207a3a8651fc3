// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.EDeviceReadyForInjection (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum EDeviceReadyForInjection
    {
        eDeviceNotApplicableForRunControl,
        eDeviceReadyForInjection_NotReadyForInjection,
        No,
        NotReady,
        Ready,
        TRUE,
        Yes,
    }
}
