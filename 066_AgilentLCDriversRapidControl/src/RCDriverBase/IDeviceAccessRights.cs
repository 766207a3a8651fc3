namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// When manual control is allowed, and whether the method may be edited.
    /// </summary>
    public interface IDeviceAccessRights
    {
        ManualControlModeEnum ManualControlMode { get; }
        bool IsMethodEditingAllowed { get; }
        IDeviceAccessRights Clone();
    }
}
