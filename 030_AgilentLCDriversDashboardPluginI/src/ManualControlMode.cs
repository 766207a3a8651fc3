namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum ManualControlMode
    {
        AlwaysEnabled,
        NeverEnabled,
        /// <summary>
        /// EnabledWhenIdle ties manual control to the device run state.
        /// </summary>
        EnabledWhenIdle
    }
}
