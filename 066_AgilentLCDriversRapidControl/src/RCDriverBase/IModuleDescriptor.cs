namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// A module by its type and serial number.
    /// </summary>
    public interface IModuleDescriptor
    {
        string ModuleID { get; }
        string SerialNumber { get; }
    }
}
