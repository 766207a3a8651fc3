namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum ManualControlMode
    {
        NoControl,
        DisableControl,
        /// <summary>
        /// ControlOnlyWhileNoAcquisition ties manual control to whether an acquisition runs.
        /// </summary>
        ControlOnlyWhileNoAcquisition
    }
}
