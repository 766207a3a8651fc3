// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.EDeviceNotification (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum EDeviceNotification
    {
        configChange,
        ConfigHasBeenChanged,
        DEVICENOTIFY_DEVICESTATE_CHANGED,
        methodChange,
        MethodHasBeenChanged,
        PretreatHasBeenChanged,
        PretreatmentChanged,
    }
}
