namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Configuration of the variable wavelength detector.
    /// </summary>
    public interface IVwdConfiguration : Agilent.LCDrivers.LCBaseBO.ILCConfiguration
    {
        /// <summary>
        /// The VWD device capability of the configuration.
        /// </summary>
        new VwdDeviceCapabilityType DeviceCapability { get; }
    }
}
