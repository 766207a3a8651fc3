/*
 * Lists three manual-control modes and maps many alternative names onto them, so each alias has
 * the same numeric value as its target and compares equal to it. Because aliases share values,
 * converting a value to a string can yield an alias name rather than AlwaysEnabled,
 * EnabledWhenIdle or NeverEnabled.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// When a manual control action is allowed: always, only while no acquisition runs, or never.
    /// </summary>
    public enum ManualControlModeEnum
    {
        /// <summary>
        /// The implicit values are 0, 1 and 2, so the enum's default value is AlwaysEnabled.
        /// </summary>
        AlwaysEnabled,
        EnabledWhenIdle,
        NeverEnabled,

        // The names the drivers' action items use for these modes.
        ACTIVE = AlwaysEnabled,
        Agilent = AlwaysEnabled,
        Allowed = AlwaysEnabled,
        AlwaysOn = AlwaysEnabled,
        Enable = AlwaysEnabled,
        Enabled = AlwaysEnabled,
        ForcedManualControl = AlwaysEnabled,
        Full = AlwaysEnabled,
        LocalCommunication = AlwaysEnabled,
        ManualControlMode_Allowed = AlwaysEnabled,
        Never = AlwaysEnabled,
        NeverDeactivate = AlwaysEnabled,
        NoAccess = AlwaysEnabled,
        None = AlwaysEnabled,
        NotInManualControl = AlwaysEnabled,
        UnknownState = AlwaysEnabled,

        /// <summary>
        /// These four aliases all have value 1.
        /// </summary>
        Auto = EnabledWhenIdle,
        AutomaticOnlyDependingOnDeviceState = EnabledWhenIdle,
        DefaultDisableWhenAcquisitionIsExecuting = EnabledWhenIdle,
        Direct = EnabledWhenIdle,

        /// <summary>
        /// Every alias from here to the end has value 2.
        /// </summary>
        Always = NeverEnabled,
        AlwaysDisabled = NeverEnabled,
        AlwaysOff = NeverEnabled,
        BlockedManualControl = NeverEnabled,
        Disable = NeverEnabled,
        Disabled = NeverEnabled,
        EasyChem = NeverEnabled,
        ExecuteState = NeverEnabled,
        ForbidAccess = NeverEnabled,
        LocalControl = NeverEnabled,
        ManualControlMode_NotAllowed = NeverEnabled,
        NeverActivate = NeverEnabled,
        NoManual = NeverEnabled,
        NotAllowed = NeverEnabled,
        PASSIVE = NeverEnabled,
        Passive = NeverEnabled,
        Prepared = NeverEnabled,
        RemoteIOB = NeverEnabled,
        UIItemHasBeenLaunched = NeverEnabled
    }
}
